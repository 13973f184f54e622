/*
 * Marshals float arrays as a CORBA value box. Read and Write hand a new helper to the 2.3 stream,
 * which calls back Read_Value or Write_Value for the body: a ulong count followed by one IDL float
 * per element.
 */
using System;
namespace Org.Omg.BoxedRMI{

/// <summary>
/// Boxed-value helper for float[]: a sequence of IDL float.
/// </summary>
public class seq1_floatHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	private static string _id = "RMI:[F:0000000000000000";

	public static string Id()
	{
		return _id;
	}

	public static float[] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (float[])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.seq1_floatHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,float[] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.seq1_floatHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		float[] tmp = null;
		// A count of 0 returns an empty array and reads nothing more from the stream.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new float[tmpLength];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = _is.Read_Float();
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		float[] valueX = (float[]) value;
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			os.Write_Float(valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq1_floatHelper
} // namespace Org.Omg.BoxedRMI
