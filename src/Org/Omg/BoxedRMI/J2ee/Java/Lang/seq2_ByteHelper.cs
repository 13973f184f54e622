/*
 * Converts two-level arrays of J2ee.Java.Lang.Byte to and from CORBA streams and Any values as a
 * boxed value. The static Read and Write hand a new helper instance to a CORBA 2.3 stream, which
 * calls back into Read_Value or Write_Value for the body. That body is a count followed by each
 * inner array, handled by seq1_ByteHelper. Type builds the TypeCode once and caches it, and
 * Extract checks an Any against it before casting.
 */
using System;
namespace Org.Omg.BoxedRMI.J2ee.Java.Lang{

public class seq2_ByteHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	public static void Insert(Org.Omg.CORBA.Any a, global::J2ee.Java.Lang.Byte[][] t)
	{
		 a.Insert_Value(t, Type());
	}

	public static global::J2ee.Java.Lang.Byte[][] Extract(Org.Omg.CORBA.Any a)
	{
		// A TypeCode mismatch and a failed cast both surface as MARSHAL, so callers handle one
		// exception type.
		if (!a.Type().Equal(Type()))
			throw new Org.Omg.CORBA.MARSHAL();
		try
		{
			return (global::J2ee.Java.Lang.Byte[][])a.Extract_Value();
		}
		catch(System.InvalidCastException e)
		{
			throw new Org.Omg.CORBA.MARSHAL(e.Message);
		}
	}

        private static Org.Omg.CORBA.TypeCode _tc = null;

	public static Org.Omg.CORBA.TypeCode Type()
	{
                if (_tc == null)
                {
        		Org.Omg.CORBA.ORB orb = Org.Omg.CORBA.ORB.Init();
        		// The box wraps an unbounded sequence (bound 0) of the one-level box, so the first
        		// call here also builds seq1's TypeCode.
        		_tc = orb.Create_Value_Box_TC(Id(), "seq2_Byte", orb.Create_Sequence_TC(0, Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_ByteHelper.Type()));
		}
		return _tc;
	}

	private static string _id = "RMI:[[Ljava.lang.Byte;:AE902D8AD76BAB65:9C4E6084EE50F51C";

	public static string Id()
	{
		return _id;
	}

	public static global::J2ee.Java.Lang.Byte[][] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		// The cast needs a CORBA 2.3 stream; any other stream type throws InvalidCastException
		// here.
		return (global::J2ee.Java.Lang.Byte[][])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq2_ByteHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,global::J2ee.Java.Lang.Byte[][] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq2_ByteHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		global::J2ee.Java.Lang.Byte[][] tmp = null;
		// The count is read as an unsigned long before the outer array is sized, then each slot is
		// filled in order.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new global::J2ee.Java.Lang.Byte[tmpLength][];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_ByteHelper.Read(_is);
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		global::J2ee.Java.Lang.Byte[][] valueX = (global::J2ee.Java.Lang.Byte[][]) value;
		// For a 2x3 array the body is the count 2, then two inner arrays, each written by
		// seq1_ByteHelper.Write.
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_ByteHelper.Write(os, valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq2_ByteHelper
} // namespace Org.Omg.BoxedRMI.J2ee.Java.Lang
