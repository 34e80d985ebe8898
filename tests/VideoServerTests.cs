/*
 * Checks that the server prints the engine's start and shutdown once each, that a missing key file
 * means unlicensed, and that a key signed by a foreign RSA key is refused.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Selvorix.Licensing;
using Xunit;

namespace Selvorix.Video.Tests
{

/// <summary>
/// One class, so that the tests that capture the console never run side by side.
/// </summary>
public class VideoServerTests
{
    [Fact]
    public void ServerStartsAndShutsDownTheEngineOnce()
    {
        // Kept so the console can be restored after capture.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        using (VideoServer server = new VideoServer())
        {
        }
        Console.SetOut(console);
        // With an empty using block, construction and disposal alone must print exactly these two
        // lines, in this order.
        Assert.Equal("Conversion engine started" + Environment.NewLine + "Conversion engine shut down" + Environment.NewLine, output.ToString());
    }

    [Fact]
    public void ServerWithoutKeyFileIsNotLicensed()
    {
        using (VideoServer server = new VideoServer())
        {
            Assert.EndsWith(": not licensed", server.GetLicenseInfo());
        }
    }

    [Fact]
    public void KeySignedByAnotherKeyIsRefused()
    {
        using (RSA publicKey = RSA.Create())
        using (RSA otherKey = RSA.Create())
        {
            // The serial is signed by a key other than the one in the parameters, so verification
            // fails and no serial number is set.
            byte[] signature = otherKey.SignData(Encoding.UTF8.GetBytes("1234"), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            File.WriteAllText("refused.lic", "1234:" + Convert.ToBase64String(signature));
            string parameters = "<EncryptedLicenseParameters><ProductName>Test</ProductName>" + publicKey.ToXmlString(false) + "</EncryptedLicenseParameters>";
            Assert.Equal("Test: not licensed", new LicenseInfo("refused", parameters).ToString());
            File.Delete("refused.lic");
        }
    }
}

}
