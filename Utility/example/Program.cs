/*
 * Reads a contact from three command-line arguments and prints whether VatCodeIT and Validation
 * accept each field. It then prints the contact's default XML serialization, stores it in the
 * cache model with id example under a key built from its VAT code, and reads it back.
 */
using System;
using Utility;
using Utility.Managers;

namespace UtilityExample
{
    /// <summary>
    /// A contact read from the command line; serialized to XML and cached by the example.
    /// </summary>
    public class Contact
    {
        public string VatCode { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
    }

    class Program
    {
        // usage: UtilityExample.exe <vat code> <e-mail> <telephone>
        static int Main(string[] args)
        {
            // Any other argument count prints the usage and exits with code 1.
            if (args.Length != 3)
            {
                Console.WriteLine("usage: UtilityExample.exe <vat code> <e-mail> <telephone>");
                return 1;
            }
            Contact cContact = new Contact { VatCode = args[0], Email = args[1], Telephone = args[2] };

            Console.WriteLine($"VAT code {cContact.VatCode} valid: {VatCodeIT.VatCodeCheck(cContact.VatCode)}");
            Console.WriteLine($"E-mail {cContact.Email} valid: {Validation.IsValidEmail(cContact.Email)}");
            Console.WriteLine($"Telephone {cContact.Telephone} valid: {Validation.IsValidTelephone(cContact.Telephone)}");

            SerializeSupp.SerializeXml(cContact, out string csXml);
            Console.WriteLine(csXml);

            CacheManager.CacheModel cCache = CacheManager.GetCacheModel("example");
            cCache.Set("contact:" + cContact.VatCode, cContact);
            // Get reports its outcome in the returned Status.Result. cCached is read through ?. so
            // a null contact prints no e-mail.
            Status.Result cResult = cCache.Get("contact:" + cContact.VatCode, out Contact cCached);
            Console.WriteLine($"Cached contact read back: {cResult.Status} {cCached?.Email}");
            return 0;
        }
    }
}
