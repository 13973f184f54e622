// Stand-in for a CosNaming naming service: a small program that serves one naming context, under
// the object key NameService, over the stand-in ORB's transport on the port given as its argument.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.CosNaming;
using Org.Omg.CosNaming.NamingContextPackage;
using Org.Omg.PortableServer;

namespace NameService
{
public class NamingContextServant : Servant, InvokeHandler
{
  readonly Dictionary<string, Org.Omg.CORBA.Object> _bindings = new Dictionary<string, Org.Omg.CORBA.Object>();

  public override string[] _All_Interfaces(POA poa, byte[] objectId)
  {
    return new[] { NamingContextExtHelper.Id(), "IDL:omg.org/CosNaming/NamingContext:1.0" };
  }

  public OutputStream _Invoke(string method, InputStream input, ResponseHandler handler)
  {
    string name = string.Join("/", NameHelper.Read(input).Select(c => c.id + "." + c.kind));
    lock (_bindings)
    {
      if (method == "rebind")
      {
        _bindings[name] = input.Read_Object();
        return handler.CreateReply();
      }
      if (method == "resolve" && _bindings.TryGetValue(name, out Org.Omg.CORBA.Object obj))
      {
        OutputStream reply = handler.CreateReply();
        reply.Write_Object(obj);
        return reply;
      }
      if (method != "resolve")
        throw new BAD_OPERATION(method);
      // This stub writes only the NotFound repository id, whereas the CosNaming NotFound exception
      // also carries a reason and the rest of the name; methods other than rebind and resolve are
      // rejected.
      OutputStream failure = handler.CreateExceptionReply();
      failure.Write_String(NotFound.Id);
      return failure;
    }
  }
}

public class Program
{
  public static void Main(string[] args)
  {
    ORB orb = ORB.Init(new[] { "-ORBListenPort", args[0] }, null);
    POA rootPOA = POAHelper.Narrow(orb.Resolve_Initial_References("RootPOA"));
    rootPOA.Activate_Object_With_Id(Encoding.UTF8.GetBytes("NameService"), new NamingContextServant());
    rootPOA.the_POAManager.Activate();
    Console.WriteLine("NameService listening on port " + args[0]);
    orb.Run();
  }
}
}
