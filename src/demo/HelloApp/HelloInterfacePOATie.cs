/*
 * Lets a HelloInterfaceOperations object act as the servant without inheriting from
 * HelloInterfacePOA. The tie is the POA servant, and each override forwards to the stored delegate
 * and returns its result unchanged. The delegate is set in a constructor and can be replaced later
 * through _delegate. An optional POA given at construction becomes the default POA; without one,
 * the base class choice applies. Every forwarded call dereferences the delegate, so it must be
 * non-null before requests arrive.
 */
using System;
using System.Collections;
using J2ee.Java.Math;
using J2ee.Java.Util;
using J2ee.Java.Lang;
using J2ee.Java.Sql;
using J2ee.Common;

namespace demo.HelloApp {
public class HelloInterfacePOATie : HelloInterfacePOA {
  /// <summary>
  /// This is the delegate that every member reads and writes; a replacement takes effect on the
  /// next call.
  /// </summary>
  private HelloInterfaceOperations __tie;
  /// <summary>
  /// It stays null when the one-argument constructor is used, which makes _Default_POA fall back to
  /// the base.
  /// </summary>
  private Org.Omg.PortableServer.POA __poa;

  public  HelloInterfacePOATie(HelloInterfaceOperations tieObject) {
    __tie = tieObject;
  }

  public  HelloInterfacePOATie(HelloInterfaceOperations tieObject, Org.Omg.PortableServer.POA poa) {
    __tie = tieObject;
    __poa = poa;
  }

  //for the _This() method of the object reference
  public override HelloInterface _This() {                                  
    // Narrow turns the generic reference from _This_Object into a typed HelloInterface.
    return HelloInterfaceHelper.Narrow(_This_Object());
  }

  //for the _This(ORB) method of the object reference
  public override HelloInterface _This( Org.Omg.CORBA.ORB _orb) {
    // This is the same as _This, but with the ORB given by the caller.
    return HelloInterfaceHelper.Narrow(_This_Object(_orb));
  }

  public HelloInterfaceOperations _delegate {
    // Setting null here keeps the tie registered but makes every later forwarded call throw
    // NullReferenceException.
    get { return this.__tie; }
    set { __tie = value;     }
  }

  public override Org.Omg.PortableServer.POA _Default_POA() {
    // An explicit POA from the constructor wins over the base class default.
    if (__poa != null)
      return __poa;
    else
      return base._Default_POA();
  }

  //IDL operations implemented by tie class  

   public override J2ee.Java.Util.SimpleTimeZone simpleTimeZone { 
     // Gets and sets pass straight through to the delegate with no checks in between; the
     // attributes below follow the same pattern.
     get { return this.__tie.simpleTimeZone; }
     set { this.__tie.simpleTimeZone = value;}
   }
 
   public override J2ee.Java.Util.TimeZone timeZone { 
     get { return this.__tie.timeZone; }
     set { this.__tie.timeZone = value;}
   }
 
   public override J2ee.Java.Math.BigDecimal bigDecimal { 
     get { return this.__tie.bigDecimal; }
     set { this.__tie.bigDecimal = value;}
   }
 
   public override J2ee.Java.Math.BigInteger bigInteger { 
     get { return this.__tie.bigInteger; }
     set { this.__tie.bigInteger = value;}
   }
 
   public override J2ee.Java.Sql.Date sqlDate { 
     get { return this.__tie.sqlDate; }
     set { this.__tie.sqlDate = value;}
   }
 
   public override J2ee.Java.Sql.Time sqlTime { 
     get { return this.__tie.sqlTime; }
     set { this.__tie.sqlTime = value;}
   }
 
   public override J2ee.Java.Sql.Timestamp sqlTimestamp { 
     get { return this.__tie.sqlTimestamp; }
     set { this.__tie.sqlTimestamp = value;}
   }
 
   public override J2ee.Java.Util.HashSet hashSet { 
     get { return this.__tie.hashSet; }
     set { this.__tie.hashSet = value;}
   }
 
