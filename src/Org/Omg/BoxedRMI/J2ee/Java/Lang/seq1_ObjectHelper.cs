/*
 * Marshals java.lang.Object arrays, held as arrays of Any, as a CORBA value box. The 2.3 stream
 * handles the box and calls back Read_Value or Write_Value, which carry a ulong count and then
 * each Any through ObjectHelper.
 */
using System;
namespace Org.Omg.BoxedRMI.J2ee.Java.Lang{

/// <summary>
/// Boxed-value helper for java.lang.Object[]: a sequence of Any values.
/// </summary>
public class seq1_ObjectHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	private static string _id = "RMI:[Ljava.lang.Object;:0000000000000000";

	public static string Id()
	{
		return _id;
	}

	public static Org.Omg.CORBA.Any[] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (Org.Omg.CORBA.Any[])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_ObjectHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,Org.Omg.CORBA.Any[] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_ObjectHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		Org.Omg.CORBA.Any[] tmp = null;
		// Elements are read one after another in array order, so the count must equal the number
		// of Any values that follow it.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new Org.Omg.CORBA.Any[tmpLength];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = global::J2ee.Java.Lang.ObjectHelper.Read(_is);
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		// A value that is not an Any array fails this cast with InvalidCastException before
		// anything is written.
		Org.Omg.CORBA.Any[] valueX = (Org.Omg.CORBA.Any[]) value;
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			global::J2ee.Java.Lang.ObjectHelper.Write(os, valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq1_ObjectHelper
} // namespace Org.Omg.BoxedRMI.J2ee.Java.Lang
