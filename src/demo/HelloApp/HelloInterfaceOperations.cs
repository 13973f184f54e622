/*
 * Declares every attribute and operation of the HelloInterface service as plain C# properties and
 * methods, so one object can supply them without deriving from the POA class. HelloInterfacePOATie
 * forwards each member to an object of this type, and HelloInterfaceImpl provides the same members
 * as overrides.
 */
using System;
using System.Collections;

namespace demo.HelloApp
{

public interface HelloInterfaceOperations
{

   J2ee.Java.Util.SimpleTimeZone simpleTimeZone { get; set; }

   J2ee.Java.Util.TimeZone timeZone { get; set; }

   J2ee.Java.Math.BigDecimal bigDecimal { get; set; }

   J2ee.Java.Math.BigInteger bigInteger { get; set; }

   J2ee.Java.Sql.Date sqlDate { get; set; }

   J2ee.Java.Sql.Time sqlTime { get; set; }

   J2ee.Java.Sql.Timestamp sqlTimestamp { get; set; }

   J2ee.Java.Util.HashSet hashSet { get; set; }

   Org.Omg.CORBA.Any _object { get; set; }

   /// <summary>
   /// Get-only members like this one give clients no way to assign the value.
   /// </summary>
   Org.Omg.CORBA.Any[] objectSeq { get; }

   J2ee.Java.Util.Collection collection { get; set; }

   J2ee.Java.Lang.Byte[][][][][] byte5Array { get; set; }

   J2ee.Java.Util.ArrayList arrayList { get; set; }

   J2ee.Java.Util.Hashtable hashtable { get; set; }

   J2ee.Java.Util.Stack stack { get; set; }

   J2ee.Java.Util.LinkedList linkedList { get; set; }

   J2ee.Java.Util.Properties properties { get; set; }

   J2ee.Java.Util.BitSet bitSet { get; set; }

   J2ee.Java.Util.Date date { get; set; }

   J2ee.Java.Util.Vector vector { get; set; }

   byte[] byteArray { get; set; }

   J2ee.Java.Lang.Integer[] langIntegerArray { get; }

   /// <summary>
   /// The argument travels from client to server; the signature lists no result.
   /// </summary>
   void TestException(J2ee.Java.Sql.SQLException arg0);

   float[] GetFloatArray();

   double[] GetDoubleArray();

   int[] integerArray { get; }

   long[] longArray { get; }

   short[] shortArray { get; }

   void SayHello();

   J2ee.Java.Lang.Integer integerObj { get; set; }

   char _char { get; set; }

   byte[] bytes { get; set; }

   string _string { get; set; }

   /// <summary>
   /// The tie passes the argument through as given; HelloInterfaceImpl uses it as the new map's
   /// initial capacity.
   /// </summary>
   J2ee.Java.Util.HashMap GetHashMap(int arg0);

   void SetHashMap(J2ee.Java.Util.HashMap arg0);

}
}
