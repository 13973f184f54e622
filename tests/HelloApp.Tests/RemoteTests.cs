/*
 * Sends every attribute and operation of HelloInterface between two ORBs in the same process. A
 * servant is activated in the server ORB's root POA, its reference is turned into a string and
 * resolved by the client ORB, and calls go through the resulting stub. Values, the tie's delegate,
 * keeps what arrives, so a test can compare both the server-side copy and the value read back
 * against the same sample. AssertArrivedEqual compares by reflection down to private fields and
 * demands a distinct instance, so a value passed by sharing instead of marshalling fails. Other
 * tests cover nulls, the HashMap capacity rule, user and system exceptions, co-located calls and
 * delegate swapping.
 */
using System;
using IList = System.Collections.IList;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using demo.HelloApp;
using J2ee.Common;
using J2ee.Java.Lang;
using J2ee.Java.Math;
using J2ee.Java.Sql;
using J2ee.Java.Util;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.PortableServer;
using Xunit;
using JByte = J2ee.Java.Lang.Byte;

namespace HelloApp.Tests
{
/// <summary>A delegate for the tie that serves what a test gives it and keeps what it receives.</summary>
public class Values : HelloInterfaceOperations
{
  public J2ee.Java.Util.SimpleTimeZone simpleTimeZone { get; set; }
  public J2ee.Java.Util.TimeZone timeZone { get; set; }
  public BigDecimal bigDecimal { get; set; }
  public BigInteger bigInteger { get; set; }
  public J2ee.Java.Sql.Date sqlDate { get; set; }
  public Time sqlTime { get; set; }
  public Timestamp sqlTimestamp { get; set; }
  public HashSet hashSet { get; set; }
  public Any _object { get; set; }
  public Any[] objectSeq { get; set; }
  public Collection collection { get; set; }
  public JByte[][][][][] byte5Array { get; set; }
  public ArrayList arrayList { get; set; }
  public J2ee.Java.Util.Hashtable hashtable { get; set; }
  public J2ee.Java.Util.Stack stack { get; set; }
  public LinkedList linkedList { get; set; }
  public Properties properties { get; set; }
  public J2ee.Java.Util.BitSet bitSet { get; set; }
  public J2ee.Java.Util.Date date { get; set; }
  public Vector vector { get; set; }
  public byte[] byteArray { get; set; }
  public Integer[] langIntegerArray { get; set; }
  public int[] integerArray { get; set; }
  public long[] longArray { get; set; }
  public short[] shortArray { get; set; }
  public Integer integerObj { get; set; }
  public char _char { get; set; }
  public byte[] bytes { get; set; }
  public string _string { get; set; }

  /// <summary>
  /// Counts SayHello calls, which lets tests tell which servant a reference reached.
  /// </summary>
  public int hellos;
  /// <summary>
  /// When set, both array getters throw it instead of returning their arrays.
  /// </summary>
  public Exception toThrow;
  public float[] floats;
  public double[] doubles;
  public SQLException tested;
  public HashMap map;

  public void TestException(SQLException arg0) { tested = arg0; }
  public float[] GetFloatArray() { return toThrow != null ? throw toThrow : floats; }
  public double[] GetDoubleArray() { return toThrow != null ? throw toThrow : doubles; }
  public void SayHello() { hellos++; }
  public HashMap GetHashMap(int arg0) { return map; }
  public void SetHashMap(HashMap arg0) { map = arg0; }
}

public class RemoteTests
{
  /// <summary>
  /// Two separate ORBs, so a reference resolved by Client goes over TCP. A Server-made reference
  /// narrowed on Server is co-located instead.
  /// </summary>
  internal static readonly ORB Server = ORB.Init(new string[0], null);
  internal static readonly ORB Client = ORB.Init(new string[0], null);
  internal static readonly POA ServerPOA = POAHelper.Narrow(Server.Resolve_Initial_References("RootPOA"));

  static RemoteTests()
  {
    // Requests to the POA's servants wait until its manager is activated. This runs once, before
    // any static member is used.
    ServerPOA.the_POAManager.Activate();
  }

  /// <summary>The servant's reference as a client ORB gets it from the published string.</summary>
  internal static Org.Omg.CORBA.Object Published(Servant servant)
  {
    // Stringified by the server ORB and resolved by the client ORB, so the result is a remote
    // proxy, never the servant.
    return Client.String_To_Object(Server.Object_To_String(ServerPOA.Servant_To_Reference(servant)));
  }

