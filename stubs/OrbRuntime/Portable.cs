// Stand-in for the CORBA portability layer (Org.Omg.CORBA.Portable, Org.Omg.CORBA_2_3.Portable):
// object references and their delegate, request and reply streams, and value marshalling, in the
// stand-in ORB's own encoding. A value crosses with its class name and the state of its fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Org.Omg.CORBA;

namespace Org.Omg.CORBA.Portable
{
public interface IDLEntity { }

public interface BoxedValueHelper
{
  object Read_Value(InputStream istream);
  void Write_Value(OutputStream ostream, object value);
  string Get_Id();
}

public interface InvokeHandler
{
  OutputStream _Invoke(string method, InputStream input, ResponseHandler handler);
}

public class ResponseHandler
{
  readonly ORB _orb;

  internal ResponseHandler(ORB orb)
  {
    _orb = orb;
  }

  public OutputStream CreateReply()
  {
    OutputStream reply = new CORBA_2_3.Portable.OutputStream(_orb);
    reply.Write_Long(0);
    return reply;
  }

  /// <summary>The caller writes the user exception with its helper, repository id first.</summary>
  public OutputStream CreateExceptionReply()
  {
    OutputStream reply = new CORBA_2_3.Portable.OutputStream(_orb);
    reply.Write_Long(1);
    return reply;
  }
}

public class ApplicationException : Exception
{
  readonly string _id;
  readonly InputStream _input;

  public ApplicationException(string id, InputStream input) : base(id)
  {
    _id = id; _input = input;
  }

  public string GetId()
  {
    return _id;
  }

  public InputStream GetInputStream()
  {
    return _input;
  }
}

public class RemarshalException : Exception { }

public class ServantObject
{
  public object servant;
}

/// <summary>Where a reference points: the ORB that holds it, the server's endpoint and object key.</summary>
public class Delegate
{
  internal readonly ORB orb;
  internal readonly string typeId, host, key;
  internal readonly int port;

  internal Delegate(ORB orb, string typeId, string host, int port, string key)
  {
    this.orb = orb; this.typeId = typeId; this.host = host; this.port = port; this.key = key;
  }

  internal PortableServer.Servant Servant()
  {
    return orb.LocalServant(host, port, key);
  }

  internal bool Is_A(string id)
  {
    PortableServer.Servant servant = Servant();
    if (servant != null)
      return Array.IndexOf(servant._All_Interfaces(null, null), id) >= 0;
    OutputStream request = Request("_is_a");
    request.Write_String(id);
    return Invoke(request).Read_Boolean();
  }

  internal OutputStream Request(string operation)
  {
    OutputStream request = new CORBA_2_3.Portable.OutputStream(orb);
    request.Write_String(key);
    request.Write_String(operation);
    return request;
  }

  internal InputStream Invoke(OutputStream request)
  {
    InputStream reply = new CORBA_2_3.Portable.InputStream(orb, orb.Send(host, port, request.ToArray()));
    switch (reply.Read_Long())
    {
      case 0:
        return reply;
      case 1:
        int start = reply.Position;
        string id = reply.Read_String();
        reply.Position = start;
        throw new ApplicationException(id, reply);
      default:
        // Only the exception's class name and message cross. The minor code and completion status
        // that a GIOP system exception reply carries are neither sent nor restored.
        throw CORBA.SystemException.Create(reply.Read_String(), reply.Read_String());
    }
  }
}

public abstract class ObjectImpl : CORBA.Object
{
  // Set when a co-located servant cannot serve the stub, so that its retry goes over the wire.
  [ThreadStatic] static bool _remoteOnce;
  Delegate _delegate;

  public abstract string[] _Ids();

  public Delegate _Get_Delegate()
  {
    return _delegate;
  }

  public void _Set_Delegate(Delegate d)
  {
    _delegate = d;
  }

  public bool _Is_A(string repositoryId)
  {
    return Array.IndexOf(_Ids(), repositoryId) >= 0 || _delegate.Is_A(repositoryId);
  }

  public bool _Is_Local()
  {
    // After a failed _Servant_PreInvoke, the next call here on the same thread returns false even
    // for a co-located servant, then clears the flag. A CORBA ORB's is_local is a plain query with
    // no such side effect.
    if (_remoteOnce)
      return _remoteOnce = false;
    return _delegate.Servant() != null;
  }

  /// <summary>
  /// The responseExpected argument is ignored, so every request waits for a reply frame. With
  /// false, a CORBA stub sends a oneway request and expects no reply.
  /// </summary>
  public OutputStream _Request(string operation, bool responseExpected)
  {
    return _delegate.Request(operation);
  }

  public InputStream _Invoke(OutputStream output)
  {
    return _delegate.Invoke(output);
  }

  public void _ReleaseReply(InputStream input) { }

