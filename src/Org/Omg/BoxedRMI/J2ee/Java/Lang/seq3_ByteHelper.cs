/*
 * Converts three-level Byte arrays to and from CORBA streams and Any values as a boxed value. The
 * helper builds on seq2_ByteHelper, which builds on seq1_ByteHelper. Read_Value and Write_Value
 * handle one level: a count, then each two-level element through the lower helper. The static Read
 * and Write route through a CORBA 2.3 stream, which calls those instance methods.
 */
using System;
namespace Org.Omg.BoxedRMI.J2ee.Java.Lang{

public class seq3_ByteHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	public static void Insert(Org.Omg.CORBA.Any a, global::J2ee.Java.Lang.Byte[][][] t)
	{
		 a.Insert_Value(t, Type());
	}

	public static global::J2ee.Java.Lang.Byte[][][] Extract(Org.Omg.CORBA.Any a)
	{
		// Extract accepts only an Any whose TypeCode equals this box's; anything else is a MARSHAL
		// error.
		if (!a.Type().Equal(Type()))
			throw new Org.Omg.CORBA.MARSHAL();
		try
		{
			return (global::J2ee.Java.Lang.Byte[][][])a.Extract_Value();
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
        		// Each level adds one box: this TypeCode wraps a sequence of seq2's, which in turn
        		// wraps seq1's.
        		_tc = orb.Create_Value_Box_TC(Id(), "seq3_Byte", orb.Create_Sequence_TC(0, Org.Omg.BoxedRMI.J2ee.Java.Lang.seq2_ByteHelper.Type()));
		}
		return _tc;
	}

	/// <summary>
	/// The repository id is returned by both Id and Get_Id and is stamped into the TypeCode.
	/// </summary>
	private static string _id = "RMI:[[[Ljava.lang.Byte;:AE902D8AD76BAB65:9C4E6084EE50F51C";

	public static string Id()
	{
		return _id;
	}

	public static global::J2ee.Java.Lang.Byte[][][] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (global::J2ee.Java.Lang.Byte[][][])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq3_ByteHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,global::J2ee.Java.Lang.Byte[][][] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq3_ByteHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		global::J2ee.Java.Lang.Byte[][][] tmp = null;
		// Reading must mirror Write_Value: first the outer count, then that many seq2 boxes.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new global::J2ee.Java.Lang.Byte[tmpLength][][];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq2_ByteHelper.Read(_is);
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		global::J2ee.Java.Lang.Byte[][][] valueX = (global::J2ee.Java.Lang.Byte[][][]) value;
		// A three-element outer array writes 3, then each element as a seq2 box via its helper's
		// static Write.
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			Org.Omg.BoxedRMI.J2ee.Java.Lang.seq2_ByteHelper.Write(os, valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq3_ByteHelper
} // namespace Org.Omg.BoxedRMI.J2ee.Java.Lang
