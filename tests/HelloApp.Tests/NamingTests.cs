using System.Net;
using System.Net.Sockets;
using System.Text;
using demo.HelloApp;
using Org.Omg.CORBA;
using Org.Omg.CosNaming;
using Org.Omg.CosNaming.NamingContextPackage;
using Org.Omg.PortableServer;
using Xunit;

namespace HelloApp.Tests
{
public class NamingTests
{
  [Fact]
  public void NameIsBoundOnceAndResolvedOnlyWhenBound()
  {
    TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
    probe.Start();
    string port = ((IPEndPoint) probe.LocalEndpoint).Port.ToString();
    probe.Stop();
    ORB service = ORB.Init(new[] { "-ORBListenPort", port }, null);
    POA servicePOA = POAHelper.Narrow(service.Resolve_Initial_References("RootPOA"));
    servicePOA.Activate_Object_With_Id(Encoding.UTF8.GetBytes("NameService"), new NameService.NamingContextServant());
    servicePOA.the_POAManager.Activate();

    ORB orb = ORB.Init(new[] { "-ORBInitRef", "NameService=corbaloc::127.0.0.1:" + port + "/NameService" }, null);
    NamingContextExt context = NamingContextExtHelper.Narrow(orb.Resolve_Initial_References("NameService"));
    NameComponent[] name = context.To_Name("HelloService");
    Assert.Throws<NotFound>(() => context.Resolve(name));

    Values values = new Values();
    POA rootPOA = POAHelper.Narrow(orb.Resolve_Initial_References("RootPOA"));
    rootPOA.the_POAManager.Activate();
    context.Bind(name, rootPOA.Servant_To_Reference(new HelloInterfacePOATie(values)));
    Assert.Throws<AlreadyBound>(() => context.Bind(name, rootPOA.Servant_To_Reference(new HelloInterfaceImpl())));
    HelloInterfaceHelper.Narrow(context.Resolve(context.To_Name("HelloService"))).SayHello();
    Assert.Equal(1, values.hellos);
    Assert.Throws<NotFound>(() => context.Resolve(context.To_Name("HelloService.kind")));

    Assert.Throws<Org.Omg.CORBA.ORBPackage.InvalidName>(() => ORB.Init(new string[0], null).Resolve_Initial_References("NameService"));
  }
}
}
