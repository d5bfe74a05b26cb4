/*
 * Exercises the Utility library. UtilityTests covers VAT code and text validation, XML
 * serialization, PKCS #7 signing with PFX files from the data folder, the per-application cache,
 * and check restoring. RestSuppTests covers RESTManager's calls and downloads against a local
 * HttpListener whose reply depends on the request path.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Utility;
using Utility.Helper;
using Utility.Managers;
using Xunit;

namespace Utility.Tests
{
    /// <summary>
    /// A public type with a parameterless constructor, as XmlSerializer needs for the round trip.
    /// </summary>
    public class Person
    {
        public string Name { get; set; }
        public int Age { get; set; }
    }

    /// <summary>
    /// A minimal IObjectWithCheck: SetChecked stores the flag and raises OnCheckChanged, and
    /// Identity is the value RestoreObjectWithChecks matches on.
    /// </summary>
    class CheckItem : IObjectWithCheck
    {
        public bool IsChecked { get; set; }
        public int Identity { get; set; }
        public event EventHandler OnCheckChanged;
        public void SetChecked(bool bIsChecked) { IsChecked = bIsChecked; OnCheckChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class UtilityTests
    {
        [Fact]
        public void VatCodeCheck_AppliesCheckDigitPaddingAndLengthRules()
        {
            Assert.True(VatCodeIT.VatCodeCheck("01114601006"));
            Assert.False(VatCodeIT.VatCodeCheck("01114601007"));   // wrong check digit
            Assert.True(VatCodeIT.VatCodeCheck("1114601006"));     // padded to 11 digits
            Assert.False(VatCodeIT.VatCodeCheck("011146010060"));  // too long
            Assert.False(VatCodeIT.VatCodeCheck("0111460100A"));   // not a digit
            Assert.False(VatCodeIT.VatCodeCheck("00000000000"));   // sums to zero
        }

        [Fact]
        public void Validation_ChecksTextKindsEmailsAndPhones()
        {
            // Surrounding spaces and empty text are accepted by IsNumeric. 3000000000, which is
            // above Int32.MaxValue (2147483647), is expected to fail, and the NotEmpty variants
            // reject empty text.
            Assert.True(Validation.IsNumeric(" 42 "));
            Assert.True(Validation.IsNumeric(""));
            Assert.False(Validation.IsNumeric("3000000000"));
            Assert.False(Validation.IsNumericNotEmpty(""));
            Assert.True(Validation.IsLetterNotEmpty("abc"));
            Assert.False(Validation.IsLetter("ab1"));
            // The decimal and date texts are built with the current culture's ToString instead of
            // fixed literals.
            Assert.True(Validation.IsDecimalNotEmpty((1.5).ToString()));
            Assert.False(Validation.IsDecimal("x"));
            Assert.True(Validation.IsDateTimeNotEmpty(new DateTime(2024, 5, 6).ToString()));
            Assert.False(Validation.IsDateTime("not a date"));
            Assert.True(Validation.IsValidEmail("Mario.Rossi@example.it"));
            Assert.False(Validation.IsValidEmail("mario.rossi"));
            // An address inside other text is rejected, so the whole string has to be the address.
            Assert.False(Validation.IsValidEmail("scrivi a mario.rossi@example.it!"));
            // Surrounding spaces, a leading + and inner spaces are accepted, but letters are not.
            Assert.True(Validation.IsValidTelephone(" +39 333 1234567 "));
            Assert.False(Validation.IsValidTelephone("12-ab"));
        }

        [Fact]
        public void SerializeXml_WritesObjectWithAndWithoutNamespaces()
        {
            Person cPerson = new Person { Name = "Anna", Age = 30 };

            // The default overload writes an XML declaration and the xsi namespace declarations.
            Assert.True(SerializeSupp.SerializeXml(cPerson, out string csDefault));
            Assert.StartsWith("<?xml", csDefault);
            Assert.Contains("xmlns:xsi=", csDefault);
            Assert.Contains("<Name>Anna</Name>", csDefault);

            // Mapping the empty prefix to the empty namespace removes all xmlns attributes, and
            // the plain text still deserializes back.
            XmlSerializerNamespaces cNamespaces = new XmlSerializerNamespaces();
            cNamespaces.Add("", "");
            Assert.True(SerializeSupp.SerializeXml(cPerson, cNamespaces, out string csPlain));
            Assert.DoesNotContain("xmlns", csPlain);
            Person cBack = (Person)new XmlSerializer(typeof(Person)).Deserialize(new StringReader(csPlain));
            Assert.Equal(30, cBack.Age);

            // Assert.Throws needs exactly System.Exception here, not a subclass.
            Assert.Throws<Exception>(() => SerializeSupp.SerializeXml(null, out string _));
        }

        [Fact]
        public void SignByPfx_GivesAttachedP7mThatDecodesToTheContent()
        {
            string csDir = AppDomain.CurrentDomain.BaseDirectory;
            byte[] vcContent = Encoding.UTF8.GetBytes("fattura 2024/001");
            SignContentSupp cSigner = new SignContentSupp();

            // Signed with a password-protected PFX and true as the last argument; DecodeSignedP7M
            // gives back the exact content bytes.
            byte[] vcSigned = cSigner.SignByPfx(vcContent, Path.Combine(csDir, "data", "signer.pfx"), "secret", true);
            Assert.Equal(vcContent, SignContentSupp.DecodeSignedP7M(vcSigned));
            SignedCms cCms = new SignedCms();
            cCms.Decode(vcSigned);
            // CheckSignature(true) verifies only the signature and does not build the certificate
            // chain, so the test certificate need not be trusted.
            cCms.CheckSignature(true);
            Assert.Contains(cCms.SignerInfos[0].SignedAttributes.Cast<CryptographicAttributeObject>(), a => a.Oid.Value == "1.2.840.113549.1.9.5");

            string csFile = Path.GetTempFileName();
            File.WriteAllBytes(csFile, vcContent);
            // The file overload reads the content from disk. The PFX without a password takes
            // null, and the content still ends up embedded in the CMS.
            byte[] vcSignedFile = cSigner.SignByPfx(csFile, Path.Combine(csDir, "data", "signer-nopass.pfx"), null, false);
            File.Delete(csFile);
            cCms = new SignedCms();
            cCms.Decode(vcSignedFile);
            Assert.Equal(vcContent, cCms.ContentInfo.Content);
            Assert.DoesNotContain(cCms.SignerInfos[0].SignedAttributes.Cast<CryptographicAttributeObject>(), a => a.Oid.Value == "1.2.840.113549.1.9.5");

            // A wrong password makes signing throw.
            Assert.ThrowsAny<Exception>(() => cSigner.SignByPfx(vcContent, Path.Combine(csDir, "data", "signer.pfx"), "wrong", false));
        }

        [Fact]
        public void CacheManager_StoresReadsAndRemovesPerApplication()
        {
            CacheManager.CacheModel cCache = CacheManager.GetCacheModel("tests");
            // There is one model per application id: the same id gives the same instance, and
            // another id gives a different one.
            Assert.Same(cCache, CacheManager.GetCacheModel("tests"));
            Assert.NotSame(cCache, CacheManager.GetCacheModel("other"));

            // Threads asking at once for an id not yet used all get the one model.
            for (int n = 0; n < 500; n++)
            {
                using (Barrier cStart = new Barrier(4))
                {
                    Task<CacheManager.CacheModel>[] vcCalls = Enumerable.Range(0, 4).Select(i => Task.Factory.StartNew(() =>
                    {
                        cStart.SignalAndWait();
                        return CacheManager.GetCacheModel("parallel" + n);
                    }, TaskCreationOptions.LongRunning)).ToArray();
                    Assert.Single(vcCalls.Select(t => t.Result).Distinct());
                }
            }

            // Set takes an optional expiry. An empty key gives INVALID_PARAMETER, as a null key
            // does for Get, and an absent key gives NO_ITEM_FIND.
            Assert.Equal(Status.eStatus.SUCCESS, cCache.Set("user:1", "Anna").Status);
            Assert.Equal(Status.eStatus.SUCCESS, cCache.Set("user:2", "Bruno", TimeSpan.FromMinutes(1)).Status);
            Assert.Equal(Status.eStatus.SUCCESS, cCache.Set("order:1", 10).Status);
            Assert.Equal(Status.eStatus.INVALID_PARAMETER, cCache.Set("", 1).Status);

            Assert.Equal(Status.eStatus.SUCCESS, cCache.Get("user:1", out string csName).Status);
            Assert.Equal("Anna", csName);
            Assert.Equal(Status.eStatus.NO_ITEM_FIND, cCache.Get("user:9", out string _).Status);
            Assert.Equal(Status.eStatus.INVALID_PARAMETER, cCache.Get(null, out string _).Status);

            // RemoveAll drops the keys that start with the prefix: user:2 goes and order:1 stays.
            cCache.RemoveAll("user:");
            Assert.False(cCache.ContainsKey("user:2"));
            Assert.Equal(Status.eStatus.NO_ITEM_FIND, cCache.Get("user:2", out string _).Status);
            Assert.True(cCache.ContainsKey("order:1"));

            cCache.Remove("order:1");
            Assert.Equal(Status.eStatus.NO_ITEM_FIND, cCache.Get("order:1", out int _).Status);

            cCache.Set("a", 1);
            // Clear also empties StoredKeys, so later Gets find nothing.
            cCache.Clear();
            Assert.Empty(cCache.StoredKeys);
            Assert.Equal(Status.eStatus.NO_ITEM_FIND, cCache.Get("a", out int _).Status);
        }

        [Fact]
        public void RestoreObjectWithChecks_KeepsCheckedItemsByIdentity()
        {
            HashSet<IObjectWithCheck> cChecked = new HashSet<IObjectWithCheck>();
            // AddTo keeps checked items by Identity. A second checked item with Identity 1 adds
            // nothing, so the count is 2. An unchecked item with Identity 2 removes the stored
            // one, leaving 1. Identity 0 throws.
            RestoreObjectWithChecks.AddTo(new CheckItem { Identity = 1, IsChecked = true }, cChecked);
            RestoreObjectWithChecks.AddTo(new CheckItem { Identity = 1, IsChecked = true }, cChecked);
            RestoreObjectWithChecks.AddTo(new CheckItem { Identity = 2, IsChecked = true }, cChecked);
            Assert.Equal(2, cChecked.Count);
            RestoreObjectWithChecks.AddTo(new CheckItem { Identity = 2, IsChecked = false }, cChecked);
            Assert.Single(cChecked);
            Assert.ThrowsAny<Exception>(() => RestoreObjectWithChecks.AddTo(new CheckItem { Identity = 0, IsChecked = true }, cChecked));

            List<IObjectWithCheck> cCurrent = new List<IObjectWithCheck> { new CheckItem { Identity = 1 }, new CheckItem { Identity = 2 } };
            // RestoreItemWithCheck sets IsChecked on the current items whose Identity is in the
            // set, so item 1 becomes checked and item 2 stays unchecked.
            RestoreObjectWithChecks.RestoreItemWithCheck(cChecked, cCurrent);
            Assert.True(cCurrent[0].IsChecked);
            Assert.False(cCurrent[1].IsChecked);
        }
    }

    /// <summary>
    /// RESTManager against an HttpListener on 127.0.0.1 that answers each path in its own way.
    /// </summary>
    public class RestSuppTests : IDisposable
    {
        readonly HttpListener m_cListener = new HttpListener();
        readonly string m_csBase;
        /// <summary>
        /// Holds the body of the last request; the serving thread writes it and the test reads it
        /// after each call returns.
        /// </summary>
        public string LastBody;

        public RestSuppTests()
        {
            // Next(2000) gives 0 to 1999, so the port lies between 18000 and 19999.
            int nPort = 18000 + new Random().Next(2000);
            m_csBase = $"http://127.0.0.1:{nPort}/";
            m_cListener.Prefixes.Add(m_csBase);
            m_cListener.Start();
            // Serves on a thread-pool thread until the listener stops listening.
            Task.Run(Serve);
        }

        void Serve()
        {
            while (m_cListener.IsListening)
            {
                HttpListenerContext cContext;
                // GetContext throws once the listener is closed or stopped, and that ends the
                // loop.
                try { cContext = m_cListener.GetContext(); } catch { return; }
                using (StreamReader cReader = new StreamReader(cContext.Request.InputStream))
                    LastBody = cReader.ReadToEnd();
                string csPath = cContext.Request.Url.AbsolutePath;
                byte[] vcReply;
                // Replies by path: /empty has no body, /missing is a 404, /file paths get 3000
                // bytes, /denied carries a JSON Status of 12, and any other path echoes the method
                // and path with Status 0.
                if (csPath == "/empty") vcReply = new byte[0];
                else if (csPath == "/missing") { cContext.Response.StatusCode = 404; vcReply = new byte[0]; }
                else if (csPath.StartsWith("/file")) vcReply = new byte[3000];
                else if (csPath == "/denied") vcReply = Encoding.UTF8.GetBytes("{\"Status\":12}");
                else vcReply = Encoding.UTF8.GetBytes("{\"Status\":0,\"Echo\":\"" + cContext.Request.HttpMethod + " " + csPath + "\"}");
                // Byte i holds i % 251, so byte 250 holds 250, which the DownloadFile test checks.
                if (csPath.StartsWith("/file")) for (int i = 0; i < vcReply.Length; i++) vcReply[i] = (byte)(i % 251);
                // Chunked sending leaves the reply without a Content-Length; every other reply
                // sets it.
                if (csPath == "/file-chunked") cContext.Response.SendChunked = true;
                else cContext.Response.ContentLength64 = vcReply.Length;
                cContext.Response.OutputStream.Write(vcReply, 0, vcReply.Length);
                cContext.Response.Close();
            }
        }

        public void Dispose() => m_cListener.Close();

        [Fact]
        public void GetAndPost_ReadJsonStatusOrText()
        {
            RestSupp.RESTManager cRest = new RestSupp.RESTManager(m_csBase);

            // There are two levels of status. The returned one is the transport's, and
            // cResult.Status is read from the JSON body, so /denied returns SUCCESS with
            // ACCESS_DENIED inside, the same pairing OtaApi.GetFirmwares combines.
            Assert.Equal(Status.eStatus.SUCCESS, cRest.Get("items", RestSupp.ResultType.JSON, out RestSupp.RestResult cResult));
            Assert.Equal(Status.eStatus.SUCCESS, cResult.Status);
            Assert.Equal("GET /items", (string)((dynamic)cResult.Result).Echo);

            Assert.Equal(Status.eStatus.SUCCESS, cRest.Get("denied", RestSupp.ResultType.JSON, out cResult));
            Assert.Equal(Status.eStatus.ACCESS_DENIED, cResult.Status);

            // A string body is sent unchanged. The NameValueCollection overload form-encodes its
            // values, turning the space into +.
            Assert.Equal(Status.eStatus.SUCCESS, cRest.Post("form", "a=1&b=2", RestSupp.ResultType.String, out cResult));
            Assert.Equal("a=1&b=2", LastBody);
            Assert.Contains("POST /form", (string)cResult.Result);

            Assert.Equal(Status.eStatus.SUCCESS, cRest.PostJSON("json", "{\"x\":1}", RestSupp.ResultType.JSON, out cResult));
            Assert.Equal("{\"x\":1}", LastBody);
            Assert.Equal(Status.eStatus.SUCCESS, cResult.Status);

            Assert.Equal(Status.eStatus.SUCCESS, cRest.Post("values", new NameValueCollection { { "k", "v w" } }, RestSupp.ResultType.JSON, out cResult));
            Assert.Equal("k=v+w", LastBody);
            Assert.Equal("POST /values", (string)((dynamic)cResult.Result).Echo);

            // A 404 gives FAILED with the WebException in Error, while an empty body read as
            // String makes Get throw.
            Assert.Equal(Status.eStatus.FAILED, cRest.Get("missing", RestSupp.ResultType.JSON, out cResult));
            Assert.IsAssignableFrom<WebException>(cResult.Error);
            Assert.ThrowsAny<Exception>(() => cRest.Get("empty", RestSupp.ResultType.String, out cResult));
        }

        [Fact]
        public void DownloadFile_CopiesTheBodyToAFileOrBytes()
        {
            RestSupp.RESTManager cRest = new RestSupp.RESTManager(m_csBase);
            string csFile = Path.GetTempFileName();

            // Downloading to a file and downloading to bytes must give the same 3000 bytes.
            Assert.Equal(Status.eStatus.SUCCESS, cRest.DownloadFile(m_csBase + "file", csFile, out RestSupp.RestResult cResult));
            byte[] vcFile = File.ReadAllBytes(csFile);
            Assert.Equal(3000, vcFile.Length);
            Assert.Equal(250, vcFile[250]);

            Assert.Equal(Status.eStatus.SUCCESS, cRest.DownloadFile(m_csBase + "file", out cResult));
            Assert.Equal(vcFile, (byte[])cResult.Result);

            // A reply of unknown length is refused, as is one that fails.
            Assert.Equal(Status.eStatus.FAILED, cRest.DownloadFile(m_csBase + "file-chunked", out cResult));
            Assert.Equal(Status.eStatus.FAILED, cRest.DownloadFile(m_csBase + "missing", csFile, out cResult));
            // When the download fails, cResult.Status is FAILED as well.
            Assert.Equal(Status.eStatus.FAILED, cResult.Status);
            File.Delete(csFile);
        }

        [Fact]
        public void IsBaseUrlAvailable_NeedsABodyFromTheServer()
        {
            // A base URL answered with a body counts as available. One answered with an empty body
            // does not, and neither does one whose listener is stopped.
            Assert.True(new RestSupp.RESTManager(m_csBase).IsBaseUrlAvailable());
            Assert.False(new RestSupp.RESTManager(m_csBase + "empty").IsBaseUrlAvailable());
            m_cListener.Stop();
            Assert.False(new RestSupp.RESTManager(m_csBase).IsBaseUrlAvailable());
        }
    }
}