  /// <summary>Hands out the co-located servant only if it is of the expected operations type.</summary>
  public ServantObject _Servant_PreInvoke(string operation, Type expectedType)
  {
    object servant = _delegate.Servant();
    if (expectedType.IsInstanceOfType(servant))
      return new ServantObject { servant = servant };
    _remoteOnce = true;
    return null;
  }

  public void _Servant_PostInvoke(ServantObject servant) { }
}

/// <summary>A reference of no known stub class, as read from a stream or a string.</summary>
internal class ObjectRef : ObjectImpl
{
  public override string[] _Ids()
  {
    return new[] { _Get_Delegate().typeId };
  }
}

public class OutputStream
{
  readonly MemoryStream _buffer = new MemoryStream();
  readonly BinaryWriter _out;
  internal readonly ORB orb;

  protected OutputStream(ORB orb)
  {
    this.orb = orb;
    _out = new BinaryWriter(_buffer);
  }

  public InputStream Create_Input_Stream()
  {
    return new CORBA_2_3.Portable.InputStream(orb, ToArray());
  }

  internal byte[] ToArray()
  {
    return _buffer.ToArray();
  }

  public void Write_Octet(byte value) { _out.Write(value); }
  public void Write_Boolean(bool value) { _out.Write(value); }
  public void Write_WChar(char value) { _out.Write((ushort) value); }
  public void Write_Short(short value) { _out.Write(value); }
  public void Write_Long(int value) { _out.Write(value); }
  public void Write_ULong(uint value) { _out.Write(value); }
  public void Write_LongLong(long value) { _out.Write(value); }
  public void Write_Float(float value) { _out.Write(value); }
  public void Write_Double(double value) { _out.Write(value); }

  /// <summary>Length-prefixed UTF-8; null is length -1.</summary>
  public void Write_String(string value)
  {
    // A null string is written as length -1 and read back as null. CDR has no null string, and
    // CORBA output streams reject one.
    if (value == null)
    {
      Write_Long(-1);
      return;
    }
    byte[] bytes = Encoding.UTF8.GetBytes(value);
    Write_Long(bytes.Length);
    _out.Write(bytes);
  }

  /// <summary>Type id, host, port and object key; null writes a null type id.</summary>
  public void Write_Object(CORBA.Object obj)
  {
    Delegate d = obj == null ? null : ((ObjectImpl) obj)._Get_Delegate();
    Write_String(d?.typeId);
    if (d == null)
      return;
    Write_String(d.host);
    Write_Long(d.port);
    Write_String(d.key);
  }

  public void Write_Any(Any value)
  {
    WriteValue(value);
  }

  /// <summary>Class name then state; a reference crosses as "IOR" and the reference.</summary>
  internal void WriteValue(object value)
  {
    if (value is ObjectImpl obj)
    {
      Write_String("IOR");
      Write_Object(obj);
      return;
    }
    Write_String(value?.GetType().FullName);
    if (value != null)
      WriteContent(value.GetType(), value);
  }

  void WriteContent(Type type, object value)
  {
    if (type.IsEnum)
    {
      Write_Long(Convert.ToInt32(value));
      return;
    }
    switch (System.Type.GetTypeCode(type))
    {
      case System.TypeCode.Boolean: Write_Boolean((bool) value); return;
      case System.TypeCode.Char: Write_WChar((char) value); return;
      case System.TypeCode.SByte: Write_Octet((byte) (sbyte) value); return;
      case System.TypeCode.Byte: Write_Octet((byte) value); return;
      case System.TypeCode.Int16: Write_Short((short) value); return;
      case System.TypeCode.Int32: Write_Long((int) value); return;
      case System.TypeCode.Int64: Write_LongLong((long) value); return;
      case System.TypeCode.Single: Write_Float((float) value); return;
      case System.TypeCode.Double: Write_Double((double) value); return;
      case System.TypeCode.String: Write_String((string) value); return;
    }
    if (value is IList list)
    {
      Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
      Write_Long(list.Count);
      foreach (object item in list)
        WriteField(element, item);
      return;
    }
    foreach (FieldInfo field in InputStream.Fields(type))
      WriteField(field.FieldType, field.GetValue(value));
  }

  void WriteField(Type declared, object value)
  {
    if (InputStream.IsPlain(declared))
      WriteContent(declared, value);
    else
      WriteValue(value);
  }
}

public class InputStream
{
  readonly BinaryReader _in;
  internal readonly ORB orb;

  protected InputStream(ORB orb, byte[] data)
  {
    this.orb = orb;
    _in = new BinaryReader(new MemoryStream(data));
  }

  internal int Position
  {
    get { return (int) _in.BaseStream.Position; }
    set { _in.BaseStream.Position = value; }
  }

  T Get<T>(Func<BinaryReader, T> read)
  {
    try
    {
      return read(_in);
    }
    catch (EndOfStreamException e)
    {
      throw new MARSHAL(e.Message);
    }
  }