  internal static HelloInterface Remote(Servant servant)
  {
    return HelloInterfaceHelper.Narrow(Published(servant));
  }

  /// <summary>Same class and the same state in every field, recursively; references name the same object.</summary>
  internal static void AssertArrivedEqual(object expected, object actual)
  {
    // A null paired with a non-null fails through Assert.Equal.
    if (expected == null || actual == null)
      Assert.Equal(expected, actual);
    else if (expected is Org.Omg.CORBA.Object)
      Assert.Equal(Server.Object_To_String((Org.Omg.CORBA.Object) expected), Server.Object_To_String((Org.Omg.CORBA.Object) actual));
    else if (expected is string || expected.GetType().IsPrimitive)
      Assert.Equal(expected, actual);
    else
    {
      Assert.Equal(expected.GetType(), actual.GetType());
      // Beyond having the same runtime type, the arrived value must be a separate instance, which
      // proves it was rebuilt and not shared.
      Assert.NotSame(expected, actual);
      // Arrays implement IList, so arrays and list-based collections are compared by count and
      // then element by element.
      if (expected is IList list)
      {
        Assert.Equal(list.Count, ((IList) actual).Count);
        for (int i = 0; i < list.Count; i++)
          AssertArrivedEqual(list[i], ((IList) actual)[i]);
      }
      else
        for (Type t = expected.GetType(); t != typeof(object); t = t.BaseType)
          foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            AssertArrivedEqual(f.GetValue(expected), f.GetValue(actual));
    }
  }

  static T With<T>(T collection, params object[] elements) where T : AbstractCollection
  {
    // Each element is converted by J2eeUtil.ConvToAny before it is added.
    foreach (object e in elements)
      collection.Add(J2eeUtil.ConvToAny(e));
    return collection;
  }

  /// <summary>
  /// Built fresh on each call, so two separately made copies can be compared. Entry [0] is null,
  /// [1] is an empty four-level array, and [2] nests down to inner = {-5, null, 127}.
  /// </summary>
  internal static JByte[][][][][] Bytes()
  {
    JByte[] inner = { new JByte { value = -5 }, null, new JByte { value = 127 } };
    return new[] { null, new JByte[0][][][], new[] { new[] { new[] { inner, null, new JByte[0] } } } };
  }

  /// <summary>
  /// Keyed by the property names of HelloInterfaceOperations, so a new attribute without a sample
  /// throws KeyNotFoundException. timeZone holds a SimpleTimeZone, so the subclass must survive a
  /// declared TimeZone, because AssertArrivedEqual demands the same type.
  /// </summary>
  static readonly Dictionary<string, object> Samples = new Dictionary<string, object>
  {
    ["simpleTimeZone"] = new J2ee.Java.Util.SimpleTimeZone { ID = "Europe/Paris", rawOffset = 3600000 },
    ["timeZone"] = new J2ee.Java.Util.SimpleTimeZone { ID = "UTC" },
    ["bigDecimal"] = new BigDecimal { intVal = new BigInteger { signum = -1, magnitude = new byte[] { 1, 2 } }, scale = 2 },
    ["bigInteger"] = new BigInteger { signum = 1, magnitude = new byte[] { 255 } },
    ["sqlDate"] = new J2ee.Java.Sql.Date { time = 86400000 },
    ["sqlTime"] = new Time { time = 3600000 },
    ["sqlTimestamp"] = new Timestamp { time = 5, nanos = 7 },
    ["hashSet"] = With(new HashSet(), "a", "b"),
    ["_object"] = J2eeUtil.ConvToAny(IntegerHelper.Create(Client, 42)),
    ["objectSeq"] = new[] { J2eeUtil.ConvToAny(new J2ee.Java.Util.Date { time = 1 }), null },
    ["collection"] = With(new ArrayList(), new BitSet { words = new long[] { 9 } }),
    ["byte5Array"] = Bytes(),
    ["arrayList"] = With(new ArrayList(), 'x', 1.5),
    ["hashtable"] = new J2ee.Java.Util.Hashtable { keys = { J2eeUtil.ConvToAny("k") }, values = { J2eeUtil.ConvToAny(3L) } },
    ["stack"] = With(new J2ee.Java.Util.Stack(), (short) 4),
    ["linkedList"] = With(new LinkedList()),
    ["properties"] = new Properties { keys = { J2eeUtil.ConvToAny("user") }, values = { J2eeUtil.ConvToAny("me") } },
    ["bitSet"] = new BitSet { words = new long[] { 5, -1 } },
    ["date"] = new J2ee.Java.Util.Date { time = -2 },
    ["vector"] = With(new Vector(), IntegerHelper.Create(Client, 2)),
    ["byteArray"] = new byte[] { 0, 1, 255 },
    ["langIntegerArray"] = new[] { IntegerHelper.Create(Client, 1), null },
    ["integerArray"] = new[] { 1, -2, int.MaxValue },
    ["longArray"] = new[] { long.MinValue },
    ["shortArray"] = new short[] { -3, 3 },
    ["integerObj"] = IntegerHelper.Create(Client, -7),
    ["_char"] = 'é',
    ["bytes"] = new byte[0],
    ["_string"] = "héllo wörld",
  };

