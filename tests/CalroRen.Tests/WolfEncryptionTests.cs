/*
 * Round-trips a three-line text file through WolfEncryption: the encrypted file must differ from
 * the plain bytes, and decrypting it must give back the same lines.
 */
using System.IO;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	public class WolfEncryptionTests
	{
		[Fact]
		public void EncryptedDefinitionFileReadsBackLineForLine()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			string plain = Path.Combine(dir, "plain.txt"), enc = Path.Combine(dir, "enc.dat"), back = Path.Combine(dir, "back.txt");
			File.WriteAllLines(plain, new[] { "APPNAME=CalroRen", "VERSION=5.10", "CMD_PING=0x50" });
			WolfEncryption w = new WolfEncryption();
			w.EncryptFile(plain, enc);
			Assert.NotEqual(File.ReadAllBytes(plain), File.ReadAllBytes(enc));
			w.DecryptFile(enc, back);
			// Comparing lines rather than bytes keeps line endings out of the check.
			Assert.Equal(File.ReadAllLines(plain), File.ReadAllLines(back));
		}
	}
}
