/*
 * Marshals double arrays as a CORBA value box. Read and Write hand a new helper to the 2.3 stream,
 * which calls back Read_Value or Write_Value for the body: a ulong count followed by one IDL
 * double per element.
 */
using System;
namespace Org.Omg.BoxedRMI{

/// <summary>
/// Boxed-value helper for double[]: a sequence of IDL double.
/// </summary>
public class seq1_doubleHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	private static string _id = "RMI:[D:0000000000000000";

	public static string Id()
	{
		return _id;
	}

	public static double[] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (double[])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.seq1_doubleHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,double[] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.seq1_doubleHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		double[] tmp = null;
		// A count of 0 gives an empty array and reads nothing more.
		int tmpLength = (int)_is.Read_ULong();
		tmp = new double[tmpLength];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = _is.Read_Double();
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		double[] valueX = (double[]) value;
		// For {1.5, 2.0} this writes the count 2 and then the two doubles.
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			os.Write_Double(valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq1_doubleHelper
} // namespace Org.Omg.BoxedRMI
