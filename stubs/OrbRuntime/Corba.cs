// Stand-in for the CORBA runtime (Org.Omg.CORBA) that the HelloApp code was generated against: the
// ORB with its own simple framing over TCP on the loopback address (not wire-compatible with any
// other ORB), Any, TypeCode and the system exceptions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Org.Omg.CORBA.Portable;

namespace Org.Omg.CORBA
{
public class ORB
{
  static ORB _default;
  readonly Dictionary<string, string> _initRefs = new Dictionary<string, string>();
  readonly Dictionary<string, TcpClient> _connections = new Dictionary<string, TcpClient>();
  readonly ManualResetEventSlim _down = new ManualResetEventSlim();
  int _listenPort;
  TcpListener _listener;
  PortableServer.POA _rootPOA;

  internal static readonly string Host = IPAddress.Loopback.ToString();

  /// <summary>The process's default ORB.</summary>
  public static ORB Init()
  {
    lock (typeof(ORB))
      return _default ??= new ORB();
  }

  /// <summary>A new ORB; takes -ORBInitRef NAME=URL and -ORBListenPort PORT from the arguments.</summary>
  public static ORB Init(string[] args, IDictionary props)
  {
    // The props argument is ignored in this stub, and any argument other than the two options
    // shown is skipped, whereas the Java ORB reads settings such as the ORB class from props.
    ORB orb = new ORB();
    for (int i = 0; args != null && i + 1 < args.Length; i++)
    {
      if (args[i] == "-ORBInitRef" && args[i + 1].Contains('='))
      {
        string[] pair = args[++i].Split('=', 2);
        orb._initRefs[pair[0]] = pair[1];
      }
      else if (args[i] == "-ORBListenPort")
        orb._listenPort = int.Parse(args[++i]);
    }
    return orb;
  }

  public Object Resolve_Initial_References(string name)
  {
    if (name == "RootPOA")
      lock (this)
        return _rootPOA ??= new PortableServer.POA(this);
    if (_initRefs.TryGetValue(name, out string url))
      return String_To_Object(url);
    throw new ORBPackage.InvalidName();
  }

  public string Object_To_String(Object obj)
  {
    OutputStream output = new CORBA_2_3.Portable.OutputStream(this);
    output.Write_Object(obj);
    return "IOR:" + Convert.ToHexString(output.ToArray());
  }

  /// <summary>Takes "IOR:..." as written by Object_To_String, or "corbaloc::HOST:PORT/KEY".</summary>
  public Object String_To_Object(string str)
  {
    try
    {
      if (str.StartsWith("IOR:"))
        return new CORBA_2_3.Portable.InputStream(this, Convert.FromHexString(str.Substring(4))).Read_Object();
      // Only the shorthand "corbaloc::HOST:PORT/KEY" form is read, and it needs the port. Without
      // a port the substring call throws and BAD_PARAM follows, whereas corbaloc defaults the port
      // to 2809. Forms such as "corbaloc:iiop:" or "corbaname:" also give BAD_PARAM here.
      if (str.StartsWith("corbaloc::"))
      {
        int slash = str.IndexOf('/'), colon = str.LastIndexOf(':', slash);
        ObjectRef obj = new ObjectRef();
        obj._Set_Delegate(new Portable.Delegate(this, "", str.Substring(10, colon - 10), int.Parse(str.Substring(colon + 1, slash - colon - 1)), str.Substring(slash + 1)));
        return obj;
      }
    }
    catch (Exception e) when (e is FormatException || e is ArgumentException || e is MARSHAL)
    {
      throw new BAD_PARAM("Bad object reference: " + e.Message);
    }
    throw new BAD_PARAM("Bad object reference: " + str);
  }

  public TypeCode Create_Interface_TC(string id, string name)
  {
    return new TypeCode(TCKind.tk_objref, id, name, null, 0);
  }

  public TypeCode Create_Value_Box_TC(string id, string name, TypeCode boxedType)
  {
    return new TypeCode(TCKind.tk_value_box, id, name, boxedType, 0);
  }

  public TypeCode Create_Sequence_TC(int bound, TypeCode elementType)
  {
    return new TypeCode(TCKind.tk_sequence, "", "", elementType, bound);
  }

