// Stand-in for the CosNaming client side (Org.Omg.CosNaming): the naming context interface, its
// stub over the stand-in ORB, and the NotFound failure. The service itself is the
// stand-in program in stubs/NameService.
using System;
using System.Linq;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.CosNaming.NamingContextPackage;

namespace Org.Omg.CosNaming
{
public class NameComponent
{
  public string id, kind;

  public NameComponent(string id, string kind)
  {
    this.id = id; this.kind = kind;
  }
}

public interface NamingContextExt : Org.Omg.CORBA.Object
{
  NameComponent[] To_Name(string sn);
  void Rebind(NameComponent[] n, Org.Omg.CORBA.Object obj);
  Org.Omg.CORBA.Object Resolve(NameComponent[] n);
}

public class NameHelper
{
  public static NameComponent[] Read(InputStream istream)
  {
    NameComponent[] name = new NameComponent[istream.Read_Long()];
    for (int i = 0; i < name.Length; i++)
      name[i] = new NameComponent(istream.Read_String(), istream.Read_String());
    return name;
  }

  public static void Write(OutputStream ostream, NameComponent[] name)
  {
    ostream.Write_Long(name.Length);
    foreach (NameComponent c in name)
    {
      ostream.Write_String(c.id);
      ostream.Write_String(c.kind);
    }
  }
}

public class NamingContextExtHelper
{
  public static string Id()
  {
    return "IDL:omg.org/CosNaming/NamingContextExt:1.0";
  }

  public static NamingContextExt Narrow(Org.Omg.CORBA.Object obj)
  {
    if (obj == null || obj is NamingContextExt)
      return (NamingContextExt) obj;
    if (!obj._Is_A(Id()))
      throw new BAD_PARAM("Not a naming context");
    _NamingContextExtStub stub = new _NamingContextExtStub();
    stub._Set_Delegate(((ObjectImpl) obj)._Get_Delegate());
    return stub;
  }
}

public class _NamingContextExtStub : ObjectImpl, NamingContextExt
{
  public override string[] _Ids()
  {
    return new[] { NamingContextExtHelper.Id() };
  }

  /// <summary>"a.kind/b" gives the components (a, kind) and (b, "").</summary>
  public NameComponent[] To_Name(string sn)
  {
    // The string is split locally with no handling of backslash escapes, so an escaped '/' or '.'
    // is not honoured and empty components pass. The CosNaming stub sends the string to the naming
    // service instead, which raises InvalidName for a malformed name.
    return sn.Split('/').Select(c => c.Contains('.')
      ? new NameComponent(c.Substring(0, c.LastIndexOf('.')), c.Substring(c.LastIndexOf('.') + 1))
      : new NameComponent(c, "")).ToArray();
  }

  public void Rebind(NameComponent[] n, Org.Omg.CORBA.Object obj)
  {
    OutputStream request = _Request("rebind", true);
    NameHelper.Write(request, n);
    request.Write_Object(obj);
    Call(request);
  }

  public Org.Omg.CORBA.Object Resolve(NameComponent[] n)
  {
    OutputStream request = _Request("resolve", true);
    NameHelper.Write(request, n);
    return Call(request).Read_Object();
  }

  InputStream Call(OutputStream request)
  {
    try
    {
      return _Invoke(request);
    }
    catch (Org.Omg.CORBA.Portable.ApplicationException e)
    {
      // Only NotFound is mapped here, so CannotProceed and InvalidName become UNKNOWN, where the
      // CosNaming stub raises them as themselves.
      if (e.GetId() == NotFound.Id)
        throw new NotFound();
      throw new UNKNOWN("Unexpected User Exception: " + e.GetId());
    }
  }
}
}

namespace Org.Omg.CosNaming.NamingContextPackage
{
public class NotFound : Exception
{
  public const string Id = "IDL:omg.org/CosNaming/NamingContext/NotFound:1.0";

  public NotFound() : base(Id) { }
}
}
