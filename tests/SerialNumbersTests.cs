/*
 * Checks how TSerialNumber classifies serial and NIP pairs written to the local-machine registry:
 * a demo serial, a dashed NIP, and NIPs of the wrong length or containing a letter. Install writes
 * both values before constructing each object under test.
 */
using Microsoft.Win32;
using SerialNumbers;
using Xunit;

namespace Tests
{
	public class SerialNumbersTests
	{
		static TSerialNumber Install(string serial, string nip)
		{
			Fresh.Registry();
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Northwind\Jupiter 2006 Pro"))
			{
				key.SetValue("Serial", serial);
				key.SetValue("NIP", nip);
			}
			return new TSerialNumber();
		}

		[Fact]
		public void DemoSerialGivesTheDemoState()
		{
			TSerialNumber sn = Install("ser-demo", "");
			Assert.Equal("DEMO", sn.GetSerial());
			Assert.True(sn.IsValid());
			Assert.True(sn.IsDemo());
			Assert.False(sn.IsFull());
		}

		[Fact]
		public void SerialWithDashedNipIsRefusedByTheVerifier()
		{
			TSerialNumber sn = Install("ABCD-EFGH", "123-456-78-90");
			Assert.False(sn.IsValid());
			Assert.False(sn.IsFull());
			Assert.False(sn.IsDemo());
		}

		[Fact]
		public void NipOfAnotherLengthOrWithANonDigitLeavesItNotValid()
		{
			// Each assertion calls Install again, so every case starts from its own freshly
			// written values.
			Assert.False(Install("ABCD-EFGH", "12345").IsValid());
			Assert.False(Install("ABCD-EFGH", "12345678a0").IsValid());
		}
	}
}
