/*
 * Checks a licence file in stages and records each stage in LicenseStatus. The file must exist and
 * decode from Base64 to XML. It must carry exactly one XML signature, and that signature must
 * verify against the RSA public key file before the XML is deserialized into T. After that, the
 * licence's UID is compared with this machine's request code, and T.ExtraValidation sets the
 * expiry and blacklist flags. License and LicenseStatus only mean something after
 * CheckLicenseStatus has run, because the constructor sets empty ones. SaveLicenseLic and
 * DeleteLicenseLic only write or remove the file, so a new check is needed to see their effect.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace SyreMex.Core
{
    /// <summary>
    /// Reads the licence file (the licence code: Base64 of the licence XML with an enveloped XML
    /// signature), verifies it with the public key file (RSA key XML) and fills LicenseStatus.
    /// </summary>
    public class SyreMexManagerPublic<T> where T : LicenseEntity, new()
    {
        private readonly string m_szProductName;
        private readonly string m_szLicensePath;
        private readonly string m_szPublicKeyPath;

        public SyreMexManagerPublic(string productName, string licensePath, string publicKeyPath)
        {
            m_szProductName = productName;
            m_szLicensePath = licensePath;
            m_szPublicKeyPath = publicKeyPath;
            License = new T();
            LicenseStatus = new LicenseStatus();
        }

        public T License { get; private set; }

        public LicenseStatus LicenseStatus { get; private set; }

        public void CheckLicenseStatus()
        {
            // Each check starts from a fresh licence and status, so a failed check never keeps the
            // values of an earlier successful one.
            License = new T();
            LicenseStatus = new LicenseStatus();

            LicenseStatus.Pass01_Exist = File.Exists(m_szLicensePath);
            if (!LicenseStatus.Pass01_Exist)
            {
                LicenseStatus.ErrorMessage = "Keine Lizenzdatei gefunden: " + m_szLicensePath;
                return;
            }

            try
            {
                // PreserveWhitespace keeps the XML exactly as it was signed; dropping whitespace
                // would change the signed content and make CheckSignature fail.
                XmlDocument document = new XmlDocument { PreserveWhitespace = true };
                // Trim drops surrounding line breaks of the stored text. Bad Base64 throws
                // FormatException and bad XML throws XmlException, and both are caught below.
                document.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(m_szLicensePath).Trim())));

                XmlNodeList signatures = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
                // Anything other than exactly one signature element is refused, so the element
                // that is checked is also the one removed before deserializing.
                if (signatures.Count != 1 || !File.Exists(m_szPublicKeyPath))
                {
                    LicenseStatus.ErrorMessage = "Die Lizenz ist nicht signiert oder der öffentliche Schlüssel fehlt.";
                    return;
                }

                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(File.ReadAllText(m_szPublicKeyPath));
                    SignedXml signedXml = new SignedXml(document);
                    signedXml.LoadXml((XmlElement)signatures[0]);
                    // CheckSignature is given the key from the public key file, so only a
                    // signature made with the matching private key passes.
                    LicenseStatus.Pass02_ReadAndVerified = signedXml.CheckSignature(rsa);
                }
                if (!LicenseStatus.Pass02_ReadAndVerified)
                {
                    LicenseStatus.ErrorMessage = "Die Lizenz ist ungültig.";
                    return;
                }

                // The signature element is removed so that the XmlSerializer sees only the licence
                // fields of T.
                document.DocumentElement.RemoveChild(signatures[0]);
                using (XmlNodeReader reader = new XmlNodeReader(document))
                    License = (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
            catch (Exception ex) when (ex is FormatException || ex is XmlException || ex is CryptographicException || ex is InvalidOperationException)
            {
                // Pass02 is reset here because the exception can come after a successful signature
                // check, from the deserialization into T (InvalidOperationException).
                LicenseStatus.Pass02_ReadAndVerified = false;
                LicenseStatus.ErrorMessage = "Die Lizenz kann nicht gelesen werden: " + ex.Message;
                return;
            }

            // OrdinalIgnoreCase lets a request code stored in a different letter case still match.
            LicenseStatus.Pass03_ValidSystem = string.Equals(License.UID, GenerateUID(), StringComparison.OrdinalIgnoreCase);
            Status status = License.ExtraValidation();
            // Each flag is true when its check passed. For example, OUTOFDATE clears only
            // Pass05_Expired, and the base VALID leaves all three flags true.
            LicenseStatus.Pass04_Expirable = status != Status.NOEXPIREDATE;
            LicenseStatus.Pass05_Expired = status != Status.OUTOFDATE;
            LicenseStatus.Pass06_Blacklist = status != Status.BLACKLIST;

            // Only one message is kept, in this order of priority: foreign system, expired, no
            // expiry date. A blacklisted licence sets no message here.
            if (!LicenseStatus.Pass03_ValidSystem)
                LicenseStatus.ErrorMessage = "Die Lizenz gehört zu einem anderen System.";
            else if (!LicenseStatus.Pass05_Expired)
                LicenseStatus.ErrorMessage = "Die Lizenz ist abgelaufen.";
            else if (!LicenseStatus.Pass04_Expirable)
                LicenseStatus.ErrorMessage = "Die Lizenz hat kein Ablaufdatum.";
        }

        /// <summary>
        /// Request code of this system: product name and machine name, hashed, in Base36.
        /// </summary>
        public string GenerateUID()
        {
            using (SHA256 sha = SHA256.Create())
            {
                // Only the first 8 bytes of the hash are used, read as an unsigned 64-bit number
                // in the machine's byte order, so the code changes whenever the product name or
                // the machine name changes.
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(m_szProductName + "|" + Environment.MachineName));
                return Base36Service.Encode(BitConverter.ToUInt64(hash, 0));
            }
        }

        public Status SaveLicenseLic(string licenseValue)
        {
            try
            {
                File.WriteAllText(m_szLicensePath, licenseValue);
                return Status.LICENSELICSAVED;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                // A failing path, permission or I/O operation gives INVALID instead of an
                // exception.
                return Status.INVALID;
            }
        }

        public Status DeleteLicenseLic()
        {
            if (!File.Exists(m_szLicensePath))
                return Status.NOLICENSEFILE;
            // Errors from File.Delete, such as a locked file, are not caught here and reach the
            // caller.
            File.Delete(m_szLicensePath);
            return Status.LICENSELICDELETED;
        }
    }
}
