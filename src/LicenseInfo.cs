using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Selvorix.Licensing
{

/// <summary>
/// A product's licence: the key in keyName.lic, checked against the RSA public key in the licence parameters.
/// </summary>
public class LicenseInfo
{
    private string productName;
    private string serialNumber;

    public LicenseInfo(string keyName, string licenseParameters)
    {
        XElement parameters = XElement.Parse(licenseParameters);
        productName = (string)parameters.Element("ProductName");
        try
        {
            // A key is a serial number and a base64 signature of it, with a colon between them.
            string[] key = File.ReadAllText(keyName + ".lic").Trim().Split(':');
            using (RSA rsa = RSA.Create())
            {
                rsa.FromXmlString(parameters.Element("RSAKeyValue").ToString());
                if (rsa.VerifyData(Encoding.UTF8.GetBytes(key[0]), Convert.FromBase64String(key[1]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                {
                    serialNumber = key[0];
                }
            }
        }
        catch (Exception)
        {
            // A missing or unreadable key leaves the product unlicensed.
        }
    }

    public override string ToString()
    {
        if (serialNumber == null)
        {
            return productName + ": not licensed";
        }
        return productName + ": licensed, serial number " + serialNumber;
    }
}

}