  public byte Read_Octet() { return Get(r => r.ReadByte()); }
  public bool Read_Boolean() { return Get(r => r.ReadBoolean()); }
  public char Read_WChar() { return (char) Get(r => r.ReadUInt16()); }
  public short Read_Short() { return Get(r => r.ReadInt16()); }
  public int Read_Long() { return Get(r => r.ReadInt32()); }
  public uint Read_ULong() { return Get(r => r.ReadUInt32()); }
  public long Read_LongLong() { return Get(r => r.ReadInt64()); }
  public float Read_Float() { return Get(r => r.ReadSingle()); }
  public double Read_Double() { return Get(r => r.ReadDouble()); }

  public string Read_String()
  {
    int length = Read_Long();
    if (length < 0)
      return null;
    byte[] bytes = Get(r => r.ReadBytes(length));
    if (bytes.Length < length)
      throw new MARSHAL("String past the end of the stream");
    return Encoding.UTF8.GetString(bytes);
  }

  public CORBA.Object Read_Object()
  {
    return Read_Object(typeof(ObjectRef));
  }

  /// <summary>A non-null reference comes back as an instance of the given stub class.</summary>
  public CORBA.Object Read_Object(Type stubClass)
  {
    string typeId = Read_String();
    if (typeId == null)
      return null;
    ObjectImpl stub = (ObjectImpl) Activator.CreateInstance(stubClass);
    stub._Set_Delegate(new Delegate(orb, typeId, Read_String(), Read_Long(), Read_String()));
    return stub;
  }

  public Any Read_Any()
  {
    return (Any) ReadValue();
  }

  internal object ReadValue()
  {
    string name = Read_String();
    if (name == null)
      return null;
    if (name == "IOR")
      return Read_Object();
    return ReadContent(Type.GetType(name) ?? throw new MARSHAL("No value class " + name));
  }

  object ReadContent(Type type)
  {
    if (type.IsEnum)
      return Enum.ToObject(type, Read_Long());
    switch (System.Type.GetTypeCode(type))
    {
      case System.TypeCode.Boolean: return Read_Boolean();
      case System.TypeCode.Char: return Read_WChar();
      case System.TypeCode.SByte: return (sbyte) Read_Octet();
      case System.TypeCode.Byte: return Read_Octet();
      case System.TypeCode.Int16: return Read_Short();
      case System.TypeCode.Int32: return Read_Long();
      case System.TypeCode.Int64: return Read_LongLong();
      case System.TypeCode.Single: return Read_Float();
      case System.TypeCode.Double: return Read_Double();
      case System.TypeCode.String: return Read_String();
    }
    if (type.IsArray)
    {
      Array array = Array.CreateInstance(type.GetElementType(), Read_Long());
      for (int i = 0; i < array.Length; i++)
        array.SetValue(ReadField(type.GetElementType()), i);
      return array;
    }
    object value = type.IsGenericType ? Activator.CreateInstance(type) : RuntimeHelpers.GetUninitializedObject(type);
    if (value is IList list)
    {
      for (int i = Read_Long(); i > 0; i--)
        list.Add(ReadField(type.GetGenericArguments()[0]));
      return value;
    }
    foreach (FieldInfo field in Fields(type))
      field.SetValue(value, ReadField(field.FieldType));
    return value;
  }

  object ReadField(Type declared)
  {
    return IsPlain(declared) ? ReadContent(declared) : ReadValue();
  }

  internal static bool IsPlain(Type type)
  {
    return type.IsPrimitive || type.IsEnum || type == typeof(string);
  }

  /// <summary>The instance fields of a value class, base class first.</summary>
  internal static IEnumerable<FieldInfo> Fields(Type type)
  {
    if (type == null || type == typeof(object))
      return Enumerable.Empty<FieldInfo>();
    return Fields(type.BaseType).Concat(type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
  }
}
}

namespace Org.Omg.CORBA_2_3.Portable
{
public class OutputStream : CORBA.Portable.OutputStream
{
  public OutputStream(CORBA.ORB orb) : base(orb) { }

  /// <summary>A value of any class, with its class name and state; null crosses as null.</summary>
  public void Write_Value(object value)
  {
    WriteValue(value);
  }

  /// <summary>A boxed value: the helper's id, then its content as the helper writes it.</summary>
  public void Write_Value(object value, CORBA.Portable.BoxedValueHelper helper)
  {
    if (value == null)
    {
      Write_String(null);
      return;
    }
    Write_String(helper.Get_Id());
    helper.Write_Value(this, value);
  }
}

public class InputStream : CORBA.Portable.InputStream
{
  public InputStream(CORBA.ORB orb, byte[] data) : base(orb, data) { }

  public object Read_Value()
  {
    return ReadValue();
  }

  public object Read_Value(CORBA.Portable.BoxedValueHelper helper)
  {
    string id = Read_String();
    if (id == null)
      return null;
    if (id != helper.Get_Id())
      throw new CORBA.MARSHAL("Expected a " + helper.Get_Id() + " box, got " + id);
    return helper.Read_Value(this);
  }
}
}
