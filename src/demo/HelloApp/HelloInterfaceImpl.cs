/*
 * Serves the remote HelloInterface with placeholder behavior. Getters return null, except _char,
 * which returns a space, and _string, which returns an empty string. Setters discard their value,
 * apart from vector's. SayHello prints a line, and GetHashMap is the only operation that builds a
 * real object. Server creates an instance under the root POA, so these are the values its clients
 * receive.
 */
using System;
using System.Collections;

namespace demo.HelloApp
{
public class HelloInterfaceImpl : HelloInterfacePOA
{
	public HelloInterfaceImpl()
	{
	}

   public override J2ee.Java.Util.SimpleTimeZone simpleTimeZone { 
     // Each get returns null and each set drops its value, so reading after writing still gives
     // null.
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Util.TimeZone timeZone { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Math.BigDecimal bigDecimal { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Math.BigInteger bigInteger { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Sql.Date sqlDate { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Sql.Time sqlTime { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Sql.Timestamp sqlTimestamp { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Util.HashSet hashSet { 
     get { return null; }
     set { ; }
   }

   public override Org.Omg.CORBA.Any _object { 
     get { return null; }
     set { ; }
   }

   public override Org.Omg.CORBA.Any[] objectSeq { 
     // objectSeq, langIntegerArray and the primitive arrays below are read-only in
     // HelloInterfaceOperations, so they have no setter to override.
     get { return null; }
   }

   public override J2ee.Java.Util.Collection collection { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Lang.Byte[][][][][] byte5Array { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Util.ArrayList arrayList { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Util.Vector vector { 
     get { return null; }
     // The only setter that looks at its value. A null vector has no size to print.
     set { 
       Console.WriteLine("Recieved vector"); 
       if (value != null)
         Console.WriteLine("Vector size : " + value.Size());
     }
   }

   public override byte[] byteArray { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Lang.Integer[] langIntegerArray { 
     get { return null; }
   }

   /// <summary>
   /// The method accepts the exception object and does nothing with it, so no exception goes back
   /// to the caller.
   /// </summary>
   public override void TestException(J2ee.Java.Sql.SQLException arg0) {
   }

   public override float[] GetFloatArray() {
     // The result is null rather than an empty array; GetDoubleArray does the same.
     return null;
   }

   public override double[] GetDoubleArray() {
     return null;
   }

   public override int[] integerArray { 
     get { return null; }
   }

   public override long[] longArray { 
     get { return null; }
   }

   public override short[] shortArray { 
     get { return null; }
   }

   public override void SayHello() {
     Console.WriteLine("Say hello...");
   }

   public override J2ee.Java.Lang.Integer integerObj { 
     get { return null; }
     set { ; }
   }

   public override char _char { 
     // The fixed value is a space, not a null character.
     get { return ' '; }
     set { ; }
   }

   public override byte[] bytes { 
     get { return null; }
     set { ; }
   }

   public override string _string { 
     get { return ""; }
     set { ; }
   }

   /// <summary>
   /// A new, empty map with the argument as its initial capacity.
   /// </summary>
   public override J2ee.Java.Util.HashMap GetHashMap(int arg0) {
     return new J2ee.Java.Util.HashMapImpl(arg0);
   }

   /// <summary>
   /// The map is ignored, so the map Client sends back after GetHashMap leaves no trace.
   /// </summary>
   public override void SetHashMap(J2ee.Java.Util.HashMap arg0) {
   }

   public override J2ee.Java.Util.Hashtable hashtable { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Util.Stack stack { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Util.LinkedList linkedList { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Util.Properties properties { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Util.BitSet bitSet { 
     get { return null; }
     set { ; }
   }

   public override J2ee.Java.Util.Date date { 
     // As with the other attributes, nothing set here is kept.
     get { return null; }
     set { ; }
   }

}
}
