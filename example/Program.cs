/*
 * Enables the factory's first interface, sends each address-and-value argument pair to port zero,
 * then disables and disposes it.
 */
using System.Linq;
using DMXLIB;
using org.symefen.lumos.Kernel.DMX;

var factory = new VellemanFactory();
IDMXInterface dmx = factory.CreateInterface(factory.Interfaces.First());
dmx.Enable();
// A trailing argument without a value is skipped.
for (int i = 0; i + 1 < args.Length; i += 2)
{
	dmx.SendDMX(0, int.Parse(args[i]), byte.Parse(args[i + 1]));
}
dmx.Disable();
dmx.Dispose();
