/*
 * Produces CMS/PKCS#7 signatures with a certificate loaded from a PFX file, and reads the payload
 * back out of such signed data. The byte overload does the signing. The file overload reads the
 * whole file into memory and hands the bytes on to it. DecodeSignedP7M parses the encoded bytes
 * and returns the embedded content.
 */
using System;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace Utility
{
    public class SignContentSupp
    {
        public byte[] SignByPfx(byte[] cContenToSign, string csPathCeritficatePfx, string csPassphraseCertificate, bool bSignDate)
        {
            try
            {
                //instanzio contenuto da firmare
                ContentInfo cContent = new ContentInfo(cContenToSign);
                // False means the signature is not detached, so the content is embedded in the
                // encoded output, which lets DecodeSignedP7M recover it.
                var cSignedCms = new SignedCms(cContent, false);

                //recupero il certificato dal pfx
                X509Certificate2 cCertificate = null;

                // A null or empty passphrase loads the PFX without a password.
                if (!string.IsNullOrEmpty(csPassphraseCertificate))
                {
                    cCertificate = new X509Certificate2(csPathCeritficatePfx, csPassphraseCertificate);
                }
                else
                {
                    cCertificate = new X509Certificate2(csPathCeritficatePfx);
                }

                //instanzio signer
                CmsSigner cSigner = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, cCertificate);

                //se richiesto, firmo inserendo la data della firma
                if (bSignDate)
                {
                    // Adds the signing time as a signed attribute using local time; when bSignDate
                    // is false no signing time is included.
                    cSigner.SignedAttributes.Add(new Pkcs9SigningTime(DateTime.Now));
                }

                //aggiungo firma
                cSignedCms.ComputeSignature(cSigner);
                // The certificate is no longer needed once the signature is computed, and Encode
                // works from the SignedCms alone.
                cCertificate.Dispose();

                //ritorno oggetto firmato e crittografato
                return cSignedCms.Encode();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The whole file is read into memory before signing, so very large files cost their full
        /// size in RAM.
        /// </summary>
        public byte[] SignByPfx(string csPathFileToSign, string csPathCeritficatePfx, string csPassphraseCertificate, bool bSignDate)
        {
            try
            {
                //recupero il contenuto da firmare dal path passato
                byte[] cContenToSign = System.IO.File.ReadAllBytes(csPathFileToSign);

                //eseguo il metodo normale di firma
                return SignByPfx(cContenToSign, csPathCeritficatePfx, csPassphraseCertificate, bSignDate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Decode throws a CryptographicException on malformed bytes. ContentInfo.Content is the
        /// embedded payload, for example the exact bytes given to SignByPfx.
        /// </summary>
        public static byte[] DecodeSignedP7M(byte[] cSignedContent)
        {
            SignedCms cSignedCms = new SignedCms();
            cSignedCms.Decode(cSignedContent);
            byte[] cOriginalContent = cSignedCms.ContentInfo.Content;
            return cOriginalContent;
        }
    }
}
