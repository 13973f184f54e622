// Stand-in for the Portable Object Adapter (Org.Omg.PortableServer): one root POA per ORB whose
// active servants the stand-in ORB serves over TCP, or calls directly for co-located stubs.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

namespace Org.Omg.PortableServer
{
public abstract class Servant
{
  internal ORB _orb;

  /// <summary>The repository ids the servant serves, most derived first.</summary>
  public abstract string[] _All_Interfaces(POA poa, byte[] objectId);

  /// <summary>The root POA of the servant's ORB, or of the default ORB.</summary>
  public virtual POA _Default_POA()
  {
    return POAHelper.Narrow((_orb ?? ORB.Init()).Resolve_Initial_References("RootPOA"));
  }

  /// <summary>Activates the servant in its default POA if needed and returns its reference.</summary>
  public Object _This_Object()
  {
    return _Default_POA().Servant_To_Reference(this);
  }

  public Object _This_Object(ORB orb)
  {
    _orb = orb;
    return _This_Object();
  }
}

public class POAManager
{
  internal readonly ManualResetEventSlim active = new ManualResetEventSlim();

  /// <summary>Until then, requests to the POA's servants wait.</summary>
  public void Activate()
  {
    active.Set();
  }
}

public class POA : Object
{
  readonly ORB _orb;
  readonly Dictionary<string, Servant> _active = new Dictionary<string, Servant>();
  int _lastId;

  internal POA(ORB orb)
  {
    _orb = orb;
  }

  public POAManager the_POAManager { get; } = new POAManager();

  public bool _Is_A(string repositoryId)
  {
    return repositoryId == POAHelper.Id();
  }

  /// <summary>Activates the servant on first use; the same servant keeps the same reference.</summary>
  public Object Servant_To_Reference(Servant servant)
  {
    string key;
    lock (_active)
    {
      key = _active.FirstOrDefault(pair => pair.Value == servant).Key;
      if (key == null)
        Activate(key = (++_lastId).ToString(), servant);
    }
    ObjectRef obj = new ObjectRef();
    obj._Set_Delegate(new Delegate(_orb, servant._All_Interfaces(this, null)[0], ORB.Host, _orb.Listen(), key));
    return obj;
  }

  public void Activate_Object_With_Id(byte[] id, Servant servant)
  {
    lock (_active)
      Activate(Encoding.UTF8.GetString(id), servant);
    _orb.Listen();
  }

  void Activate(string key, Servant servant)
  {
    _active[key] = servant;
    servant._orb = _orb;
  }

  internal Servant Find(string key)
  {
    lock (_active)
      return _active.GetValueOrDefault(key);
  }
}

public class POAHelper
{
  public static string Id()
  {
    return "IDL:omg.org/PortableServer/POA:2.3";
  }

  public static POA Narrow(Object obj)
  {
    if (obj == null || obj is POA)
      return (POA) obj;
    throw new BAD_PARAM("Not a POA");
  }
}
}
