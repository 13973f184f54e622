/*
 * Serves the HelloInterface object on the server side. The ORB calls _Invoke with an operation
 * name and the request stream, and the switch unmarshals any argument with the matching helper. It
 * then calls one of the abstract members a concrete servant supplies and marshals the result into
 * a reply obtained from the ResponseHandler. Attributes arrive as _get_ and _set_ operations, and
 * plain operations under their IDL names. Each case must read and write exactly the bytes of its
 * type, or the request and reply streams fall out of step.
 */
using System;
using System.Collections;

namespace demo.HelloApp {
/// <summary>
/// Skeleton servant base: reads each request that _HelloInterfaceStub sends, calls the operation and
/// writes the result with the same helper the stub reads it with. Servants derive from it, directly
/// or through HelloInterfacePOATie.
/// </summary>
public abstract class HelloInterfacePOA : Org.Omg.PortableServer.Servant, HelloInterfaceOperations, Org.Omg.CORBA.Portable.InvokeHandler {

  /// <summary>
  /// Shared by every instance of every derived servant, so it is only ever handed out as a copy.
  /// </summary>
  private static string[] __ids = {
    "RMI:demo.HelloApp.HelloInterface:0000000000000000"};

  /// <summary>
  /// The same single id is reported whatever POA and object id are passed; both arguments are
  /// ignored.
  /// </summary>
  public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId) {
    // Clone returns a new array, so a caller that edits the result cannot change the id seen by
    // later calls.
    return (string[]) __ids.Clone();
  }

  //for the _This() method of the object reference
  public virtual HelloInterface _This() {
    // _This_Object yields the untyped reference for this servant; Narrow turns it into
    // HelloInterface so callers get the typed operations.
    return HelloInterfaceHelper.Narrow(_This_Object());
  }

  //for the _This(ORB) method of the object reference
  public virtual HelloInterface _This(Org.Omg.CORBA.ORB orb) {
    // Same as _This(), but the reference is obtained through the given ORB.
    return HelloInterfaceHelper.Narrow(_This_Object(orb));
  }

