// Stand-in for the J2ee value runtime: the Java classes that HelloInterface passes (java.lang,
// java.util, java.sql, java.math) as values whose class and state cross between ORBs, and their
// helpers. Each class holds only the state and members that the HelloApp code uses.
using System;
using System.Collections.Generic;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

namespace J2ee.Common
{
public class J2eeUtil
{
  /// <summary>An Any holding the reference or the value, as java.lang.Object travels.</summary>
  public static Any ConvToAny(object value)
  {
    Any any = new Any();
    if (value is ObjectImpl obj)
      any.Insert_Object(obj, ORB.Init().Create_Interface_TC(obj._Ids()[0], ""));
    else
      any.Insert_Value(value, Org.Omg.CORBA.TypeCode.ForValue(value.GetType()));
    return any;
  }
}

/// <summary>Read and Write of a value class T; any subclass crosses as itself.</summary>
public class ValueHelper<T> where T : class
{
  public static T Read(InputStream istream)
  {
    object value = ((Org.Omg.CORBA_2_3.Portable.InputStream) istream).Read_Value();
    return value == null || value is T ? (T) value : throw new MARSHAL("Not a " + typeof(T).Name + ": " + value.GetType().Name);
  }

  public static void Write(OutputStream ostream, T value)
  {
    ((Org.Omg.CORBA_2_3.Portable.OutputStream) ostream).Write_Value(value);
  }

  public static Org.Omg.CORBA.TypeCode Type()
  {
    return Org.Omg.CORBA.TypeCode.ForValue(typeof(T));
  }
}
}

namespace J2ee.Java.Lang
{
public class Byte
{
  public sbyte value;
}

public abstract class Integer
{
  public int value;
}

public class IntegerImpl : Integer { }

public class Throwable
{
  public string message;

  /// <summary>
  /// This stub prints no stack frames and keeps the ": " when message is null, where Java prints
  /// the class name alone.
  /// </summary>
  public void PrintStackTrace()
  {
    Console.Error.WriteLine(GetType().FullName + ": " + message);
  }
}

public class ThrowableEx : Exception
{
  public Throwable value;

  public ThrowableEx(Throwable value) : base(ThrowableExHelper.Id())
  {
    this.value = value;
  }
}

public class ByteHelper : J2ee.Common.ValueHelper<Byte> { }

public class IntegerHelper : J2ee.Common.ValueHelper<Integer>
{
  public static Integer Create(ORB orb, int value)
  {
    return new IntegerImpl { value = value };
  }
}

/// <summary>java.lang.Object travels as an Any.</summary>
public class ObjectHelper
{
  public static Any Read(InputStream istream)
  {
    return istream.Read_Any();
  }

  public static void Write(OutputStream ostream, Any value)
  {
    ostream.Write_Any(value);
  }
}

public class ThrowableExHelper
{
  public static string Id()
  {
    return "IDL:java/lang/Ex:1.0";
  }

  public static ThrowableEx Read(InputStream istream)
  {
    istream.Read_String();
    return new ThrowableEx((Throwable) ((Org.Omg.CORBA_2_3.Portable.InputStream) istream).Read_Value());
  }

  public static void Write(OutputStream ostream, ThrowableEx value)
  {
    ostream.Write_String(Id());
    ((Org.Omg.CORBA_2_3.Portable.OutputStream) ostream).Write_Value(value.value);
  }
}
}

namespace J2ee.Java.Util
{
public interface Collection { }

public abstract class AbstractCollection : Collection
{
  public List<Any> elements = new List<Any>();

  /// <summary>
  /// This always appends and returns true, even for HashSet, where java.util.HashSet refuses a
  /// duplicate and returns false.
  /// </summary>
  public bool Add(Any element)
  {
    elements.Add(element);
    return true;
  }

  public int Size()
  {
    return elements.Count;
  }
}

public class ArrayList : AbstractCollection { }
public class LinkedList : AbstractCollection { }
public class HashSet : AbstractCollection { }
public class Vector : AbstractCollection { }
public class Stack : Vector { }

public class Hashtable
{
  public List<Any> keys = new List<Any>(), values = new List<Any>();
}

public class Properties : Hashtable { }

public interface HashMap
{
  float LoadFactor();
  int Capacity();
  int Size();
}

public class HashMapImpl : HashMap
{
  public float loadFactor;
  public int capacity, treshhold;
  public List<Any> keys = new List<Any>(), values = new List<Any>();

