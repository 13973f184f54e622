/*
 * Converts five-level Byte arrays to and from CORBA streams and Any values as a boxed value. It
 * sits at the top of the seq1 to seq5 chain: its instance methods write or read a count, then
 * delegate each element to seq4_ByteHelper. Type caches a value-box TypeCode built over the seq4
 * box. Insert stores an array in an Any under that TypeCode, and Extract reads it back only when
 * the TypeCodes agree.
 */
using System;
namespace Org.Omg.BoxedRMI.J2ee.Java.Lang{

public class seq5_ByteHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	public static void Insert(Org.Omg.CORBA.Any a, global::J2ee.Java.Lang.Byte[][][][][] t)
	{
		 // Insert tags the value with this box's TypeCode, which is what Extract later checks.
		 a.Insert_Value(t, Type());
	}

	public static global::J2ee.Java.Lang.Byte[][][][][] Extract(Org.Omg.CORBA.Any a)
	{
		if (!a.Type().Equal(Type()))
			throw new Org.Omg.CORBA.MARSHAL();
		try
		{
			return (global::J2ee.Java.Lang.Byte[][][][][])a.Extract_Value();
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
        		// The TypeCode chain here reaches five boxes deep, each created once and cached by
        		// its own helper.
        		_tc = orb.Create_Value_Box_TC(Id(), "seq5_Byte", orb.Create_Sequence_TC(0, Org.Omg.BoxedRMI.J2ee.Java.Lang.seq4_ByteHelper.Type()));
		}
		return _tc;
	}

	private static string _id = "RMI:[[[[[Ljava.lang.Byte;:AE902D8AD76BAB65:9C4E6084EE50F51C";

	public static string Id()
	{
		return _id;
	}

	public static global::J2ee.Java.Lang.Byte[][][][][] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		// The result is cast to the five-level array type the instance Read_Value produces.
		return (global::J2ee.Java.Lang.Byte[][][][][])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq5_ByteHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,global::J2ee.Java.Lang.Byte[][][][][] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq5_ByteHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		global::J2ee.Java.Lang.Byte[][][][][] tmp = null;
		// Each of the counted elements is read as a complete seq4 box, recursing down to seq1.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new global::J2ee.Java.Lang.Byte[tmpLength][][][][];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = Org.Omg.BoxedRMI.J2ee.Java.Lang.seq4_ByteHelper.Read(_is);
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		global::J2ee.Java.Lang.Byte[][][][][] valueX = (global::J2ee.Java.Lang.Byte[][][][][]) value;
		// A 1-element outer array writes 1, then its element through seq4_ByteHelper.Write, which
		// repeats the pattern a level lower.
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			Org.Omg.BoxedRMI.J2ee.Java.Lang.seq4_ByteHelper.Write(os, valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq5_ByteHelper
} // namespace Org.Omg.BoxedRMI.J2ee.Java.Lang
