/*
 * Marshals short arrays as a CORBA value box: a ulong count followed by one IDL short per element.
 * The static Read and Write hand a new helper to the 2.3 stream, which calls back Read_Value and
 * Write_Value for the body. Get_Id gives the same id as Id.
 */
using System;
namespace Org.Omg.BoxedRMI{

/// <summary>
/// Boxed-value helper for short[]: a sequence of IDL short.
/// </summary>
public class seq1_shortHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	private static string _id = "RMI:[S:0000000000000000";

	public static string Id()
	{
		return _id;
	}

	public static short[] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (short[])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.seq1_shortHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,short[] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.seq1_shortHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		short[] tmp = null;
		// A count of 0 yields an empty array with no shorts read.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new short[tmpLength];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = _is.Read_Short();
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		short[] valueX = (short[]) value;
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			os.Write_Short(valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq1_shortHelper
} // namespace Org.Omg.BoxedRMI
