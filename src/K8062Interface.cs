/*
 * Drives one DMX output through the native wrapper. Enabling starts the device and disabling stops
 * it. Every channel write is forwarded at once.
 */
using DMXLIB;

namespace org.symefen.lumos.Kernel.DMX
{
	public class K8062Interface : AbstractDMXInterface
	{
		#region Implementation of AbstractDMXInterface

		public K8062Interface(DMXInterfaceMetadata meta) : base(meta)
		{

		}

		protected override void DisposeHook()
		{
		}

		#endregion

		public override ESendMode SendMode
		{
			get { return ESendMode.IMMEDIATE; }
		}

		protected override void OnEnable()
		{
			VellemanWrapper.StartDevice();
		}

		protected override void OnDisable()
		{
			VellemanWrapper.StopDevice();
		}
		protected override void SendDMXInternal(int port, int address, byte value)
		{
			// Callers use zero-based addresses and the native call counts channels from one, so
			// address 0 becomes channel 1. The port argument is ignored.
			VellemanWrapper.SetData(address + 1, value);
		}
	}
}