  /// <summary>Blocks until Shutdown.</summary>
  public void Run()
  {
    _down.Wait();
  }

  /// <summary>
  /// The waitForCompletion argument is ignored, so this stub returns at once. A CORBA ORB given
  /// true waits for requests in progress to complete before returning.
  /// </summary>
  public void Shutdown(bool waitForCompletion)
  {
    _down.Set();
    lock (this)
      _listener?.Stop();
    lock (_connections)
    {
      foreach (TcpClient c in _connections.Values)
        c.Dispose();
      _connections.Clear();
    }
  }

  /// <summary>Starts listening on first use and returns the port that references name.</summary>
  internal int Listen()
  {
    lock (this)
    {
      if (_listener == null)
      {
        _listener = new TcpListener(IPAddress.Loopback, _listenPort);
        _listener.Start();
        new Thread(Accept) { IsBackground = true }.Start();
      }
      return ((IPEndPoint) _listener.LocalEndpoint).Port;
    }
  }

  internal PortableServer.Servant LocalServant(string host, int port, string key)
  {
    lock (this)
      if (_listener == null || host != Host || port != ((IPEndPoint) _listener.LocalEndpoint).Port)
        return null;
    return _rootPOA.Find(key);
  }

  /// <summary>Sends one request frame and waits for its reply frame.</summary>
  internal byte[] Send(string host, int port, byte[] request)
  {
    string endpoint = host + ":" + port;
    lock (_connections)
    {
      try
      {
        if (!_connections.TryGetValue(endpoint, out TcpClient c))
          _connections[endpoint] = c = new TcpClient(host, port);
        WriteFrame(c.GetStream(), request);
        return ReadFrame(c.GetStream()) ?? throw new IOException("Connection closed by " + endpoint);
      }
      catch (Exception e) when (e is IOException || e is SocketException)
      {
        if (_connections.Remove(endpoint, out TcpClient dead))
          dead.Dispose();
        throw new COMM_FAILURE(e.Message);
      }
    }
  }

  void Accept()
  {
    try
    {
      while (true)
      {
        TcpClient c = _listener.AcceptTcpClient();
        new Thread(() => Serve(c)) { IsBackground = true }.Start();
      }
    }
    catch (SocketException) { }
    catch (ObjectDisposedException) { }
  }

  void Serve(TcpClient c)
  {
    using (c)
    {
      try
      {
        NetworkStream stream = c.GetStream();
        byte[] request;
        while ((request = ReadFrame(stream)) != null)
          WriteFrame(stream, Dispatch(request));
      }
      catch (IOException) { }
    }
  }

  /// <summary>Reply: status 0 result, 1 user exception (its id first), 2 system exception.</summary>
  byte[] Dispatch(byte[] request)
  {
    InputStream input = new CORBA_2_3.Portable.InputStream(this, request);
    try
    {
      string key = input.Read_String(), operation = input.Read_String();
      PortableServer.Servant servant = _rootPOA?.Find(key) ?? throw new OBJECT_NOT_EXIST("No object " + key);
      _rootPOA.the_POAManager.active.Wait();
      ResponseHandler handler = new ResponseHandler(this);
      if (operation == "_is_a")
      {
        OutputStream reply = handler.CreateReply();
        reply.Write_Boolean(Array.IndexOf(servant._All_Interfaces(_rootPOA, null), input.Read_String()) >= 0);
        return reply.ToArray();
      }
      return ((InvokeHandler) servant)._Invoke(operation, input, handler).ToArray();
    }
    catch (Exception e)
    {
      OutputStream reply = new CORBA_2_3.Portable.OutputStream(this);
      reply.Write_Long(2);
      reply.Write_String((e is SystemException ? e.GetType() : typeof(UNKNOWN)).FullName);
      reply.Write_String(e.Message);
      return reply.ToArray();
    }
  }

  static void WriteFrame(Stream s, byte[] frame)
  {
    s.Write(BitConverter.GetBytes(frame.Length));
    s.Write(frame);
  }

