/*
 * Moves HelloInterface references into and out of CORBA Any values and marshalling streams, and
 * narrows generic CORBA objects to HelloInterface. Insert and Extract check against the type code
 * from Type(), which is built from the repository id that Id() returns.
 */
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;

namespace demo.HelloApp {
	public class HelloInterfaceHelper {
		public static void Insert(Any a, HelloInterface t) {
			a.Insert_Object(t, Type());
		}
		public static HelloInterface Extract(Any a) {
			// A mismatched type code throws MARSHAL, and a BAD_PARAM from Narrow is rethrown as
			// MARSHAL with its message.
			if (!a.Type().Equal(Type()))
				throw new MARSHAL();
			try {
				return Narrow(a.Extract_Object());
			} catch (BAD_PARAM b) {
				throw new MARSHAL(b.Message);
			}
		}
		private static TypeCode _tc = null;
		public static TypeCode Type() {
			// The type code is built once, on the first call, then cached in _tc.
			if (_tc == null) {
				ORB orb = ORB.Init();
				_tc = orb.Create_Interface_TC(Id(), "HelloInterface");
			}

			return _tc;
		}
		private static string _id = "RMI:demo.HelloApp.HelloInterface:0000000000000000";
		public static string Id() {
			return _id;
		}
		public static HelloInterface Read(InputStream istream) {
			return (HelloInterface) istream.Read_Object(typeof(_HelloInterfaceStub));
		}
		public static void Write(OutputStream ostream, HelloInterface value) {
			ostream.Write_Object((ObjectImpl) value);
		}
		public static HelloInterface Narrow(Org.Omg.CORBA.Object obj) {
			if (obj == null)
				return null;
			else if (obj is HelloInterface)
				return (HelloInterface) obj;
			else if (obj._Is_A(Id())) {
				// The object passed the _Is_A check, so a new stub takes over its delegate.
				_HelloInterfaceStub stub = new _HelloInterfaceStub();
				stub._Set_Delegate(((ObjectImpl) obj)._Get_Delegate());
				return stub;
			} else
				throw new BAD_PARAM();
		}
		public static HelloInterface Unchecked_Narrow(Org.Omg.CORBA.Object obj) {
			if (obj == null)
				return null;
			else if (obj is HelloInterface)
				return (HelloInterface) obj;
			else {
				// Unlike Narrow, there is no _Is_A check: any other non-null object is wrapped,
				// and the cast fails if it is not an ObjectImpl.
				_HelloInterfaceStub stub = new _HelloInterfaceStub();
				stub._Set_Delegate(((ObjectImpl) obj)._Get_Delegate());
				return stub;
			}
		}
	} // end class HelloInterfaceHelper 
}
