/*
 * Runs a test client that finds a HelloInterface object, reads many of its attributes and writes
 * the same values back, calls SayHello, sends a vector and fetches a map. With one argument, it
 * takes a stringified object reference from the first line of that file. Otherwise it asks the
 * naming service for "HelloService". Failures in the remote calls are reported on the console
 * according to their exception kind. Errors while finding the object occur before the try block
 * and leave Main unhandled.
 */
using System;
using System.Collections;
using System.IO;
using demo.HelloApp;
using J2ee.Java.Sql;
using J2ee.Common;
using J2ee.Java.Lang;
using J2ee.Java.Util;
using J2ee.Java.Math;

namespace demo.HelloApp
{

public class Client
{

  public Client()
  {
  }

  public static void Main(string[] args)
  {
    System.Collections.Hashtable p = new System.Collections.Hashtable();
    // The property table is passed to ORB.Init together with the command-line arguments.
    p.Add("J2ee.preloadJavaClasses", "true");
    Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args, p);
    demo.HelloApp.HelloInterface helloImpl = null;

    if (args.Length == 1)
    {
      // Only the first line is read, which matches Server writing the reference as a single line.
      FileStream fs = File.Open(args[0], FileMode.Open);
      StreamReader sr = new StreamReader(fs);
      string strObj = sr.ReadLine();
      sr.Close();
      helloImpl = demo.HelloApp.HelloInterfaceHelper.Narrow(orb.String_To_Object(strObj));
    }
    else
    {
      Org.Omg.CosNaming.NamingContextExt rootContext = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
      helloImpl = demo.HelloApp.HelloInterfaceHelper.Narrow(rootContext.Resolve(rootContext.To_Name("HelloService")));
    }

    try
    {
      // Each get-then-set pair carries one value from server to client and back; against
      // HelloInterfaceImpl most getters return null, so null is what travels back.
      J2ee.Java.Util.SimpleTimeZone tmp = helloImpl.simpleTimeZone;
      helloImpl.simpleTimeZone = tmp;

      helloImpl.SayHello();

      // The vector holds five Any entries, each wrapping an Integer of 2; the server's vector
      // setter prints the size it receives.
      Vector v = VectorHelper.Create(orb);
      int i;
      for (i=0; i<5; i++)
      {
        v.Add( J2eeUtil.ConvToAny( IntegerHelper.Create(orb, 2) ));
      }
      helloImpl.vector = v;
      v = helloImpl.vector;

      J2ee.Java.Util.Collection collection = helloImpl.collection;
      helloImpl.collection = collection;

      J2ee.Java.Lang.Byte[][][][][] tmpArray = helloImpl.byte5Array;

      // Against HelloInterfaceImpl this yields a new empty map with an initial capacity of 6.
      HashMap tmpMap = helloImpl.GetHashMap(6);

      // A null map is a legal result; it has no figures to print.
      if (tmpMap != null)
      {
        System.Console.WriteLine("Success to get HashMap");
        System.Console.WriteLine("Loadfactor = " + tmpMap.LoadFactor());
        System.Console.WriteLine("Capacity = " + tmpMap.Capacity());
        // The cast assumes the map's concrete type is HashMapImpl; any other type throws
        // InvalidCastException, which the last handler below catches.
        System.Console.WriteLine("Threshhold = " + ((HashMapImpl)tmpMap).treshhold);
        System.Console.WriteLine("Size = " + tmpMap.Size());
      }

      // The map is sent back even when it is null.
      helloImpl.SetHashMap(tmpMap);

      J2ee.Java.Util.Hashtable tmpTbl = helloImpl.hashtable;
      helloImpl.hashtable = tmpTbl;

      J2ee.Java.Util.ArrayList tmpAryList = helloImpl.arrayList;
      helloImpl.arrayList = tmpAryList;

      J2ee.Java.Util.Stack tmpStack = helloImpl.stack;
      helloImpl.stack = tmpStack;

      J2ee.Java.Util.LinkedList tmpLList = helloImpl.linkedList;
      helloImpl.linkedList = tmpLList;

      J2ee.Java.Util.Properties tmpProps = helloImpl.properties;
      helloImpl.properties = tmpProps;

      J2ee.Java.Util.HashSet tmpHSet = helloImpl.hashSet;
      helloImpl.hashSet = tmpHSet;

      J2ee.Java.Sql.Date tmpSdate = helloImpl.sqlDate;
      helloImpl.sqlDate = tmpSdate;

      J2ee.Java.Sql.Time tmpSTime = helloImpl.sqlTime;
      helloImpl.sqlTime = tmpSTime;

      J2ee.Java.Sql.Timestamp tmpSTimestamp = helloImpl.sqlTimestamp;
      helloImpl.sqlTimestamp = tmpSTimestamp;

      J2ee.Java.Util.TimeZone tmpTimeZone = helloImpl.timeZone;
      helloImpl.timeZone = tmpTimeZone;

      J2ee.Java.Math.BigInteger tmpBigInt = helloImpl.bigInteger;
      helloImpl.bigInteger = tmpBigInt;

      J2ee.Java.Math.BigDecimal tmpBigDec = helloImpl.bigDecimal;
      System.Console.WriteLine();

      // This is reached only when every call succeeds; an exception skips the shutdown.
      orb.Shutdown(true);
    }
    catch(Org.Omg.CORBA.SystemException se)
    {
      System.Console.WriteLine("A CORBA System exception has been intercepted");
      System.Console.WriteLine("Msg : " + se.Message);
      System.Console.WriteLine(se.StackTrace);
    }
    catch(J2ee.Java.Sql.SQLEx e)
    {
      System.Console.WriteLine("Msg : " + e.Message);
      System.Console.WriteLine("Inner Msg : " + e.value.message);
      e.value.PrintStackTrace();
    }
    catch(J2ee.Java.Lang.ThrowableEx e)
    {
      System.Console.WriteLine("Msg : " + e.value.message);
      e.value.PrintStackTrace();
    }
    catch(System.Exception e)
    {
      // This handler takes anything the earlier ones do not, such as the cast failure above.
      System.Console.WriteLine("Msg : " + e.Message);
      System.Console.WriteLine(e.StackTrace);
    }
  }
} // End of Client Class
} // End of HelloApp Namespace
