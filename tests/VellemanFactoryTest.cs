/*
 * Checks that the factory lists its one interface only while none is live: after creation the list
 * is empty and reusing the metadata returns null, until disposing frees it again.
 */
using System.Linq;
using DMXLIB;
using org.symefen.lumos.Kernel.DMX;
using Xunit;

namespace Tests
{
	public class VellemanFactoryTest
	{
		[Fact]
		public void OffersItsInterfaceOnlyWhileFree()
		{
			var factory = new VellemanFactory();
			DMXInterfaceMetadata meta = factory.Interfaces.Single();
			IDMXInterface created = factory.CreateInterface(meta);
			Assert.IsType<K8062Interface>(created);
			Assert.Empty(factory.Interfaces);
			Assert.Null(factory.CreateInterface(meta));
			created.Dispose();
			Assert.IsType<K8062Interface>(factory.CreateInterface(factory.Interfaces.Single()));
		}
	}
}
