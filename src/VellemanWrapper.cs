/*
 * Binds four stdcall functions of the native k8062d.dll as static methods, which K8062Interface
 * calls directly.
 */
using System.Runtime.InteropServices;

namespace org.symefen.lumos.Kernel.DMX
{
	public static class VellemanWrapper
	{
		[DllImport("k8062d.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern void StartDevice();

		/// <summary>
		/// Takes a one-based channel number. K8062Interface passes a byte here, so its values stay
		/// within 0 to 255.
		/// </summary>
		[DllImport("k8062d.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetData(int channel, int data);

		[DllImport("k8062d.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetChannelCount(int count);

		[DllImport("k8062d.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern void StopDevice();
	}
}
