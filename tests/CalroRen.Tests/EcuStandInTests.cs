/*
 * Drives IxtaRioComms on COM1 against a simulated ECU whose EEPROM and RAM are files in a
 * temporary directory. The constructor writes seeded random images and sets the command bytes.
 * Connect then names the images and version text through the CALROREN_ECU_* environment variables,
 * and only after that opens the port and pulls the chain. Reads must return the image contents,
 * and writes must land in the EEPROM file. Dispose closes the port, clears the variables and
 * deletes the directory.
 */
using System;
using System.IO;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	/// <summary>
	/// IxtaRioComms on COM1, which the serial-port stand-in (stubs/ecu) leads to its simulated ECU
	/// when the CALROREN_ECU_* settings name its images.
	/// </summary>
	public class EcuStandInTests : IDisposable
	{
		/// <summary>
		/// A random name under the temp path, so every test instance that xUnit creates gets its
		/// own images.
		/// </summary>
		private readonly string m_strDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly string m_strEeprom;
		private readonly string m_strRam;
		/// <summary>
		/// 0x10000 bytes, 64 KiB, for each image.
		/// </summary>
		private readonly byte[] m_Eeprom = new byte[0x10000];
		private readonly byte[] m_Ram = new byte[0x10000];
		private readonly IxtaRioComms m_Comms = new IxtaRioComms();

		public EcuStandInTests()
		{
			Directory.CreateDirectory(m_strDir);
			m_strEeprom = Path.Combine(m_strDir, "eeprom.bin");
			m_strRam = Path.Combine(m_strDir, "ram.bin");
			// The fixed seeds 5 and 6 give the same bytes on every run, and different bytes for
			// EEPROM and RAM.
			new Random(5).NextBytes(m_Eeprom);
			new Random(6).NextBytes(m_Ram);
			File.WriteAllBytes(m_strEeprom, m_Eeprom);
			File.WriteAllBytes(m_strRam, m_Ram);

			// The command bytes of CalroRen's tapp file
			CommParams p = new CommParams("COM1", 38400);
			p.ECU_COMMAND_PING = 0x50;
			p.ECU_RESPONSE_PING = 0xAA;
			p.ECU_COMMAND_INFORMATION = 0x49;
			p.ECU_COMMAND_READ_RAM = 0x52;
			p.ECU_COMMAND_READ_EEPROM = 0x45;
			p.ECU_COMMAND_WRITE_EEPROM = 0x57;
			p.ECU_COMMAND_NEW_DATA = 0x4E;
			m_Comms.Params = p;
		}

		public void Dispose()
		{
			m_Comms.CloseComms();
			// The process environment is shared by all tests, so all four variables are cleared.
			foreach (string s in new[] { "EEPROM", "RAM", "VERSION", "TEXT" })
				Environment.SetEnvironmentVariable("CALROREN_ECU_" + s, null);
			Directory.Delete(m_strDir, true);
		}

		private void Connect()
		{
			Environment.SetEnvironmentVariable("CALROREN_ECU_EEPROM", m_strEeprom);
			Environment.SetEnvironmentVariable("CALROREN_ECU_RAM", m_strRam);
			Environment.SetEnvironmentVariable("CALROREN_ECU_VERSION", "5.10");
			Environment.SetEnvironmentVariable("CALROREN_ECU_TEXT", "Bench board 7");
			// The variables must be set before OpenComms, and PullChain must follow a successful
			// open.
			Assert.True(m_Comms.OpenComms());
			Assert.True(m_Comms.PullChain());
		}

		[Fact]
		public void PingFindsTheEcuOnlyWhenItIsThere()
		{
			Environment.SetEnvironmentVariable("CALROREN_ECU_EEPROM", null);
			// With no EEPROM image named, the port fails to open and LastErr is 2.
			Assert.False(m_Comms.OpenComms());
			Assert.Equal(2, m_Comms.LastErr);
			Assert.False(m_Comms.Ping());

			Connect();
			Assert.True(m_Comms.Ping());

			// A device that answers the ping with another byte is not the ECU.
			m_Comms.CloseComms();
			// The ECU still answers 0xAA, which is 170 in decimal, so the ping fails with that
			// byte in the message.
			m_Comms.Params.ECU_RESPONSE_PING = 0x55;
			Assert.True(m_Comms.OpenComms());
			Assert.False(m_Comms.Ping());
			Assert.Equal("Bad Ping Response 170", m_Comms.PingErr);
		}

		[Fact]
		public void RetrieveECUInformationYieldsVersionAndText()
		{
			Connect();
			string strVersion = "", strText = "";
			Assert.True(m_Comms.RetrieveECUInformation(ref strVersion, ref strText));
			Assert.Equal("5.10", strVersion);
			// Trailing whitespace in the returned text is ignored.
			Assert.Equal("Bench board 7", strText.TrimEnd());
		}

		[Fact]
		public void ReadECUDataReturnsTheEepromImage()
		{
			Connect();
			// The read is given a main form built on the test's base directory before it starts.
			m_Comms.Main = new frmMain(AppDomain.CurrentDomain.BaseDirectory);
			uint total;
			byte[] map = m_Comms.ReadECUData(0x10000, out total);
			Assert.Equal(0x10000u, total);
			Assert.Equal(m_Eeprom, map);
		}

		[Fact]
		public void SendECUDataChangesTheImageFile()
		{
			Connect();
			// A return of 0 means the three bytes were written at 0x1234 to 0x1236.
			Assert.Equal(0, m_Comms.sendECUData(0x1234, new byte[] { 1, 2, 3 }));
			byte[] image = File.ReadAllBytes(m_strEeprom);
			Assert.Equal(new byte[] { 1, 2, 3 }, new[] { image[0x1234], image[0x1235], image[0x1236] });
			// The next byte and the file's length are left unchanged.
			Assert.Equal(m_Eeprom[0x1237], image[0x1237]);
			Assert.Equal(m_Eeprom.Length, image.Length);
		}

		[Fact]
		public void RamReadsShowTheRamImageAsItChanges()
		{
			Connect();
			byte[] chunk;
			// Byte 0 matches RAM at 0x60 and byte 31 matches 0x7F, so area 3 is the 32 bytes
			// starting at 3 × 32 = 0x60.
			Assert.True(m_Comms.ReadArea(3, out chunk));
			Assert.Equal(m_Ram[0x60], chunk[0]);
			Assert.Equal(m_Ram[0x7F], chunk[31]);

			// The file is changed after connecting, and later reads see the new bytes.
			m_Ram[0x60]++;
			m_Ram[0x204]++;
			File.WriteAllBytes(m_strRam, m_Ram);
			Assert.True(m_Comms.ReadArea(3, out chunk));
			Assert.Equal(m_Ram[0x60], chunk[0]);
			// Reads 5 bytes from 0x200, so chunk[4] is the byte at 0x204.
			Assert.True(m_Comms.ReadAbsolute(0x200, 5, out chunk));
			Assert.Equal(m_Ram[0x204], chunk[4]);
		}
	}
}