  static byte[] ReadFrame(Stream s)
  {
    byte[] length = new byte[4];
    if (s.ReadAtLeast(length, 4, false) < 4)
      return null;
    byte[] frame = new byte[BitConverter.ToInt32(length)];
    s.ReadExactly(frame);
    return frame;
  }
}

public interface Object
{
  bool _Is_A(string repositoryId);
}

public enum TCKind { tk_null = 0, tk_objref = 14, tk_sequence = 19, tk_value = 29, tk_value_box = 30 }

public class TypeCode
{
  TCKind _kind;
  string _id, _name;
  TypeCode _content;
  int _length;

  internal TypeCode(TCKind kind, string id, string name, TypeCode content, int length)
  {
    _kind = kind; _id = id; _name = name; _content = content; _length = length;
  }

  internal static TypeCode ForValue(System.Type type)
  {
    return new TypeCode(TCKind.tk_value, "RMI:" + type.FullName, type.Name, null, 0);
  }

  public bool Equal(TypeCode tc)
  {
    return tc != null && tc._kind == _kind && tc._id == _id && tc._name == _name && tc._length == _length
      && (_content == null ? tc._content == null : _content.Equal(tc._content));
  }
}

public class Any
{
  TypeCode _type = new TypeCode(TCKind.tk_null, "", "", null, 0);
  object _value;

  public TypeCode Type()
  {
    return _type;
  }

  public void Insert_Object(Object obj, TypeCode type)
  {
    _value = obj; _type = type;
  }

  /// <summary>
  /// The held TypeCode is not checked. A value that is not a reference gives an
  /// InvalidCastException, and an empty Any gives null, where a CORBA Any raises BAD_OPERATION.
  /// </summary>
  public Object Extract_Object()
  {
    return (Object) _value;
  }

  public void Insert_Value(object value, TypeCode type)
  {
    _value = value; _type = type;
  }

  /// <summary>
  /// This returns whatever is held, including a reference or null, where a CORBA Any raises
  /// BAD_OPERATION unless it holds a value type.
  /// </summary>
  public object Extract_Value()
  {
    return _value;
  }
}

/// <summary>Boxed wstring: a null string crosses as null.</summary>
public class WStringValueHelper : BoxedValueHelper
{
  public static string Read(InputStream istream)
  {
    return (string) ((CORBA_2_3.Portable.InputStream) istream).Read_Value(new WStringValueHelper());
  }

  public static void Write(OutputStream ostream, string value)
  {
    ((CORBA_2_3.Portable.OutputStream) ostream).Write_Value(value, new WStringValueHelper());
  }

  public object Read_Value(InputStream istream)
  {
    return istream.Read_String();
  }

  public void Write_Value(OutputStream ostream, object value)
  {
    ostream.Write_String((string) value);
  }

  public string Get_Id()
  {
    return "IDL:omg.org/CORBA/WStringValue:1.0";
  }
}

public abstract class SystemException : Exception
{
  protected SystemException(string message) : base(message) { }

  internal static SystemException Create(string typeName, string message)
  {
    System.Type type = typeof(SystemException).Assembly.GetType(typeName);
    return type != null && typeof(SystemException).IsAssignableFrom(type)
      ? (SystemException) Activator.CreateInstance(type, message) : new UNKNOWN(message);
  }
}

public class MARSHAL : SystemException
{
  public MARSHAL() : this(null) { }
  public MARSHAL(string message) : base(message) { }
}

public class BAD_PARAM : SystemException
{
  public BAD_PARAM() : this(null) { }
  public BAD_PARAM(string message) : base(message) { }
}

public class UNKNOWN : SystemException
{
  public UNKNOWN(string message) : base(message) { }
}

public class BAD_OPERATION : SystemException
{
  public BAD_OPERATION(string message) : base(message) { }
}

public class COMM_FAILURE : SystemException
{
  public COMM_FAILURE(string message) : base(message) { }
}

public class OBJECT_NOT_EXIST : SystemException
{
  public OBJECT_NOT_EXIST(string message) : base(message) { }
}
}

namespace Org.Omg.CORBA.ORBPackage
{
public class InvalidName : Exception
{
  public InvalidName() : base("IDL:omg.org/CORBA/ORB/InvalidName:1.0") { }
}
}