  /// <summary>Capacity: the power of two at or above the initial capacity, at most 2^30.</summary>
  public HashMapImpl(int initialCapacity)
  {
    if (initialCapacity < 0)
      throw new ArgumentException("Illegal initial capacity: " + initialCapacity);
    for (capacity = 1; capacity < initialCapacity && capacity < 1 << 30; capacity <<= 1) { }
    loadFactor = 0.75f;
    treshhold = (int) (capacity * loadFactor);
  }

  public float LoadFactor() { return loadFactor; }
  public int Capacity() { return capacity; }
  public int Size() { return keys.Count; }
}

public class BitSet
{
  public long[] words;
}

/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
public class Date
{
  public long time;
}

public abstract class TimeZone
{
  public string ID;
}

public class SimpleTimeZone : TimeZone
{
  public int rawOffset;
}

public class ArrayListHelper : J2ee.Common.ValueHelper<ArrayList> { }
public class BitSetHelper : J2ee.Common.ValueHelper<BitSet> { }
public class CollectionHelper : J2ee.Common.ValueHelper<Collection> { }
public class DateHelper : J2ee.Common.ValueHelper<Date> { }
public class HashMapHelper : J2ee.Common.ValueHelper<HashMap> { }
public class HashSetHelper : J2ee.Common.ValueHelper<HashSet> { }
public class HashtableHelper : J2ee.Common.ValueHelper<Hashtable> { }
public class LinkedListHelper : J2ee.Common.ValueHelper<LinkedList> { }
public class PropertiesHelper : J2ee.Common.ValueHelper<Properties> { }
public class SimpleTimeZoneHelper : J2ee.Common.ValueHelper<SimpleTimeZone> { }
public class StackHelper : J2ee.Common.ValueHelper<Stack> { }
public class TimeZoneHelper : J2ee.Common.ValueHelper<TimeZone> { }

public class VectorHelper : J2ee.Common.ValueHelper<Vector>
{
  public static Vector Create(ORB orb)
  {
    return new Vector();
  }
}
}

namespace J2ee.Java.Sql
{
public class Date : J2ee.Java.Util.Date { }
public class Time : J2ee.Java.Util.Date { }

public class Timestamp : J2ee.Java.Util.Date
{
  public int nanos;
}

public class SQLException : J2ee.Java.Lang.Throwable { }

public class SQLEx : Exception
{
  public SQLException value;

  public SQLEx(SQLException value) : base(SQLExHelper.Id())
  {
    this.value = value;
  }
}

public class DateHelper : J2ee.Common.ValueHelper<Date> { }
public class TimeHelper : J2ee.Common.ValueHelper<Time> { }
public class TimestampHelper : J2ee.Common.ValueHelper<Timestamp> { }
public class SQLExceptionHelper : J2ee.Common.ValueHelper<SQLException> { }

public class SQLExHelper
{
  public static string Id()
  {
    return "IDL:java/sql/SQLEx:1.0";
  }

  public static SQLEx Read(InputStream istream)
  {
    istream.Read_String();
    return new SQLEx((SQLException) ((Org.Omg.CORBA_2_3.Portable.InputStream) istream).Read_Value());
  }

  public static void Write(OutputStream ostream, SQLEx value)
  {
    ostream.Write_String(Id());
    ((Org.Omg.CORBA_2_3.Portable.OutputStream) ostream).Write_Value(value.value);
  }
}
}

namespace J2ee.Java.Math
{
/// <summary>Sign and big-endian magnitude, as java.math.BigInteger is serialized.</summary>
public class BigInteger
{
  public int signum;
  public byte[] magnitude;
}

/// <summary>Unscaled value times ten to the power of minus scale.</summary>
public class BigDecimal
{
  public BigInteger intVal;
  public int scale;
}

public class BigIntegerHelper : J2ee.Common.ValueHelper<BigInteger> { }
public class BigDecimalHelper : J2ee.Common.ValueHelper<BigDecimal> { }
}
