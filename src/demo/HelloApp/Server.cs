/*
 * Starts the server: it activates the root POA's manager and registers a HelloInterfaceImpl. It
 * publishes the reference either to the file named by the single argument or under "HelloService"
 * in the naming service. It then serves requests until the ORB stops.
 */
using System;
using System.IO;
using demo.HelloApp;

namespace demo.HelloApp
{
public class Server
{
  public static void Main(string[] args)
  {
    try
    {
      Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init(args, null);
      Org.Omg.PortableServer.POA rootPOA = Org.Omg.PortableServer.POAHelper.Narrow(orb.Resolve_Initial_References("RootPOA"));
      // Until the manager is activated, requests for objects in this POA are not dispatched.
      rootPOA.the_POAManager.Activate();

      HelloInterfaceImpl helloImpl = new HelloInterfaceImpl();
      Org.Omg.CORBA.Object objRef = rootPOA.Servant_To_Reference(helloImpl);

      if (args.Length == 1)
      {
        // FileMode.Create overwrites an existing file, so each run leaves only the newest
        // reference.
        FileStream fs = File.Open(args[0], FileMode.Create);
        StreamWriter sw = new StreamWriter(fs);
        sw.WriteLine(orb.Object_To_String(objRef));
        sw.Close();
      }
      else
      {
        Org.Omg.CosNaming.NamingContextExt rootContext = Org.Omg.CosNaming.NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
        // Rebind replaces a binding of HelloService left, for example, by an earlier server run.
        rootContext.Rebind(rootContext.To_Name("HelloService"), objRef); 
      }

      // The call blocks here, so the catch below sees only startup failures and failures that end
      // Run.
      orb.Run();
    }
    catch(Exception e)
    {
      System.Console.WriteLine("Msg : " + e.Message);
      System.Console.WriteLine(e.StackTrace);
    }
  }
} // End of Server Class
} // End of HelloApp Namespace
