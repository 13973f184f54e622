/*
 * Exercises the generated helpers for HelloInterface and for the boxed byte-array sequences:
 * putting values into an Any and taking them out, writing them to a CDR stream and reading them
 * back, and narrowing references. References come from RemoteTests, so each call crosses from the
 * client ORB to the server ORB. The Values delegate counts the calls that reach the servant. A
 * type mismatch is expected to raise MARSHAL when a value is extracted or read, and BAD_PARAM when
 * a reference is narrowed with a check.
 */
using System;
using demo.HelloApp;
using J2ee.Common;
using J2ee.Java.Lang;
using Org.Omg.BoxedRMI.J2ee.Java.Lang;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.PortableServer;
using Xunit;
using JByte = J2ee.Java.Lang.Byte;

namespace HelloApp.Tests
{
public class HelperTests
{
  /// <summary>
  /// Reading RemoteTests.Client runs RemoteTests' static constructor, which activates the server
  /// POA manager before any servant here is published.
  /// </summary>
  static readonly ORB Client = RemoteTests.Client;

  /// <summary>
  /// Its only repository id is unrelated to HelloInterface, so a checked narrow rejects its
  /// reference while an unchecked narrow still wraps it.
  /// </summary>
  class OtherServant : Servant
  {
    public override string[] _All_Interfaces(POA poa, byte[] objectId) { return new[] { "IDL:Other:1.0" }; }
  }

  [Fact]
  public void HelloInterfaceTravelsInAnAnyAndNarrowsOnlyToItsType()
  {
    Values values = new Values();
    HelloInterface hello = RemoteTests.Remote(new HelloInterfacePOATie(values));
    Any any = new Any();
    // The Any's TypeCode must equal the helper's, and the extracted reference must still reach the
    // same servant, giving one hello.
    HelloInterfaceHelper.Insert(any, hello);
    Assert.True(HelloInterfaceHelper.Type().Equal(any.Type()));
    HelloInterfaceHelper.Extract(any).SayHello();
    Assert.Equal(1, values.hellos);

    // An Any holding an Integer has the wrong TypeCode, so extracting it throws MARSHAL instead of
    // returning null.
    Assert.Throws<MARSHAL>(() => HelloInterfaceHelper.Extract(J2eeUtil.ConvToAny(IntegerHelper.Create(Client, 1))));
    Assert.Null(HelloInterfaceHelper.Narrow(null));
    Org.Omg.CORBA.Object other = RemoteTests.Published(new OtherServant());
    // The checked narrow learns from the remote object that it is not a HelloInterface, while the
    // unchecked narrow builds a stub without asking.
    Assert.Throws<BAD_PARAM>(() => HelloInterfaceHelper.Narrow(other));
    Assert.IsType<_HelloInterfaceStub>(HelloInterfaceHelper.Unchecked_Narrow(other));
    // No remote check: a reference to a server that is gone still narrows unchecked.
    Org.Omg.CORBA.Object gone = Client.String_To_Object("corbaloc::127.0.0.1:1/Nothing");
    Assert.NotNull(HelloInterfaceHelper.Unchecked_Narrow(gone));
    // A checked narrow needs a remote answer, so the same unreachable reference fails here with
    // COMM_FAILURE.
    Assert.Throws<COMM_FAILURE>(() => HelloInterfaceHelper.Narrow(gone));
  }

  [Fact]
  public void HelloInterfaceReferenceCrossesAStream()
  {
    Values values = new Values();
    HelloInterface hello = RemoteTests.Remote(new HelloInterfacePOATie(values));
    // A client-ORB stream: Create_Input_Stream reads back, in order, whatever was written to it.
    Org.Omg.CORBA.Portable.OutputStream output = new Org.Omg.CORBA_2_3.Portable.OutputStream(Client);
    HelloInterfaceHelper.Write(output, hello);
    // A null reference is written too, and it must read back as null after the real one.
    HelloInterfaceHelper.Write(output, null);
    Org.Omg.CORBA.Portable.InputStream input = output.Create_Input_Stream();
    HelloInterfaceHelper.Read(input).SayHello();
    Assert.Null(HelloInterfaceHelper.Read(input));
    Assert.Equal(1, values.hellos);
  }

