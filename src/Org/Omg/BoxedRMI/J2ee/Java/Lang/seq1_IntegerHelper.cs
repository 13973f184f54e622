/*
 * Marshals Integer arrays as a CORBA value box. The static Read and Write give the 2.3 stream a
 * fresh helper, and the stream calls back Read_Value or Write_Value for the body: a ulong element
 * count followed by each element through IntegerHelper. Get_Id returns the same repository id as
 * Id.
 */
using System;
namespace Org.Omg.BoxedRMI.J2ee.Java.Lang{

/// <summary>
/// Boxed-value helper for Integer[]: a sequence of java.lang.Integer values.
/// </summary>
public class seq1_IntegerHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	private static string _id = "RMI:[Ljava.lang.Integer;:0000000000000000";

	public static string Id()
	{
		return _id;
	}

	public static global::J2ee.Java.Lang.Integer[] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (global::J2ee.Java.Lang.Integer[])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_IntegerHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,global::J2ee.Java.Lang.Integer[] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.J2ee.Java.Lang.seq1_IntegerHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		global::J2ee.Java.Lang.Integer[] tmp = null;
		// The ulong count is cast to int, so a count above int.MaxValue turns negative and the
		// array allocation then throws.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new global::J2ee.Java.Lang.Integer[tmpLength];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = global::J2ee.Java.Lang.IntegerHelper.Read(_is);
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		global::J2ee.Java.Lang.Integer[] valueX = (global::J2ee.Java.Lang.Integer[]) value;
		// An empty array writes only the count 0.
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			global::J2ee.Java.Lang.IntegerHelper.Write(os, valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq1_IntegerHelper
} // namespace Org.Omg.BoxedRMI.J2ee.Java.Lang
