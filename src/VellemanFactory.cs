/*
 * Offers at most one K8062 interface at a time. The _instancesLeft counter starts at 1 and gates
 * both the advertised metadata and creation. It drops to 0 on creation and rises again when an
 * interface is disposed.
 */
using System.Collections.Generic;
using DMXLIB;

namespace org.symefen.lumos.Kernel.DMX
{
	public class VellemanFactory : AbstractDMXInterfaceFactory
	{
		public override string VendorID 
		{
			get { return "Velleman"; }
		}

		#region Implementation of IDMXInterfaceFactory

		public override IEnumerable<DMXInterfaceMetadata> Interfaces
		{
			get
			{
				if (_instancesLeft > 0)
				{
					// The metadata declares a single output port, numbered 0.
					yield return new DMXInterfaceMetadata(VendorID, "K8062", "K8062", VendorID, "K8062 / VM116", string.Empty, new List<DMXPortMetadata> { DMXPortMetadata.GetOutputPort(0) }.AsReadOnly(), false, true);
				}
			}
		}

		protected override IDMXInterface CreateInterfaceInternal(DMXInterfaceMetadata meta)
		{
			if (_instancesLeft > 0)
			{
				_instancesLeft--;
				return new K8062Interface(meta);
			}
			// Returns null while the single instance is in use.
			return null;
		}

		protected override void OnInterfaceDisposing(IDMXInterface sender)
		{
			_instancesLeft++;
		}
	
		private int _instancesLeft = 1;
		#endregion
	}
}
