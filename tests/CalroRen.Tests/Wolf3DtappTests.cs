/*
 * Checks that the application definition file copied next to the test assembly loads through
 * Wolf3Dtapp. It must report itself as a version 5 application of version 5.10 that is neither of
 * the two other kinds, and its Params must carry the expected command and response bytes.
 */
using System;
using System.IO;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	public class Wolf3DtappTests
	{
		[Fact]
		public void ShippedApplicationDefinitionIsAVersion5AppWithTheECUCommands()
		{
			// Load encrypts and deletes the plain file, so the shipped copy goes to a fresh folder.
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, frmMain.strTapp), Path.Combine(dir, frmMain.strTapp));
			Wolf3Dtapp tapp = new Wolf3Dtapp(dir);
			// ErrorText is the assertion message, so a failed load reports its reason.
			Assert.True(tapp.Load(), tapp.ErrorText);
			Assert.True(tapp.IsVersion5());
			Assert.False(tapp.IsDieselGas() || tapp.IsCalmetro());
			Assert.Equal("5.10", tapp.Version);
			CommParams cp = tapp.Params;
			Assert.Equal(new byte[] { 0x50, 0xAA, 0x49, 0x52, 0x45, 0x57, 0x4E }, new[] { cp.ECU_COMMAND_PING, cp.ECU_RESPONSE_PING, cp.ECU_COMMAND_INFORMATION,
				cp.ECU_COMMAND_READ_RAM, cp.ECU_COMMAND_READ_EEPROM, cp.ECU_COMMAND_WRITE_EEPROM, cp.ECU_COMMAND_NEW_DATA });
		}
	}
}