  [Fact]
  public void BoxedByteArraysTravelInAnyOnlyAsTheirOwnType()
  {
    // Bytes()[2][0] is a one-element JByte[][][] whose entry holds inner, a null and an empty
    // array.
    JByte[][][] three = RemoteTests.Bytes()[2][0];
    Any any = new Any();
    seq3_ByteHelper.Insert(any, three);
    // Extracting from a local Any must give back the very instance that was inserted.
    Assert.Same(three, seq3_ByteHelper.Extract(any));
    // Nesting depth is part of the type, so both the two-level and the four-level helper reject
    // it.
    Assert.Throws<MARSHAL>(() => seq2_ByteHelper.Extract(any));
    Assert.Throws<MARSHAL>(() => seq4_ByteHelper.Extract(any));
    seq5_ByteHelper.Insert(any, RemoteTests.Bytes());
    // Inserting a five-level array replaces the Any's content, so the three-level helper now
    // fails.
    Assert.Throws<MARSHAL>(() => seq3_ByteHelper.Extract(any));
    Assert.Throws<MARSHAL>(() => seq5_ByteHelper.Extract(J2eeUtil.ConvToAny(IntegerHelper.Create(Client, 1))));
  }

  [Fact]
  public void BoxedByteArraysReadOnlyTheirOwnBox()
  {
    Org.Omg.CORBA.Portable.OutputStream output = new Org.Omg.CORBA_2_3.Portable.OutputStream(Client);
    seq2_ByteHelper.Write(output, new[] { new[] { new JByte { value = 1 } } });
    // A second input stream is created from the same output, so the successful read also starts at
    // the beginning.
    Assert.Throws<MARSHAL>(() => seq3_ByteHelper.Read(output.Create_Input_Stream()));
    RemoteTests.AssertArrivedEqual(new[] { new[] { new JByte { value = 1 } } }, seq2_ByteHelper.Read(output.Create_Input_Stream()));
  }

  [Fact]
  public void AnyCarriesReferencesValuesAndBoxedArraysOverTheWire()
  {
    Values values = new Values(), target = new Values();
    HelloInterface remote = RemoteTests.Remote(new HelloInterfacePOATie(values));
    HelloInterface hello = RemoteTests.Remote(new HelloInterfacePOATie(target));

    Any reference = new Any();
    HelloInterfaceHelper.Insert(reference, hello);
    // Sends the Any holding hello to remote's servant; values._object is the server-side copy, and
    // reading remote._object fetches it back over the wire.
    remote._object = reference;
    HelloInterfaceHelper.Extract(values._object).SayHello();
    HelloInterfaceHelper.Extract(remote._object).SayHello();
    // Both extracted references reach target's servant, once each.
    Assert.Equal(2, target.hellos);

    Any boxed = new Any();
    seq5_ByteHelper.Insert(boxed, RemoteTests.Bytes());
    J2ee.Java.Util.Vector vector = J2ee.Java.Util.VectorHelper.Create(Client);
    vector.Add(boxed);
    vector.Add(J2eeUtil.ConvToAny(IntegerHelper.Create(Client, 5)));
    // The vector goes to the server and comes back, so the boxed Any and the Integer Any must keep
    // their order and types.
    remote.vector = vector;
    J2ee.Java.Util.Vector back = remote.vector;
    Assert.Equal(2, back.Size());
    RemoteTests.AssertArrivedEqual(RemoteTests.Bytes(), seq5_ByteHelper.Extract(back.elements[0]));
    Assert.Equal(5, ((Integer) back.elements[1].Extract_Value()).value);
  }
}
}
