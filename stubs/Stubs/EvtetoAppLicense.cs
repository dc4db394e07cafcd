// Replacement for EvtetoAppLicense, the maker's licence library (not to be had): own code, only the
// members TaldaRa calls (GV.cs). A licence is a base64 XML document of the app's LicenseEntity
// subclass, signed as a whole with an enveloped XML signature; it is taken only when that signature
// verifies with the public key of the certificate the app supplies.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Serialization;

namespace EvtetoAppLicense
{
    /// <summary>The outcome of reading a licence; the default is not Good.</summary>
    public enum LicenseStatus { Undefined, Good, Invalid, InvalidRegistration }

    /// <summary>Base of an application's licence type; the subclass adds its own terms.</summary>
    public abstract class LicenseEntity
    {
        protected LicenseEntity() { }

        /// <summary>The application the licence is for; the subclass sets it in its constructor.</summary>
        public string AppName { get; set; }
    }

    public static class LicenseHandler
    {
        static readonly string[] SignatureMethods =
        {
            SignedXml.XmlDsigRSASHA1Url, "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256",
            "http://www.w3.org/2001/04/xmldsig-more#rsa-sha384", "http://www.w3.org/2001/04/xmldsig-more#rsa-sha512",
        };

        static readonly string[] Transforms =
        {
            SignedXml.XmlDsigEnvelopedSignatureTransformUrl, SignedXml.XmlDsigC14NTransformUrl,
            SignedXml.XmlDsigC14NWithCommentsTransformUrl, SignedXml.XmlDsigExcC14NTransformUrl,
        };

        /// <summary>
        /// Reads a licence of type <paramref name="licenseObjType"/> from base64 text. Returns it with
        /// status Good only when its XML signature verifies with the public key of the certificate
        /// <paramref name="certPubKeyData"/> and it names the same application as a new instance of
        /// the type; otherwise returns null with a refusing status and the reason in the message.
        /// </summary>
        public static LicenseEntity ParseLicenseFromBASE64String(Type licenseObjType, string licenseString, byte[] certPubKeyData,
                                                                 out LicenseStatus status, out string message)
        {
            if (licenseObjType == null || !typeof(LicenseEntity).IsAssignableFrom(licenseObjType) || licenseObjType.IsAbstract)
                throw new ArgumentException("The licence type must be a concrete LicenseEntity subclass.", nameof(licenseObjType));
            status = LicenseStatus.Invalid;
            if (string.IsNullOrWhiteSpace(licenseString))
            {
                status = LicenseStatus.InvalidRegistration;
                message = "No licence key was given.";
                return null;
            }
            if (certPubKeyData == null || certPubKeyData.Length == 0)
            {
                message = "No certificate to check the licence with.";
                return null;
            }
            try
            {
                var doc = Load(Convert.FromBase64String(licenseString.Trim()));
                var cert = new X509Certificate2(certPubKeyData);
                if (!Verify(doc, cert.PublicKey.Key, out message))
                    return null;

                var signature = doc.DocumentElement.ChildNodes.OfType<XmlElement>()
                    .Single(e => e.LocalName == "Signature" && e.NamespaceURI == SignedXml.XmlDsigNamespaceUrl);
                doc.DocumentElement.RemoveChild(signature);
                LicenseEntity license;
                using (var reader = new XmlNodeReader(doc))
                    license = (LicenseEntity)new XmlSerializer(licenseObjType).Deserialize(reader);
                var expected = ((LicenseEntity)Activator.CreateInstance(licenseObjType)).AppName;
                if (!string.IsNullOrEmpty(expected) && license.AppName != expected)
                {
                    message = $"The licence is for '{license.AppName}', not for '{expected}'.";
                    return null;
                }
                status = LicenseStatus.Good;
                message = string.Empty;
                return license;
            }
            catch (Exception ex) when (ex is FormatException || ex is XmlException || ex is CryptographicException
                                       || ex is InvalidOperationException || ex is InvalidCastException)
            {
                status = LicenseStatus.Invalid;
                message = "The licence key is not valid: " + ex.Message;
                return null;
            }
        }

        static XmlDocument Load(byte[] bytes)
        {
            var doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            // Read as text (UTF-8 unless a byte order mark says otherwise), so that an encoding
            // named in the XML declaration, e.g. utf-16 from a StringWriter, does not matter.
            string text;
            using (var decoder = new StreamReader(new MemoryStream(bytes), Encoding.UTF8, true))
                text = decoder.ReadToEnd();
            using (var reader = XmlReader.Create(new StringReader(text), settings))
                doc.Load(reader);
            return doc;
        }

        /// <summary>
        /// True when the document holds exactly one signature, a child of the root, that signs the
        /// whole document (one reference, URI "", plain transforms, an RSA method) and verifies.
        /// </summary>
        static bool Verify(XmlDocument doc, AsymmetricAlgorithm key, out string message)
        {
            var signatures = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).OfType<XmlElement>().ToList();
            if (signatures.Count != 1 || signatures[0].ParentNode != doc.DocumentElement)
            {
                message = signatures.Count == 0 ? "The licence is not signed."
                    : signatures.Count > 1 ? "The licence holds more than one signature." : "The licence signature is misplaced.";
                return false;
            }
            var signed = new SignedXml(doc);
            signed.LoadXml(signatures[0]);
            var references = signed.SignedInfo.References.OfType<Reference>().ToList();
            var chain = references.Count == 1 ? references[0].TransformChain : new TransformChain();
            var transforms = Enumerable.Range(0, chain.Count).Select(i => chain[i].Algorithm).ToList();
            bool wellFormed = key is RSA && SignatureMethods.Contains(signed.SignedInfo.SignatureMethod)
                && references.Count == 1 && references[0].Uri == "" && transforms.All(Transforms.Contains)
                && transforms.Contains(SignedXml.XmlDsigEnvelopedSignatureTransformUrl);
            if (!wellFormed || !signed.CheckSignature(key))
            {
                message = wellFormed ? "The licence signature does not match." : "The licence signature is not of the expected kind.";
                return false;
            }
            message = string.Empty;
            return true;
        }
    }
}
