/*
 * Serializes an object to XML with XmlSerializer. The stream overload writes into a new
 * MemoryStream, and the string overloads turn that stream into text through
 * StringSupp.GetStringFromMemoryStream. The one-argument string overload runs the namespace-aware
 * overload with null namespaces, which then calls the stream overload and then the private
 * conversion helper. Failures are rethrown to the caller, and false is returned only when
 * producing or converting the stream reports failure.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Utility
{
    public class SerializeSupp
    {
        public SerializeSupp() { }

        #region Metodi secondari

        /// <summary>
        /// A null object throws right away. Passing null namespaces makes the serializer use its
        /// default namespace declarations.
        /// </summary>
        public static bool SerializeXml(object cObject, out string csXml)
        {
            csXml = string.Empty;

            if (cObject == null)
            {
                throw new Exception("Custom Error: " + Status.eStatus.OBJ_REQUIRED.ToString());
            }

            try
            {
                SerializeXml(cObject, null, out csXml);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// The intermediate stream is disposed in finally, so the caller receives only the string.
        /// </summary>
        public static bool SerializeXml(object cObject, XmlSerializerNamespaces cNamespaces, out string csXml)
        {
            csXml = string.Empty;
            MemoryStream cStreamXml = null;

            try
            {
                //recupero lo stream che contiene l'xml serializzato
                if (!SerializeXml(cObject, cNamespaces, out cStreamXml))
                {
                    return false;
                }

                //ricavo una stringa dallo stream
                if (!GetStringFromXmlStream(cStreamXml, out csXml))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cStreamXml.Dispose();
                cStreamXml = null;
            }

            return true;
        }


        /// <summary>
        /// The caller owns the returned MemoryStream and must dispose it. XmlSerializer is built
        /// for the runtime type, which must be public with a parameterless constructor. A null
        /// object fails at GetType.
        /// </summary>
        public static bool SerializeXml(object cObject, XmlSerializerNamespaces cNamespaces, out MemoryStream cStreamXml)
        {
            cStreamXml = new MemoryStream();            

            try
            {
                XmlSerializer cSerializer = new XmlSerializer(cObject.GetType());

                // The namespace collection is passed only when it is supplied, because otherwise
                // the plain overload is used.
                if(cNamespaces != null)
                {
                    cSerializer.Serialize(cStreamXml, cObject, cNamespaces);
                }
                else
                {
                    cSerializer.Serialize(cStreamXml, cObject);
                }
                                                
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }


        /// <summary>
        /// A null stream throws. Otherwise the result of the StringSupp conversion is passed on,
        /// and false comes back when it fails.
        /// </summary>
        static bool GetStringFromXmlStream(MemoryStream cStream, out string csContent)
        {
            csContent = string.Empty;

            if (cStream == null)
            {
                throw new Exception("Custom Error: " + Status.eStatus.OBJ_REQUIRED.ToString());
            }

            try
            {
                if (!StringSupp.GetStringFromMemoryStream(cStream, out csContent))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }

        #endregion
    }
}
