using System.IO;
using System.Text;

namespace Utility
{
    public class StringSupp
    {
        /// <summary>
        /// Reads the whole stream from its start as text (UTF-8 unless a byte order mark says
        /// otherwise). The stream is left open for its owner to dispose.
        /// </summary>
        public static bool GetStringFromMemoryStream(MemoryStream cStream, out string csContent)
        {
            cStream.Position = 0;
            using (StreamReader cReader = new StreamReader(cStream, Encoding.UTF8, true, 1024, true))
            {
                csContent = cReader.ReadToEnd();
            }
            return true;
        }
    }
}
