/*
 * Marshals int arrays as a CORBA value box. C# int is the 32-bit IDL long, so each element goes
 * through Read_Long and Write_Long after a ulong count. The static Read and Write pass a new
 * helper to the 2.3 stream, which calls back Read_Value and Write_Value.
 */
using System;
namespace Org.Omg.BoxedRMI{

/// <summary>
/// Boxed-value helper for int[]: a sequence of IDL long.
/// </summary>
public class seq1_longHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	private static string _id = "RMI:[I:0000000000000000";

	public static string Id()
	{
		return _id;
	}

	public static int[] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (int[])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.seq1_longHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,int[] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.seq1_longHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		int[] tmp = null;
		int tmpLength = (int)_is.Read_ULong();
		tmp = new int[tmpLength];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = _is.Read_Long();
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		int[] valueX = (int[]) value;
		// For {7, 9} this writes the count 2, then 7 and 9 as IDL longs.
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			os.Write_Long(valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq1_longHelper
} // namespace Org.Omg.BoxedRMI
