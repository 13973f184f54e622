/*
 * Marshals long arrays as a CORBA value box. C# long is the 64-bit IDL long long, so elements use
 * Read_LongLong and Write_LongLong after a ulong count. The static Read and Write give the 2.3
 * stream a new helper, which it calls back for the body.
 */
using System;
namespace Org.Omg.BoxedRMI{

/// <summary>
/// Boxed-value helper for long[]: a sequence of IDL long long.
/// </summary>
public class seq1_long_longHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	private static string _id = "RMI:[J:0000000000000000";

	public static string Id()
	{
		return _id;
	}

	public static long[] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (long[])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.seq1_long_longHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,long[] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.seq1_long_longHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		long[] tmp = null;
		// The count cast to int turns negative above int.MaxValue, and the allocation then throws.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new long[tmpLength];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = _is.Read_LongLong();
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		long[] valueX = (long[]) value;
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			os.Write_LongLong(valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq1_long_longHelper
} // namespace Org.Omg.BoxedRMI
