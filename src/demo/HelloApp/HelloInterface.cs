using System;
using System.Collections;

namespace demo.HelloApp
{

/// <summary>
/// The object reference type: the operations of HelloInterfaceOperations on a CORBA object.
/// </summary>
public interface HelloInterface : HelloInterfaceOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
{
}
}
