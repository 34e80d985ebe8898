/*
 * Ties each instance's lifetime to Module1: the constructor calls Initialize and builds a
 * LicenseInfo, and Dispose calls Shutdown, so Dispose ends what the constructor began.
 */
using System;
using Selvorix.Licensing;

namespace Selvorix.Video
{

public class VideoServer : IDisposable
{
    private LicenseInfo LicenseInfo;

    public VideoServer()
    {
        Module1.Initialize();
LicenseInfo = new LicenseInfo("video2flash_sdk111", "<EncryptedLicenseParameters><ProductName>Video2Flash SDK</ProductName><RSAKeyValue><Modulus>YOUR_LICENSE_MODULUS</Modulus><Exponent>AQAB</Exponent></RSAKeyValue><DesignSignature>YOUR_DESIGN_SIGNATURE</DesignSignature><RuntimeSignature>YOUR_RUNTIME_SIGNATURE</RuntimeSignature><KeyStrength>7</KeyStrength></EncryptedLicenseParameters>");
    }

    private void ShutdownModule()
    {
        Module1.Shutdown();
    }

    public string GetLicenseInfo()
    {
        return LicenseInfo.ToString();
    }

    protected virtual void Dispose(bool disposing)
    {   
        // Only the explicit Dispose path, where disposing is true, shuts the module down; a call
        // with false does nothing.
        if (disposing)
        {
            ShutdownModule();
        }
    }    

    public void Dispose()
    {
        Dispose(true);
        // Cleanup has already run, so the runtime need not finalize this object.
        GC.SuppressFinalize(this);
    }

}

}