  [Fact]
  public void EveryAttributeCrossesBothWaysWithItsClassAndState()
  {
    Values values = new Values();
    HelloInterface remote = Remote(new HelloInterfacePOATie(values));
    foreach (PropertyInfo p in typeof(HelloInterfaceOperations).GetProperties())
    {
      object sample = Samples[p.Name];
      PropertyInfo stored = typeof(Values).GetProperty(p.Name);
      // A writable attribute is set through the stub and checked on the server. A read-only one is
      // placed in Values directly. Both are then read back through the stub.
      if (p.CanWrite)
      {
        p.SetValue(remote, sample);
        AssertArrivedEqual(sample, stored.GetValue(values));
      }
      else
        stored.SetValue(values, sample);
      AssertArrivedEqual(sample, p.GetValue(remote));
    }
  }

  [Fact]
  public void EveryOperationCrossesWithItsArgumentsAndResult()
  {
    // The boxed NaN equals itself under Assert.Equal's object comparison, so the NaN element must
    // arrive as NaN.
    Values values = new Values { floats = new[] { 1.5f, float.NaN }, doubles = new[] { -0.25 } };
    HelloInterface remote = Remote(new HelloInterfacePOATie(values));
    remote.SayHello();
    Assert.Equal(1, values.hellos);
    SQLException arg = new SQLException { message = "argument" };
    remote.TestException(arg);
    AssertArrivedEqual(arg, values.tested);
    AssertArrivedEqual(values.floats, remote.GetFloatArray());
    AssertArrivedEqual(values.doubles, remote.GetDoubleArray());
    HashMapImpl map = new HashMapImpl(3) { keys = { J2eeUtil.ConvToAny("k") }, values = { J2eeUtil.ConvToAny(IntegerHelper.Create(Client, 1)) } };
    remote.SetHashMap(map);
    AssertArrivedEqual(map, values.map);
    // The map is compared twice: once after it crosses to the server and once after the return
    // trip.
    AssertArrivedEqual(map, remote.GetHashMap(0));
  }

  [Fact]
  public void NullsFromTheServantCrossAsNulls()
  {
    HelloInterface remote = Remote(new HelloInterfaceImpl());
    // _char and _string are left out because they do not read back as null; they are checked
    // separately below.
    foreach (PropertyInfo p in typeof(HelloInterfaceOperations).GetProperties().Where(p => p.Name != "_char" && p.Name != "_string"))
    {
      Assert.Null(p.GetValue(remote));
      if (p.CanWrite && p.Name != "vector")
        p.SetValue(remote, null);
    }
    // The default implementation's char reads back as a space and its string as empty.
    Assert.Equal(' ', remote._char);
    Assert.Equal("", remote._string);
    remote._string = null;
    Assert.Null(remote.GetFloatArray());
    Assert.Null(remote.GetDoubleArray());
    remote.TestException(null);
    remote.SetHashMap(null);
  }

  [Theory]
  [InlineData(0, 1, 0)]
  [InlineData(6, 8, 6)]
  [InlineData(16, 16, 12)]
  [InlineData(int.MaxValue, 1 << 30, 805306368)]
  public void GetHashMapFollowsJavasCapacityRule(int initialCapacity, int capacity, int threshold)
  {
    // The capacity is the next power of two at or above the request, capped at 1 << 30, and the
    // threshold is 0.75 of it. For example, 6 gives 8 and 6, 0 gives 1 and 0, and int.MaxValue
    // gives 1073741824 and 805306368.
    HashMap map = Remote(new HelloInterfaceImpl()).GetHashMap(initialCapacity);
    Assert.Equal(0.75f, map.LoadFactor());
    Assert.Equal(capacity, map.Capacity());
    Assert.Equal(threshold, ((HashMapImpl) map).treshhold);
    Assert.Equal(0, map.Size());
  }