  /// <summary>
  /// Dispatches one request by operation name; an unknown name is BAD_OPERATION.
  /// </summary>
  public Org.Omg.CORBA.Portable.OutputStream _Invoke(string method, Org.Omg.CORBA.Portable.InputStream _input, Org.Omg.CORBA.Portable.ResponseHandler handler) {
    // Every case below either assigns a reply stream here or throws, so the method never returns
    // null.
    Org.Omg.CORBA.Portable.OutputStream _output = null;
    // Names are matched exactly and case-sensitively; for example, "_set_date" reads a Date from
    // the request and stores it in the date property.
    switch (method)
    {
        case "_get_simpleTimeZone":
        {
          // Getter pattern: the property is read first, then the reply is created and the value
          // marshalled with its type's helper, so the reply body holds exactly one value.
          J2ee.Java.Util.SimpleTimeZone _result = this.simpleTimeZone;
          _output = handler.CreateReply();
          J2ee.Java.Util.SimpleTimeZoneHelper.Write(_output, _result);
          break;
        }
        case "_set_simpleTimeZone":
        {
          // Setter pattern: the argument is unmarshalled before assignment, so a failed read
          // leaves the property unchanged; the reply carries no body.
          this.simpleTimeZone = J2ee.Java.Util.SimpleTimeZoneHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_timeZone":
        {
          J2ee.Java.Util.TimeZone _result = this.timeZone;
          _output = handler.CreateReply();
          J2ee.Java.Util.TimeZoneHelper.Write(_output, _result);
          break;
        }
        case "_set_timeZone":
        {
          this.timeZone = J2ee.Java.Util.TimeZoneHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_bigDecimal":
        {
          J2ee.Java.Math.BigDecimal _result = this.bigDecimal;
          _output = handler.CreateReply();
          J2ee.Java.Math.BigDecimalHelper.Write(_output, _result);
          break;
        }
        case "_set_bigDecimal":
        {
          this.bigDecimal = J2ee.Java.Math.BigDecimalHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_bigInteger":
        {
          J2ee.Java.Math.BigInteger _result = this.bigInteger;
          _output = handler.CreateReply();
          J2ee.Java.Math.BigIntegerHelper.Write(_output, _result);
          break;
        }
        case "_set_bigInteger":
        {
          this.bigInteger = J2ee.Java.Math.BigIntegerHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_sqlDate":
        {
          J2ee.Java.Sql.Date _result = this.sqlDate;
          _output = handler.CreateReply();
          J2ee.Java.Sql.DateHelper.Write(_output, _result);
          break;
        }
        case "_set_sqlDate":
        {
          this.sqlDate = J2ee.Java.Sql.DateHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_sqlTime":
        {
          J2ee.Java.Sql.Time _result = this.sqlTime;
          _output = handler.CreateReply();
          J2ee.Java.Sql.TimeHelper.Write(_output, _result);
          break;
        }
        case "_set_sqlTime":
        {
          this.sqlTime = J2ee.Java.Sql.TimeHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_sqlTimestamp":
        {
          J2ee.Java.Sql.Timestamp _result = this.sqlTimestamp;
          _output = handler.CreateReply();
          J2ee.Java.Sql.TimestampHelper.Write(_output, _result);
          break;
        }
        case "_set_sqlTimestamp":
        {
          this.sqlTimestamp = J2ee.Java.Sql.TimestampHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_hashSet":
        {
          J2ee.Java.Util.HashSet _result = this.hashSet;
          _output = handler.CreateReply();
          J2ee.Java.Util.HashSetHelper.Write(_output, _result);
          break;
        }
        case "_set_hashSet":
        {
          this.hashSet = J2ee.Java.Util.HashSetHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_object":
        {
          // The attribute is held as an Any and marshalled with ObjectHelper, the same helper
          // seq1_ObjectHelper applies to each element.
          Org.Omg.CORBA.Any _result = this._object;
          _output = handler.CreateReply();
          J2ee.Java.Lang.ObjectHelper.Write(_output, _result);
          break;
        }
        case "_set_object":
        {
          this._object = J2ee.Java.Lang.ObjectHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_objectSeq":
        {
          Org.Omg.CORBA.Any[] _result = this.objectSeq;
          _output = handler.CreateReply();
          // objectSeq has a getter only, so there is no _set_objectSeq case and such a request
          // ends in BAD_OPERATION at the default case.
          Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_ObjectHelper.Write(_output, _result);
          break;
        }
        case "_get_collection":
        {
          J2ee.Java.Util.Collection _result = this.collection;
          _output = handler.CreateReply();
          J2ee.Java.Util.CollectionHelper.Write(_output, _result);
          break;
        }
        case "_set_collection":
        {
          this.collection = J2ee.Java.Util.CollectionHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_byte5Array":
        {
          J2ee.Java.Lang.Byte[][][][][] _result = this.byte5Array;
          _output = handler.CreateReply();
          // All five nested sequence levels are marshalled by this one call to seq5_ByteHelper.
          Org.Omg.BoxedRMI.J2ee.Java.Lang.seq5_ByteHelper.Write(_output, _result);
          break;
        }
        case "_set_byte5Array":
        {
          this.byte5Array = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq5_ByteHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_arrayList":
        {
          J2ee.Java.Util.ArrayList _result = this.arrayList;
          _output = handler.CreateReply();
          J2ee.Java.Util.ArrayListHelper.Write(_output, _result);
          break;
        }
        case "_set_arrayList":
        {
          this.arrayList = J2ee.Java.Util.ArrayListHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_hashtable":
        {
          J2ee.Java.Util.Hashtable _result = this.hashtable;
          _output = handler.CreateReply();
          J2ee.Java.Util.HashtableHelper.Write(_output, _result);
          break;
        }
        case "_set_hashtable":
        {
          this.hashtable = J2ee.Java.Util.HashtableHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_stack":
        {
          J2ee.Java.Util.Stack _result = this.stack;
          _output = handler.CreateReply();
          J2ee.Java.Util.StackHelper.Write(_output, _result);
          break;
        }
        case "_set_stack":
        {
          this.stack = J2ee.Java.Util.StackHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_linkedList":
        {
          J2ee.Java.Util.LinkedList _result = this.linkedList;
          _output = handler.CreateReply();
          J2ee.Java.Util.LinkedListHelper.Write(_output, _result);
          break;
        }
        case "_set_linkedList":
        {
          this.linkedList = J2ee.Java.Util.LinkedListHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_properties":
        {
          J2ee.Java.Util.Properties _result = this.properties;
          _output = handler.CreateReply();
          J2ee.Java.Util.PropertiesHelper.Write(_output, _result);
          break;
        }
        case "_set_properties":
        {
          this.properties = J2ee.Java.Util.PropertiesHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_bitSet":
        {
          J2ee.Java.Util.BitSet _result = this.bitSet;
          _output = handler.CreateReply();
          J2ee.Java.Util.BitSetHelper.Write(_output, _result);
          break;
        }
        case "_set_bitSet":
        {
          this.bitSet = J2ee.Java.Util.BitSetHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_date":
        {
          J2ee.Java.Util.Date _result = this.date;
          _output = handler.CreateReply();
          J2ee.Java.Util.DateHelper.Write(_output, _result);
          break;
        }
        case "_set_date":
        {
          this.date = J2ee.Java.Util.DateHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_vector":
        {
          J2ee.Java.Util.Vector _result = this.vector;
          _output = handler.CreateReply();
          J2ee.Java.Util.VectorHelper.Write(_output, _result);
          break;
        }
        case "_set_vector":
        {
          this.vector = J2ee.Java.Util.VectorHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_byteArray":
        {
          byte[] _result = this.byteArray;
          _output = handler.CreateReply();
          // byte[] goes out as a boxed octet sequence; a 3-element array becomes the count 3
          // followed by three octets inside the value.
          Org.Omg.BoxedRMI.seq1_octetHelper.Write(_output, _result);
          break;
        }
        case "_set_byteArray":
        {
          this.byteArray = Org.Omg.BoxedRMI.seq1_octetHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_langIntegerArray":
        {
          J2ee.Java.Lang.Integer[] _result = this.langIntegerArray;
          _output = handler.CreateReply();
          // Read-only like the three primitive-array attributes after it; each getter uses the
          // helper matching its element width.
          Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_IntegerHelper.Write(_output, _result);
          break;
        }
        case "_get_integerArray":
        {
          int[] _result = this.integerArray;
          _output = handler.CreateReply();
          // C# int is IDL long, so int[] uses seq1_longHelper, while the long[] attribute below
          // needs the long long helper.
          Org.Omg.BoxedRMI.seq1_longHelper.Write(_output, _result);
          break;
        }
        case "_get_longArray":
        {
          long[] _result = this.longArray;
          _output = handler.CreateReply();
          Org.Omg.BoxedRMI.seq1_long_longHelper.Write(_output, _result);
          break;
        }
        case "_get_shortArray":
        {
          short[] _result = this.shortArray;
          _output = handler.CreateReply();
          Org.Omg.BoxedRMI.seq1_shortHelper.Write(_output, _result);
          break;
        }
        case "_get_integerObj":
        {
          J2ee.Java.Lang.Integer _result = this.integerObj;
          _output = handler.CreateReply();
          J2ee.Java.Lang.IntegerHelper.Write(_output, _result);
          break;
        }
        case "_set_integerObj":
        {
          this.integerObj = J2ee.Java.Lang.IntegerHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_char":
        {
          char _result = this._char;
          _output = handler.CreateReply();
          // char travels as a bare IDL wchar, with no helper or value wrapper.
          _output.Write_WChar(_result);
          break;
        }
        case "_set_char":
        {
          this._char = _input.Read_WChar();
          _output = handler.CreateReply();
          break;
        }
        case "_get_bytes":
        {
          byte[] _result = this.bytes;
          _output = handler.CreateReply();
          // bytes has the same type and helper as byteArray but is a separate attribute with its
          // own property.
          Org.Omg.BoxedRMI.seq1_octetHelper.Write(_output, _result);
          break;
        }
        case "_set_bytes":
        {
          this.bytes = Org.Omg.BoxedRMI.seq1_octetHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "_get_string":
        {
          string _result = this._string;
          _output = handler.CreateReply();
          // The string is sent as a WStringValue box, a value type, rather than a plain wstring.
          Org.Omg.CORBA.WStringValueHelper.Write(_output, _result);
          break;
        }
        case "_set_string":
        {
          this._string = Org.Omg.CORBA.WStringValueHelper.Read(_input);
          _output = handler.CreateReply();
          break;
        }
        case "testException":
        {
          // There is no catch here, so anything TestException throws propagates out of _Invoke and
          // no reply is created by this case.
          this.TestException(J2ee.Java.Sql.SQLExceptionHelper.Read(_input));
          _output = handler.CreateReply();
          break;
        }
        case "getFloatArray":
        {
          try
          {
            // The call runs before CreateReply, so if it throws ThrowableEx no normal reply has
            // been started, and the catch sends an exception reply instead.
            float[] _result = this.GetFloatArray();
            _output = handler.CreateReply();
            Org.Omg.BoxedRMI.seq1_floatHelper.Write(_output, _result);
          }
          catch (J2ee.Java.Lang.ThrowableEx _ex)
          {
            // The declared user exception goes back with its helper, repository id first.
            _output = handler.CreateExceptionReply();
            J2ee.Java.Lang.ThrowableExHelper.Write(_output, _ex);
          }
          break;
        }
        case "getDoubleArray":
        {
          try
          {
            double[] _result = this.GetDoubleArray();
            _output = handler.CreateReply();
            Org.Omg.BoxedRMI.seq1_doubleHelper.Write(_output, _result);
          }
          catch (J2ee.Java.Sql.SQLEx _ex)
          {
            // Only SQLEx becomes an exception reply here; any other exception from GetDoubleArray
            // propagates out of _Invoke.
            _output = handler.CreateExceptionReply();
            J2ee.Java.Sql.SQLExHelper.Write(_output, _ex);
          }
          break;
        }
        case "sayHello":
        {
          // sayHello takes and returns nothing; its empty reply is created only after the call
          // returns.
          this.SayHello();
          _output = handler.CreateReply();
          break;
        }
        case "getHashMap":
        {
          // The single IDL long argument is read with Read_Long and passed straight through; a
          // request carrying 42 calls GetHashMap(42).
          J2ee.Java.Util.HashMap _result = this.GetHashMap(_input.Read_Long());
          _output = handler.CreateReply();
          J2ee.Java.Util.HashMapHelper.Write(_output, _result);
          break;
        }
        case "setHashMap":
        {
          // The map is unmarshalled in full before SetHashMap sees it, and the reply is empty.
          this.SetHashMap(J2ee.Java.Util.HashMapHelper.Read(_input));
          _output = handler.CreateReply();
          break;
        }
        default:
          // Any name not listed, including a _set_ for a read-only attribute, ends up here with
          // the name in the message, e.g. "Unknown operation: _set_shortArray".
          throw new Org.Omg.CORBA.BAD_OPERATION("Unknown operation: " + method);
    }
    return _output;
  }

  //IDL operations implemented by the servant

  public abstract J2ee.Java.Util.SimpleTimeZone simpleTimeZone { get; set; }
  /// <summary>
  /// Each property backs the _get_ case, and where a setter exists the _set_ case, of the same
  /// name; how values are stored is left to the derived servant.
  /// </summary>
  public abstract J2ee.Java.Util.TimeZone timeZone { get; set; }
  public abstract J2ee.Java.Math.BigDecimal bigDecimal { get; set; }
  public abstract J2ee.Java.Math.BigInteger bigInteger { get; set; }
  public abstract J2ee.Java.Sql.Date sqlDate { get; set; }
  public abstract J2ee.Java.Sql.Time sqlTime { get; set; }
  public abstract J2ee.Java.Sql.Timestamp sqlTimestamp { get; set; }
  public abstract J2ee.Java.Util.HashSet hashSet { get; set; }
  public abstract Org.Omg.CORBA.Any _object { get; set; }
  /// <summary>
  /// Get-only, matching the missing _set_objectSeq case; langIntegerArray, integerArray, longArray
  /// and shortArray are get-only as well.
  /// </summary>
  public abstract Org.Omg.CORBA.Any[] objectSeq { get; }
  public abstract J2ee.Java.Util.Collection collection { get; set; }
  public abstract J2ee.Java.Lang.Byte[][][][][] byte5Array { get; set; }
  public abstract J2ee.Java.Util.ArrayList arrayList { get; set; }
  public abstract J2ee.Java.Util.Hashtable hashtable { get; set; }
  public abstract J2ee.Java.Util.Stack stack { get; set; }
  public abstract J2ee.Java.Util.LinkedList linkedList { get; set; }
  public abstract J2ee.Java.Util.Properties properties { get; set; }
  public abstract J2ee.Java.Util.BitSet bitSet { get; set; }
  public abstract J2ee.Java.Util.Date date { get; set; }
  public abstract J2ee.Java.Util.Vector vector { get; set; }
  public abstract byte[] byteArray { get; set; }
  public abstract J2ee.Java.Lang.Integer[] langIntegerArray { get; }
  public abstract int[] integerArray { get; }
  public abstract long[] longArray { get; }
  public abstract short[] shortArray { get; }
  public abstract J2ee.Java.Lang.Integer integerObj { get; set; }
  /// <summary>
  /// char, object and string are C# keywords, hence the leading underscore here, while the
  /// operation names in _Invoke use the plain words.
  /// </summary>
  public abstract char _char { get; set; }
  public abstract byte[] bytes { get; set; }
  public abstract string _string { get; set; }

  /// <summary>
  /// Called by the testException case with the unmarshalled argument; whatever it throws is not
  /// caught there.
  /// </summary>
  public abstract void TestException(J2ee.Java.Sql.SQLException arg0);

  /// <summary>
  /// A ThrowableEx thrown here is sent back by the getFloatArray case as an exception reply.
  /// </summary>
  public abstract float[] GetFloatArray();

  /// <summary>
  /// An SQLEx thrown here is sent back by the getDoubleArray case as an exception reply.
  /// </summary>
  public abstract double[] GetDoubleArray();

  public abstract void SayHello();

  /// <summary>
  /// arg0 is the IDL long read from the request.
  /// </summary>
  public abstract J2ee.Java.Util.HashMap GetHashMap(int arg0);

  public abstract void SetHashMap(J2ee.Java.Util.HashMap arg0);
}
} // End of HelloApp Namespace
