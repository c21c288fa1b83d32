// Stand-in for the lighting program's DMX library: what the plug-in and the program use of it.
using System;
using System.Collections.Generic;

namespace DMXLIB
{
	public enum ESendMode
	{
		IMMEDIATE
	}

	public class DMXPortMetadata
	{
		public static DMXPortMetadata GetOutputPort(int port)
		{
			return new DMXPortMetadata();
		}
	}

	public class DMXInterfaceMetadata
	{
		public DMXInterfaceMetadata(string vendorID, string type, string name, string manufacturer, string displayName, string description, IReadOnlyList<DMXPortMetadata> ports, bool input, bool output)
		{
		}
	}

	public interface IDMXInterface : IDisposable
	{
		void Enable();
		void Disable();
		void SendDMX(int port, int address, byte value);
	}

	public abstract class AbstractDMXInterface : IDMXInterface
	{
		internal Action<IDMXInterface> Disposing;

		protected AbstractDMXInterface(DMXInterfaceMetadata meta)
		{
		}

		public abstract ESendMode SendMode { get; }
		protected abstract void OnEnable();
		protected abstract void OnDisable();
		protected abstract void SendDMXInternal(int port, int address, byte value);
		protected abstract void DisposeHook();

		public void Enable()
		{
			OnEnable();
		}

		public void Disable()
		{
			OnDisable();
		}

		public void SendDMX(int port, int address, byte value)
		{
			SendDMXInternal(port, address, value);
		}

		public void Dispose()
		{
			Disposing?.Invoke(this);
			Disposing = null;
			DisposeHook();
		}
	}

	public abstract class AbstractDMXInterfaceFactory
	{
		public abstract string VendorID { get; }
		public abstract IEnumerable<DMXInterfaceMetadata> Interfaces { get; }
		protected abstract IDMXInterface CreateInterfaceInternal(DMXInterfaceMetadata meta);
		protected abstract void OnInterfaceDisposing(IDMXInterface sender);

		public IDMXInterface CreateInterface(DMXInterfaceMetadata meta)
		{
			IDMXInterface created = CreateInterfaceInternal(meta);
			if (created is AbstractDMXInterface dmxInterface)
			{
				dmxInterface.Disposing = OnInterfaceDisposing;
			}
			return created;
		}
	}
}
