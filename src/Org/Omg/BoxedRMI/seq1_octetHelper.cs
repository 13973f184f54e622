/*
 * Marshals byte arrays as a CORBA value box. After a ulong count, each byte is one IDL octet, read
 * and written one element at a time. The static Read and Write give the 2.3 stream a new helper,
 * which calls back Read_Value and Write_Value for the body.
 */
using System;
namespace Org.Omg.BoxedRMI{

/// <summary>
/// Boxed-value helper for byte[]: a sequence of IDL octet.
/// </summary>
public class seq1_octetHelper : Org.Omg.CORBA.Portable.BoxedValueHelper{
	private static string _id = "RMI:[B:0000000000000000";

	public static string Id()
	{
		return _id;
	}

	public static byte[] Read(Org.Omg.CORBA.Portable.InputStream istream)
	{
		return (byte[])((Org.Omg.CORBA_2_3.Portable.InputStream)istream).Read_Value(  new Org.Omg.BoxedRMI.seq1_octetHelper());
	}

	public static void Write(Org.Omg.CORBA.Portable.OutputStream ostream,byte[] value)
	{
		((Org.Omg.CORBA_2_3.Portable.OutputStream)ostream).Write_Value(value,  new Org.Omg.BoxedRMI.seq1_octetHelper());
	}

	public System.Object Read_Value(Org.Omg.CORBA.Portable.InputStream _is)
	{
		byte[] tmp = null;
		int tmpLength = (int)_is.Read_ULong();
		tmp = new byte[tmpLength];
		for (int i=0; i<tmp.Length;i++)
		tmp[i] = _is.Read_Octet();
		return tmp;
	}

	public void Write_Value(Org.Omg.CORBA.Portable.OutputStream os, System.Object value)
	{
		byte[] valueX = (byte[]) value;
		// For {3, 7} this writes the count 2, then the octets 3 and 7.
		os.Write_ULong((uint) valueX.Length);
		for (int i = 0; i < valueX.Length; i++)
			os.Write_Octet(valueX[i]);
	}

	public string Get_Id(){
		return Id();
	}

} // class seq1_octetHelper
} // namespace Org.Omg.BoxedRMI