  [Fact]
  public void DeclaredUserExceptionsArriveTyped()
  {
    Values values = new Values { toThrow = new ThrowableEx(new Throwable { message = "no floats" }) };
    HelloInterface remote = Remote(new HelloInterfacePOATie(values));
    // A user exception declared for the operation arrives with its own type and payload.
    Assert.Equal("no floats", Assert.Throws<ThrowableEx>(() => remote.GetFloatArray()).value.message);

    values.toThrow = new SQLEx(new SQLException { message = "no doubles" });
    SQLEx e = Assert.Throws<SQLEx>(() => remote.GetDoubleArray());
    // The exception's Message carries the repository id, not the payload's message.
    Assert.Equal(SQLExHelper.Id(), e.Message);
    Assert.Equal("no doubles", e.value.message);
    Assert.IsType<SQLException>(e.value);
  }

  [Fact]
  public void OtherServantFailuresArriveAsSystemExceptionsAndTheServerGoesOn()
  {
    Values values = new Values { toThrow = new SQLEx(new SQLException()) };
    HelloInterface tie = Remote(new HelloInterfacePOATie(values));
    // The same SQLEx type that GetDoubleArray delivers typed comes back from GetFloatArray as
    // UNKNOWN.
    Assert.Throws<UNKNOWN>(() => tie.GetFloatArray());
    values.toThrow = new MARSHAL("servant's own");
    // A CORBA system exception thrown by the servant keeps both its type and its message.
    Assert.Equal("servant's own", Assert.Throws<MARSHAL>(() => tie.GetDoubleArray()).Message);

    HelloInterface impl = Remote(new HelloInterfaceImpl());
    impl.vector = null;
    Assert.Throws<UNKNOWN>(() => impl.GetHashMap(-1));
    ObjectImpl stub = (ObjectImpl) impl;
    // A request naming an operation the skeleton lacks is refused with BAD_OPERATION.
    Assert.Throws<BAD_OPERATION>(() => stub._Invoke(stub._Request("noSuchOperation", true)));
    // Both servants still answer after those failures; only the tie's call counts in values.
    impl.SayHello();
    tie.SayHello();
    Assert.Equal(1, values.hellos);
  }

  [Fact]
  public void CoLocatedReferenceCallsTheServantItself()
  {
    Vector mine = new Vector();
    Values values = new Values { vector = mine };
    HelloInterface local = HelloInterfaceHelper.Narrow(ServerPOA.Servant_To_Reference(new HelloInterfacePOATie(values)));
    // A reference narrowed on the server ORB itself gets a local stub, so Assert.Same below shows
    // the vector is returned without copying.
    Assert.True(((ObjectImpl) local)._Is_Local());
    local.SayHello();
    Assert.Equal(1, values.hellos);
    Assert.Same(mine, local.vector);

    // A servant of another operations type is not handed out: the call goes over the wire.
    ObjectImpl stub = (ObjectImpl) local;
    // Asking for a servant typed as string returns null, and afterwards the stub no longer reports
    // itself as local.
    Assert.Null(stub._Servant_PreInvoke("sayHello", typeof(string)));
    Assert.False(stub._Is_Local());
  }

  [Fact]
  public void TieActivatesItselfAndForwardsToItsDelegate()
  {
    Values first = new Values(), second = new Values();
    HelloInterfacePOATie tie = new HelloInterfacePOATie(first);
    // _This(Server) activates the tie in Server's root POA. local is co-located, and remote
    // reaches it through the client ORB.
    HelloInterface local = tie._This(Server);
    HelloInterface remote = HelloInterfaceHelper.Narrow(Client.String_To_Object(Server.Object_To_String(local)));
    local.SayHello();
    remote.SayHello();
    Assert.Equal(2, first.hellos);
    // Swapping the delegate redirects both the local and the remote calls at once.
    tie._delegate = second;
    remote.SayHello();
    local.SayHello();
    Assert.Equal(2, second.hellos);
    Assert.Equal(2, first.hellos);

    HelloInterfacePOATie inPOA = new HelloInterfacePOATie(first, ServerPOA);
    // The POA keeps one key per servant, so _This() and Servant_To_Reference give the same
    // stringified reference.
    Assert.Equal(Server.Object_To_String(ServerPOA.Servant_To_Reference(inPOA)), Server.Object_To_String(inPOA._This()));
  }
}
}
