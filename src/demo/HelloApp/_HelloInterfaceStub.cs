/*
 * Client-side proxy for a remote HelloInterface object. Each property accessor and method either
 * builds a request on an ORB output stream, sends it and unmarshals the reply, or, when the target
 * servant lives in the same process, calls that servant directly. Both paths sit inside a retry
 * loop that starts over when the ORB asks for the request to be sent again or declines a local
 * call. Reading or writing an attribute uses a separate operation named "_get_" or "_set_" plus
 * the attribute name, while plain methods use their own operation names. The repository id list
 * and the operations type are static and shared by every instance.
 */
namespace demo.HelloApp
{


	/// <summary>
	/// The class keeps no state of its own: each member is one round trip to the target object. The
	/// ObjectImpl base methods used below (_Request, _Invoke, _Is_Local and the servant calls) work
	/// through the object's delegate, so an instance must be attached to an object reference before
	/// any member is called. The parameterless constructor attaches nothing.
	/// </summary>
	public class _HelloInterfaceStub:
		Org.Omg.CORBA.Portable.ObjectImpl, demo.HelloApp.HelloInterface, demo.HelloApp.HelloInterfaceOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
	{
		// Constructors

		public _HelloInterfaceStub()
		{
		}


		/// <summary>
		/// Returns the shared static array itself rather than a copy, so a caller that changes an
		/// element changes the list seen by every instance.
		/// </summary>
		public override string[] _Ids()
		{
			return _ids_list;
		}


		#region HelloInterfaceOperations Members

		/// <summary>
		/// SimpleTimeZone attribute exposed as a property whose getter and setter each make one
		/// call on the target. Every member below follows this pattern. It loops, chooses the
		/// remote or local path, and on the remote path writes any arguments, invokes, reads the
		/// result with the type's helper and releases the reply.
		/// </summary>
		public J2ee.Java.Util.SimpleTimeZone simpleTimeZone
		{
			get
			{
				// The loop exits only through a return or a thrown exception. A continue from the
				// remarshal handler or from a refused local call sends control back to the
				// locality check.
				while(true)
				{
					// Locality is checked on every pass, not once. A target that becomes
					// colocated, or stops being colocated, between retries is taken down the
					// matching path on the next pass.
					if(!base._Is_Local()) 
					{
						// Declared outside the try so the finally block can reach it. It stays
						// null if _Request or _Invoke throws, and in that case null is what gets
						// passed to _ReleaseReply.
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							// The true argument asks for a reply, so _Invoke below waits for the
							// result instead of sending one-way. A getter writes nothing after
							// creating the request because an attribute read has no arguments.
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_simpleTimeZone",true);

							// _Invoke sends the request and returns the reply stream. A user
							// exception reported by the server arrives as ApplicationException,
							// and a request that must be built and sent again arrives as
							// RemarshalException; both are caught below.
							_input = base._Invoke(_output);
							// The reply is unmarshaled with the helper that matches the
							// attribute's declared type. The getters for other types differ from
							// this one only in this helper and in the operation name.
							J2ee.Java.Util.SimpleTimeZone _result = J2ee.Java.Util.SimpleTimeZoneHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							// This attribute declares no user exceptions, so any id the server
							// reports becomes the CORBA UNKNOWN system exception carrying that id
							// in its message.
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							// The same request must be rebuilt and sent again, so control returns
							// to the top of the loop. The finally block still runs first and
							// releases whatever reply was held.
							continue;
						}
						finally 
						{
							// Runs on every exit from the try: after a normal return, while
							// UNKNOWN is being thrown, and before a remarshal retry.
							base._ReleaseReply(_input);
						}
					}
					else
					{
						// Local path. It asks the ORB for the servant under the same operation
						// name the remote path would send, and passes _opsType so that the
						// returned servant implements HelloInterfaceOperations.
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_simpleTimeZone",_opsType);
						// A null ServantObject means the local call cannot be made on this pass,
						// so the loop repeats and checks locality again instead of using a missing
						// servant.
						if(_so == null) continue;
						// The cast relies on _opsType having been passed to _Servant_PreInvoke
						// above.
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.SimpleTimeZone _result;
						// The servant's property is read directly, with no marshaling. Any
						// exception it throws reaches the caller unchanged rather than wrapped in
						// UNKNOWN, because this branch has only a finally and no catch.
						try {
							_result = _serv.simpleTimeZone;
						} finally{
							// Every non-null result of _Servant_PreInvoke must be matched by
							// _Servant_PostInvoke, so the call sits in finally and runs even when
							// the servant throws.
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			// The setter uses the same loop as the getter, but it writes the new value into the
			// request before invoking and reads nothing back from the reply.
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							// The value has to be written after _Request creates the stream and
							// before _Invoke sends it.
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_simpleTimeZone",true);
							J2ee.Java.Util.SimpleTimeZoneHelper.Write(_output,value);

							// A setter's reply carries no result, yet the stream _Invoke returns
							// is kept in _input so the finally block can release it. The return
							// here still runs that block.
							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						// The local setter hands value straight to the servant's property. No
						// stream is written on this path.
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_simpleTimeZone",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.simpleTimeZone = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// TimeZone attribute marshaled under "_get_timeZone" and "_set_timeZone". Each operation
		/// string appears twice per accessor, once for _Request and once for _Servant_PreInvoke,
		/// and the two copies must stay identical so the remote and local paths reach the same
		/// operation.
		/// </summary>
		public J2ee.Java.Util.TimeZone timeZone
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_timeZone",true);

							_input = base._Invoke(_output);
							// TimeZoneHelper, not SimpleTimeZoneHelper, reads this reply, so the
							// two time-zone attributes are unmarshaled as distinct types even
							// though their accessors share one pattern.
							J2ee.Java.Util.TimeZone _result = J2ee.Java.Util.TimeZoneHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_timeZone",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.TimeZone _result;
						try {
							_result = _serv.timeZone;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_timeZone",true);
							J2ee.Java.Util.TimeZoneHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_timeZone",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.timeZone = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// BigDecimal attribute marshaled with BigDecimalHelper. The stub keeps no copy of the
		/// value, so each get makes a fresh call and returns what the target reports at that
		/// moment.
		/// </summary>
		public J2ee.Java.Math.BigDecimal bigDecimal
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_bigDecimal",true);

							_input = base._Invoke(_output);
							J2ee.Java.Math.BigDecimal _result = J2ee.Java.Math.BigDecimalHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_bigDecimal",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Math.BigDecimal _result;
						try {
							_result = _serv.bigDecimal;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_bigDecimal",true);
							J2ee.Java.Math.BigDecimalHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_bigDecimal",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.bigDecimal = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// BigInteger attribute. BigIntegerHelper is used in both directions: the Write in the
		/// setter and the Read in the getter must use the same helper, so the value read back has
		/// the layout that was written.
		/// </summary>
		public J2ee.Java.Math.BigInteger bigInteger
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_bigInteger",true);

							_input = base._Invoke(_output);
							J2ee.Java.Math.BigInteger _result = J2ee.Java.Math.BigIntegerHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_bigInteger",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Math.BigInteger _result;
						try {
							_result = _serv.bigInteger;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_bigInteger",true);
							J2ee.Java.Math.BigIntegerHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_bigInteger",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.bigInteger = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Date from the J2ee.Java.Sql namespace, marshaled by J2ee.Java.Sql.DateHelper. It shares
		/// the short name Date with the "date" attribute further down, which uses
		/// J2ee.Java.Util.DateHelper, so the full namespaces are what keep the two helpers apart.
		/// </summary>
		public J2ee.Java.Sql.Date sqlDate
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_sqlDate",true);

							_input = base._Invoke(_output);
							J2ee.Java.Sql.Date _result = J2ee.Java.Sql.DateHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_sqlDate",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Sql.Date _result;
						try {
							_result = _serv.sqlDate;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_sqlDate",true);
							J2ee.Java.Sql.DateHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_sqlDate",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.sqlDate = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Time attribute marshaled by J2ee.Java.Sql.TimeHelper under "_get_sqlTime" and
		/// "_set_sqlTime". An exception thrown by the helper while reading leaves the loop
		/// uncaught, and the finally block still releases the reply.
		/// </summary>
		public J2ee.Java.Sql.Time sqlTime
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_sqlTime",true);

							_input = base._Invoke(_output);
							J2ee.Java.Sql.Time _result = J2ee.Java.Sql.TimeHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_sqlTime",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Sql.Time _result;
						try {
							_result = _serv.sqlTime;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_sqlTime",true);
							J2ee.Java.Sql.TimeHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_sqlTime",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.sqlTime = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Timestamp attribute marshaled by TimestampHelper. Any failure inside _Invoke other than
		/// the two caught portable exceptions, such as a CORBA system exception from the ORB,
		/// leaves the loop at once with _input still null.
		/// </summary>
		public J2ee.Java.Sql.Timestamp sqlTimestamp
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_sqlTimestamp",true);

							_input = base._Invoke(_output);
							J2ee.Java.Sql.Timestamp _result = J2ee.Java.Sql.TimestampHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_sqlTimestamp",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Sql.Timestamp _result;
						try {
							_result = _serv.sqlTimestamp;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_sqlTimestamp",true);
							J2ee.Java.Sql.TimestampHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_sqlTimestamp",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.sqlTimestamp = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// HashSet attribute carried by HashSetHelper. On the local path the getter returns
		/// whatever object the servant's property returns, with no stream in between. The remote
		/// path returns whatever HashSetHelper.Read builds from the reply.
		/// </summary>
		public J2ee.Java.Util.HashSet hashSet
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_hashSet",true);

							_input = base._Invoke(_output);
							J2ee.Java.Util.HashSet _result = J2ee.Java.Util.HashSetHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_hashSet",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.HashSet _result;
						try {
							_result = _serv.hashSet;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_hashSet",true);
							J2ee.Java.Util.HashSetHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_hashSet",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.hashSet = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Attribute of type Any. The property name has a leading underscore, but the operations
		/// are "_get_object" and "_set_object", which are the prefix followed by "object" without
		/// that underscore. The Any is read and written through J2ee.Java.Lang.ObjectHelper rather
		/// than directly on the stream.
		/// </summary>
		public Org.Omg.CORBA.Any _object
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_object",true);

							_input = base._Invoke(_output);
							Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_object",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						Org.Omg.CORBA.Any _result;
						try {
							_result = _serv._object;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_object",true);
							// The setter writes the Any through the same ObjectHelper the getter
							// reads with.
							J2ee.Java.Lang.ObjectHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_object",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv._object = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Read-only sequence of Any values. There is no setter and so no "_set_objectSeq"
		/// operation, and an assignment to this property fails at compile time rather than becoming
		/// a remote call.
		/// </summary>
		public Org.Omg.CORBA.Any[] objectSeq
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_objectSeq",true);

							_input = base._Invoke(_output);
							// A seq1_ helper reads a one-dimensional array of its element type.
							// The five-dimensional byte array further down uses a seq5_ helper
							// instead.
							Org.Omg.CORBA.Any[] _result = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_ObjectHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_objectSeq",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						Org.Omg.CORBA.Any[] _result;
						try {
							_result = _serv.objectSeq;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
		}

		/// <summary>
		/// Collection attribute marshaled by CollectionHelper. The getter and setter are
		/// independent round trips, so a caller's read-modify-write takes two calls, with nothing
		/// held on the stub in between.
		/// </summary>
		public J2ee.Java.Util.Collection collection
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_collection",true);

							_input = base._Invoke(_output);
							J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_collection",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.Collection _result;
						try {
							_result = _serv.collection;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_collection",true);
							J2ee.Java.Util.CollectionHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_collection",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.collection = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Five-level jagged array of J2ee.Java.Lang.Byte objects. seq5_ByteHelper reads or writes
		/// all five levels in one call. Each level is its own C# array, so inner lengths can
		/// differ; for example, a[0] can have length 2 while a[1] has length 3.
		/// </summary>
		public J2ee.Java.Lang.Byte[][][][][] byte5Array
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_byte5Array",true);

							_input = base._Invoke(_output);
							J2ee.Java.Lang.Byte[][][][][] _result = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq5_ByteHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_byte5Array",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Lang.Byte[][][][][] _result;
						try {
							_result = _serv.byte5Array;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_byte5Array",true);
							// The setter writes the whole nested array with the same seq5 helper
							// the getter reads with, so both directions agree on a depth of five.
							Org.Omg.BoxedRMI.J2ee.Java.Lang.seq5_ByteHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_byte5Array",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.byte5Array = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// ArrayList attribute carried by ArrayListHelper. Every call, read or write, passes true
		/// to _Request, so the caller blocks until the target replies, and an error reported in
		/// that reply reaches the caller.
		/// </summary>
		public J2ee.Java.Util.ArrayList arrayList
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_arrayList",true);

							_input = base._Invoke(_output);
							J2ee.Java.Util.ArrayList _result = J2ee.Java.Util.ArrayListHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_arrayList",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.ArrayList _result;
						try {
							_result = _serv.arrayList;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_arrayList",true);
							J2ee.Java.Util.ArrayListHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_arrayList",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.arrayList = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Hashtable attribute carried by HashtableHelper. Its operation strings spell
		/// "_get_hashtable" with a lower-case t, and they must match the target's operation name
		/// exactly, since the request is dispatched on this string.
		/// </summary>
		public J2ee.Java.Util.Hashtable hashtable
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_hashtable",true);

							_input = base._Invoke(_output);
							J2ee.Java.Util.Hashtable _result = J2ee.Java.Util.HashtableHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_hashtable",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.Hashtable _result;
						try {
							_result = _serv.hashtable;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_hashtable",true);
							J2ee.Java.Util.HashtableHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_hashtable",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.hashtable = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Stack attribute carried by StackHelper. A RemarshalException rebuilds the request from
		/// scratch on the next pass, so in the setter the value is written again to a fresh stream
		/// from _Request.
		/// </summary>
		public J2ee.Java.Util.Stack stack
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_stack",true);

							_input = base._Invoke(_output);
							J2ee.Java.Util.Stack _result = J2ee.Java.Util.StackHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_stack",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.Stack _result;
						try {
							_result = _serv.stack;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_stack",true);
							J2ee.Java.Util.StackHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_stack",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.stack = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// LinkedList attribute carried by LinkedListHelper. None of the accessors share code, so a
		/// change to the retry or exception handling must be repeated in each of them.
		/// </summary>
		public J2ee.Java.Util.LinkedList linkedList
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_linkedList",true);

							_input = base._Invoke(_output);
							J2ee.Java.Util.LinkedList _result = J2ee.Java.Util.LinkedListHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_linkedList",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.LinkedList _result;
						try {
							_result = _serv.linkedList;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_linkedList",true);
							J2ee.Java.Util.LinkedListHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_linkedList",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.linkedList = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Properties attribute carried by PropertiesHelper. A set sends the whole value as one
		/// argument; no operation here adds or removes single entries remotely.
		/// </summary>
		public J2ee.Java.Util.Properties properties
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_properties",true);

							_input = base._Invoke(_output);
							J2ee.Java.Util.Properties _result = J2ee.Java.Util.PropertiesHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_properties",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.Properties _result;
						try {
							_result = _serv.properties;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_properties",true);
							J2ee.Java.Util.PropertiesHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_properties",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.properties = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// BitSet attribute carried by BitSetHelper. If the helper's Write throws in the setter,
		/// nothing has been sent yet, and the finally block receives a null _input.
		/// </summary>
		public J2ee.Java.Util.BitSet bitSet
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_bitSet",true);

							_input = base._Invoke(_output);
							J2ee.Java.Util.BitSet _result = J2ee.Java.Util.BitSetHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_bitSet",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.BitSet _result;
						try {
							_result = _serv.bitSet;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_bitSet",true);
							J2ee.Java.Util.BitSetHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_bitSet",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.bitSet = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Date from J2ee.Java.Util, a different type from the J2ee.Java.Sql.Date of sqlDate. The
		/// "_get_date" and "_set_date" operations read and write it with J2ee.Java.Util.DateHelper.
		/// </summary>
		public J2ee.Java.Util.Date date
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_date",true);

							_input = base._Invoke(_output);
							J2ee.Java.Util.Date _result = J2ee.Java.Util.DateHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_date",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.Date _result;
						try {
							_result = _serv.date;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_date",true);
							J2ee.Java.Util.DateHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_date",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.date = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Vector attribute carried by VectorHelper. On the local path the loop continues only when
		/// _Servant_PreInvoke returns null; once a servant is obtained, the call either completes
		/// in that pass or throws, with no retry.
		/// </summary>
		public J2ee.Java.Util.Vector vector
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_vector",true);

							_input = base._Invoke(_output);
							J2ee.Java.Util.Vector _result = J2ee.Java.Util.VectorHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_vector",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Util.Vector _result;
						try {
							_result = _serv.vector;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_vector",true);
							J2ee.Java.Util.VectorHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_vector",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.vector = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Byte array read and written with seq1_octetHelper, which carries each element as an
		/// 8-bit CORBA octet. The "bytes" attribute further down uses the same helper, so the two
		/// differ only in their operation names.
		/// </summary>
		public byte[] byteArray
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_byteArray",true);

							_input = base._Invoke(_output);
							byte[] _result = Org.Omg.BoxedRMI.seq1_octetHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_byteArray",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						byte[] _result;
						try {
							_result = _serv.byteArray;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_byteArray",true);
							Org.Omg.BoxedRMI.seq1_octetHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_byteArray",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.byteArray = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Read-only array of J2ee.Java.Lang.Integer objects, read by seq1_IntegerHelper. It
		/// differs from integerArray further down, whose elements are plain int values read with
		/// seq1_longHelper.
		/// </summary>
		public J2ee.Java.Lang.Integer[] langIntegerArray
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_langIntegerArray",true);

							_input = base._Invoke(_output);
							J2ee.Java.Lang.Integer[] _result = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_IntegerHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_langIntegerArray",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Lang.Integer[] _result;
						try {
							_result = _serv.langIntegerArray;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
		}

		/// <summary>
		/// Sends one SQLException argument with SQLExceptionHelper and waits for the reply. The
		/// argument is only data here: no exception id is matched in the catch, so a user exception
		/// reported for this call still becomes UNKNOWN.
		/// </summary>
		public void TestException(J2ee.Java.Sql.SQLException arg0)
		{
			while(true)
			{
				if(!base._Is_Local()) 
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try 
					{
						Org.Omg.CORBA.Portable.OutputStream _output = base._Request("testException",true);
						J2ee.Java.Sql.SQLExceptionHelper.Write(_output,arg0);

						_input = base._Invoke(_output);
						return;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
					{
						string _id = _ax.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException )
					{
						continue;
					}
					finally 
					{
						base._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("testException",_opsType);
					if(_so == null) continue;
					HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
					try {
						// Locally the argument object is handed to the servant with no helper
						// call, and whatever the servant throws propagates unchanged.
						_serv.TestException(arg0);
					} finally {
						base._Servant_PostInvoke(_so);
					}
					return;
				}
			}
		}

		/// <summary>
		/// Operation "getFloatArray" takes no arguments and returns a float array read by
		/// seq1_floatHelper. Unlike the attributes, it recognizes one user exception, handled in
		/// the catch below.
		/// </summary>
		public float[] GetFloatArray()
		{
			while(true)
			{
				if(!base._Is_Local()) 
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try 
					{
						Org.Omg.CORBA.Portable.OutputStream _output = base._Request("getFloatArray",true);

						_input = base._Invoke(_output);
						// This read runs only when _Invoke returned normally. It never runs after
						// a user exception, which leaves through the catch instead.
						float[] _result = Org.Omg.BoxedRMI.seq1_floatHelper.Read(_input);
						return _result;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
					{
						string _id = _ax.GetId();
						// The reported id is compared with ThrowableExHelper.Id(). On a match, the
						// exception is read from _ax.GetInputStream(), the stream that carries the
						// exception body, and thrown to the caller. Any other id becomes UNKNOWN
						// with the id in its message.
						if(_id.Equals(J2ee.Java.Lang.ThrowableExHelper.Id())) throw J2ee.Java.Lang.ThrowableExHelper.Read(_ax.GetInputStream());
						else throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException )
					{
						continue;
					}
					finally 
					{
						base._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("getFloatArray",_opsType);
					if(_so == null) continue;
					HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
					float[] _result;
					try {
						_result = _serv.GetFloatArray();
					} finally{
						base._Servant_PostInvoke(_so);
					}
					return _result;
				}
			}
		}

		/// <summary>
		/// Operation "getDoubleArray" returns a double array through seq1_doubleHelper. It is laid
		/// out like GetFloatArray, but the user exception it recognizes is the one whose id is
		/// SQLExHelper.Id().
		/// </summary>
		public double[] GetDoubleArray()
		{
			while(true)
			{
				if(!base._Is_Local()) 
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try 
					{
						Org.Omg.CORBA.Portable.OutputStream _output = base._Request("getDoubleArray",true);

						_input = base._Invoke(_output);
						double[] _result = Org.Omg.BoxedRMI.seq1_doubleHelper.Read(_input);
						return _result;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
					{
						string _id = _ax.GetId();
						// Only an id equal to SQLExHelper.Id() is rebuilt and rethrown. A
						// ThrowableEx id, which GetFloatArray would rethrow, becomes UNKNOWN here
						// because this operation does not check for it.
						if(_id.Equals(J2ee.Java.Sql.SQLExHelper.Id())) throw J2ee.Java.Sql.SQLExHelper.Read(_ax.GetInputStream());
						else throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException )
					{
						continue;
					}
					finally 
					{
						base._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("getDoubleArray",_opsType);
					if(_so == null) continue;
					HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
					double[] _result;
					try {
						_result = _serv.GetDoubleArray();
					} finally{
						base._Servant_PostInvoke(_so);
					}
					return _result;
				}
			}
		}

		/// <summary>
		/// Read-only int array read with seq1_longHelper. A CORBA long is 32 bits, matching a C#
		/// int, so a three-element array arrives as its length followed by three 32-bit values.
		/// </summary>
		public int[] integerArray
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_integerArray",true);

							_input = base._Invoke(_output);
							int[] _result = Org.Omg.BoxedRMI.seq1_longHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_integerArray",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						int[] _result;
						try {
							_result = _serv.integerArray;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
		}

		/// <summary>
		/// Read-only long array read with seq1_long_longHelper. The CORBA long long is 64 bits,
		/// which is why a C# long maps to it rather than to the long helper used by integerArray.
		/// </summary>
		public long[] longArray
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_longArray",true);

							_input = base._Invoke(_output);
							long[] _result = Org.Omg.BoxedRMI.seq1_long_longHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_longArray",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						long[] _result;
						try {
							_result = _serv.longArray;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
		}

		/// <summary>
		/// Read-only short array read with seq1_shortHelper; the 16-bit CORBA short matches the C#
		/// short.
		/// </summary>
		public short[] shortArray
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_shortArray",true);

							_input = base._Invoke(_output);
							short[] _result = Org.Omg.BoxedRMI.seq1_shortHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_shortArray",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						short[] _result;
						try {
							_result = _serv.shortArray;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
		}

		/// <summary>
		/// Operation "sayHello" has no arguments and no result. It still requests a reply, so the
		/// call returns only after the target has answered, and the empty reply is released in
		/// finally.
		/// </summary>
		public void SayHello()
		{
			while(true)
			{
				if(!base._Is_Local()) 
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try 
					{
						Org.Omg.CORBA.Portable.OutputStream _output = base._Request("sayHello",true);

						_input = base._Invoke(_output);
						return;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
					{
						string _id = _ax.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException )
					{
						continue;
					}
					finally 
					{
						base._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("sayHello",_opsType);
					if(_so == null) continue;
					HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
					try {
						_serv.SayHello();
					} finally {
						base._Servant_PostInvoke(_so);
					}
					return;
				}
			}
		}

		/// <summary>
		/// Single J2ee.Java.Lang.Integer object, read and written by IntegerHelper under
		/// "_get_integerObj" and "_set_integerObj". This is unlike the primitive int elements of
		/// integerArray.
		/// </summary>
		public J2ee.Java.Lang.Integer integerObj
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_integerObj",true);

							_input = base._Invoke(_output);
							J2ee.Java.Lang.Integer _result = J2ee.Java.Lang.IntegerHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_integerObj",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						J2ee.Java.Lang.Integer _result;
						try {
							_result = _serv.integerObj;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_integerObj",true);
							J2ee.Java.Lang.IntegerHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_integerObj",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.integerObj = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// char attribute with no helper: the value goes onto the stream with Write_WChar and comes
		/// back with Read_WChar. A C# char is a 16-bit UTF-16 code unit, so the wide-char form is
		/// used rather than the 8-bit char form. The operations are "_get_char" and "_set_char",
		/// without the property's leading underscore.
		/// </summary>
		public char _char
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_char",true);

							_input = base._Invoke(_output);
							char _result = _input.Read_WChar();
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_char",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						char _result;
						try {
							_result = _serv._char;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_char",true);
							_output.Write_WChar(value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_char",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv._char = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Second byte-array attribute, marshaled exactly like byteArray with seq1_octetHelper.
		/// Only the operation names "_get_bytes" and "_set_bytes" tell the target which attribute
		/// is meant.
		/// </summary>
		public byte[] bytes
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_bytes",true);

							_input = base._Invoke(_output);
							byte[] _result = Org.Omg.BoxedRMI.seq1_octetHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_bytes",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						byte[] _result;
						try {
							_result = _serv.bytes;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_bytes",true);
							Org.Omg.BoxedRMI.seq1_octetHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_bytes",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv.bytes = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// string attribute marshaled with WStringValueHelper, which handles the text as a boxed
		/// wide-string value rather than a plain string written by the stream. The operations are
		/// "_get_string" and "_set_string", again without the property's leading underscore.
		/// </summary>
		public string _string
		{
			get
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_get_string",true);

							_input = base._Invoke(_output);
							string _result = Org.Omg.CORBA.WStringValueHelper.Read(_input);
							return _result;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_get_string",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						string _result;
						try {
							_result = _serv._string;
						} finally{
							base._Servant_PostInvoke(_so);
						}
						return _result;
					}
				}
			}
			set
			{
				while(true)
				{
					if(!base._Is_Local()) 
					{
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try 
						{
							Org.Omg.CORBA.Portable.OutputStream _output = base._Request("_set_string",true);
							Org.Omg.CORBA.WStringValueHelper.Write(_output,value);

							_input = base._Invoke(_output);
							return;
						}
						catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
						{
							string _id = _ax.GetId();
							throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
						}
						catch(Org.Omg.CORBA.Portable.RemarshalException )
						{
							continue;
						}
						finally 
						{
							base._ReleaseReply(_input);
						}
					}
					else
					{
						Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("_set_string",_opsType);
						if(_so == null) continue;
						HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
						try {
							_serv._string = value;
						} finally {
							base._Servant_PostInvoke(_so);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Operation "getHashMap" takes one int argument, written by Write_Long as a 32-bit CORBA
		/// long, and returns a HashMap read by HashMapHelper. For example, arg0 = 7 goes out as a
		/// single 32-bit value, and the reply is read as one HashMap.
		/// </summary>
		public J2ee.Java.Util.HashMap GetHashMap(int arg0)
		{
			while(true)
			{
				if(!base._Is_Local()) 
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try 
					{
						Org.Omg.CORBA.Portable.OutputStream _output = base._Request("getHashMap",true);
						_output.Write_Long(arg0);

						_input = base._Invoke(_output);
						J2ee.Java.Util.HashMap _result = J2ee.Java.Util.HashMapHelper.Read(_input);
						return _result;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
					{
						string _id = _ax.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException )
					{
						continue;
					}
					finally 
					{
						base._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("getHashMap",_opsType);
					if(_so == null) continue;
					HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
					J2ee.Java.Util.HashMap _result;
					try {
						_result = _serv.GetHashMap(arg0);
					} finally{
						base._Servant_PostInvoke(_so);
					}
					return _result;
				}
			}
		}

		/// <summary>
		/// Operation "setHashMap" sends a HashMap through HashMapHelper and returns nothing. It and
		/// GetHashMap are separate operations rather than an attribute pair, so their names carry
		/// no "_get_" or "_set_" prefix.
		/// </summary>
		public void SetHashMap(J2ee.Java.Util.HashMap arg0)
		{
			while(true)
			{
				if(!base._Is_Local()) 
				{
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try 
					{
						Org.Omg.CORBA.Portable.OutputStream _output = base._Request("setHashMap",true);
						J2ee.Java.Util.HashMapHelper.Write(_output,arg0);

						_input = base._Invoke(_output);
						return;
					}
					catch(Org.Omg.CORBA.Portable.ApplicationException _ax) 
					{
						string _id = _ax.GetId();
						throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(Org.Omg.CORBA.Portable.RemarshalException )
					{
						continue;
					}
					finally 
					{
						base._ReleaseReply(_input);
					}
				}
				else
				{
					Org.Omg.CORBA.Portable.ServantObject _so = base._Servant_PreInvoke("setHashMap",_opsType);
					if(_so == null) continue;
					HelloInterfaceOperations _serv = (HelloInterfaceOperations) _so.servant;
					try {
						// Locally the map object is passed to the servant with no HashMapHelper
						// call on this path.
						_serv.SetHashMap(arg0);
					} finally {
						base._Servant_PostInvoke(_so);
					}
					return;
				}
			}
		}

		#endregion

		// Static fields

		private static string[] _ids_list = {
			"RMI:demo.HelloApp.HelloInterface:0000000000000000"};

		// Type-specific variables

		private static System.Type _opsType = typeof(demo.HelloApp.HelloInterfaceOperations);
	}
 // Stub
} // demo.HelloApp
