/*
 * Converts four-level Byte arrays to and from CORBA streams and Any values as a boxed value. Each
 * call descends one level through seq3_ByteHelper, so a full read or write passes through seq3,
 * seq2 and seq1 in turn. Type caches a value-box TypeCode over an unbounded sequence of the seq3
 * box. Extract compares TypeCodes before casting the stored value.
 */
using System;
namespace Org.Omg.BoxedRMI.J2ee.Java.Lang{

public class seq4_ByteHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	public static void Insert(Org.Omg.CORBA.Any a, global::J2ee.Java.Lang.Byte[][][][] t)
	{
		 a.Insert_Value(t, Type());
	}

	public static global::J2ee.Java.Lang.Byte[][][][] Extract(Org.Omg.CORBA.Any a)
	{
		if (!a.Type().Equal(Type()))
			throw new Org.Omg.CORBA.MARSHAL();
		try
		{
			// The cast can still fail if the Any holds a matching TypeCode but a value of another
			// CLR type; that is reported as MARSHAL.
			return (global::J2ee.Java.Lang.Byte[][][][])a.Extract_Value();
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
        		// Building this TypeCode forces the seq3, seq2 and seq1 TypeCodes to be built and
        		// cached as well.
        		_tc = orb.Create_Value_Box_TC(Id(), "seq4_Byte", orb.Create_Sequence_TC(0, Org.Omg.BoxedRMI.J2ee.Java.Lang.seq3_ByteHelper.Type()));
		}
		return _tc;
	}

	private static string _id = "RMI:[[[[Ljava.lang.Byte;:AE902D8AD76BAB65:9C4E6084EE50F51C";

	public static string Id()
	{
		return _id;
	}

	public static global::J2ee.Java.Lang.Byte[][][][] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		// A new helper instance is passed so the stream can call back into its Read_Value for the
		// contents.
		return (global::J2ee.Java.Lang.Byte[][][][])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq4_ByteHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,global::J2ee.Java.Lang.Byte[][][][] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq4_ByteHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		global::J2ee.Java.Lang.Byte[][][][] tmp = null;
		// The outer length comes first on the wire, as Write_Value below puts it there.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new global::J2ee.Java.Lang.Byte[tmpLength][][][];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq3_ByteHelper.Read(_is);
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		global::J2ee.Java.Lang.Byte[][][][] valueX = (global::J2ee.Java.Lang.Byte[][][][]) value;
		// For an empty outer array only the count 0 is written and the loop is skipped.
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			Org.Omg.BoxedRMI.J2ee.Java.Lang.seq3_ByteHelper.Write(os, valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq4_ByteHelper
} // namespace Org.Omg.BoxedRMI.J2ee.Java.Lang
