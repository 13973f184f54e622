/*
 * Marshals arrays of the boxed Byte type as a CORBA value box. Read and Write pass a new helper
 * instance to the 2.3 stream, which handles the value header and calls back Read_Value or
 * Write_Value for the body: a ulong count, then each element through ByteHelper. Type builds the
 * box TypeCode once and reuses it.
 */
using System;
namespace Org.Omg.BoxedRMI.J2ee.Java.Lang{

/// <summary>
/// Boxed-value helper for Byte[]: a sequence of java.lang.Byte values, the innermost level of seq2 to seq5.
/// </summary>
public class seq1_ByteHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
        private static Org.Omg.CORBA.TypeCode _tc = null;

	public static Org.Omg.CORBA.TypeCode Type()
	{
                // Built on first call and cached; the element type is the java.lang.Byte value.
                if (_tc == null)
                {
        		Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        		// A bound of 0 declares an unbounded sequence, in line with any count that
        		// Read_Value accepts.
        		_tc = orb.Create_Value_Box_TC(Id(), "seq1_Byte", orb.Create_Sequence_TC(0, global::J2ee.Java.Lang.ByteHelper.Type()));
		}
		return _tc;
	}

	private static string _id = "RMI:[Ljava.lang.Byte;:AE902D8AD76BAB65:9C4E6084EE50F51C";

	public static string Id()
	{
		return _id;
	}

	public static global::J2ee.Java.Lang.Byte[] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (global::J2ee.Java.Lang.Byte[])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_ByteHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,global::J2ee.Java.Lang.Byte[] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_ByteHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		global::J2ee.Java.Lang.Byte[] tmp = null;
		// The count comes first on the wire; a count of 0 yields an empty array and reads no
		// elements.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new global::J2ee.Java.Lang.Byte[tmpLength];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = global::J2ee.Java.Lang.ByteHelper.Read(_is);
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		global::J2ee.Java.Lang.Byte[] valueX = (global::J2ee.Java.Lang.Byte[]) value;
		// A two-element array writes 2 and then two Byte values, the layout Read_Value expects.
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			global::J2ee.Java.Lang.ByteHelper.Write(os, valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq1_ByteHelper
} // namespace Org.Omg.BoxedRMI.J2ee.Java.Lang