   public override Org.Omg.CORBA.Any _object { 
     get { return this.__tie._object; }
     set { this.__tie._object = value;}
   }
 
   public override Org.Omg.CORBA.Any[] objectSeq { 
     // Read-only attributes forward only the getter, as the interface declares.
     get { return this.__tie.objectSeq; }
   }
 
   public override J2ee.Java.Util.Collection collection { 
     get { return this.__tie.collection; }
     set { this.__tie.collection = value;}
   }
 
   public override J2ee.Java.Lang.Byte[][][][][] byte5Array { 
     get { return this.__tie.byte5Array; }
     set { this.__tie.byte5Array = value;}
   }
 
   public override J2ee.Java.Util.ArrayList arrayList { 
     get { return this.__tie.arrayList; }
     set { this.__tie.arrayList = value;}
   }
 
   public override J2ee.Java.Util.Hashtable hashtable { 
     get { return this.__tie.hashtable; }
     set { this.__tie.hashtable = value;}
   }
 
   public override J2ee.Java.Util.Stack stack { 
     get { return this.__tie.stack; }
     set { this.__tie.stack = value;}
   }
 
   public override J2ee.Java.Util.LinkedList linkedList { 
     get { return this.__tie.linkedList; }
     set { this.__tie.linkedList = value;}
   }
 
   public override J2ee.Java.Util.Properties properties { 
     get { return this.__tie.properties; }
     set { this.__tie.properties = value;}
   }
 
   public override J2ee.Java.Util.BitSet bitSet { 
     get { return this.__tie.bitSet; }
     set { this.__tie.bitSet = value;}
   }
 
   public override J2ee.Java.Util.Date date { 
     get { return this.__tie.date; }
     set { this.__tie.date = value;}
   }
 
   public override J2ee.Java.Util.Vector vector { 
     get { return this.__tie.vector; }
     // A vector set through the tie reaches the delegate's setter, which in HelloInterfaceImpl
     // prints its size.
     set { this.__tie.vector = value;}
   }
 
   public override byte[] byteArray { 
     get { return this.__tie.byteArray; }
     set { this.__tie.byteArray = value;}
   }
 
   public override J2ee.Java.Lang.Integer[] langIntegerArray { 
     get { return this.__tie.langIntegerArray; }
   }
 
   public override void TestException(J2ee.Java.Sql.SQLException arg0) {
     // Any exception the delegate throws propagates unchanged to the caller of this override.
     this.__tie.TestException(arg0);
   }
 
   public override float[] GetFloatArray() {
     return this.__tie.GetFloatArray();
   }
 
   public override double[] GetDoubleArray() {
     return this.__tie.GetDoubleArray();
   }
 
   public override int[] integerArray { 
     get { return this.__tie.integerArray; }
   }
 
   public override long[] longArray { 
     get { return this.__tie.longArray; }
   }
 
   public override short[] shortArray { 
     get { return this.__tie.shortArray; }
   }
 
   public override void SayHello() {
     this.__tie.SayHello();
   }
 
   public override J2ee.Java.Lang.Integer integerObj { 
     get { return this.__tie.integerObj; }
     set { this.__tie.integerObj = value;}
   }
 
   public override char _char { 
     get { return this.__tie._char; }
     set { this.__tie._char = value;}
   }
 
   public override byte[] bytes { 
     get { return this.__tie.bytes; }
     set { this.__tie.bytes = value;}
   }
 
   public override string _string { 
     get { return this.__tie._string; }
     set { this.__tie._string = value;}
   }
 
   public override J2ee.Java.Util.HashMap GetHashMap(int arg0) {
     // The capacity argument reaches the delegate as given.
     return this.__tie.GetHashMap(arg0);
   }
 
   public override void SetHashMap(J2ee.Java.Util.HashMap arg0) {
     // Null is passed through too; the delegate decides how to handle it.
     this.__tie.SetHashMap(arg0);
   }
}
} // End of HelloApp Namespace
