using System;
using System.Text;

namespace ISPP_Test
{
    /// <summary>
    /// The multipart/form-data body of a REST upload: one part a field, closed by the closing boundary.
    /// </summary>
    public class PostData
    {
        /// <summary>
        /// Values must never contain this boundary, or a reader splits the part at it.
        /// </summary>
        public const String Boundary = "AaB03x";

        private StringBuilder body = new StringBuilder();

        public void Add(String name, String value, String fileName = null)
        {
            body.Append("--" + Boundary + "\r\n");
            body.Append("Content-Disposition: form-data; name=\"" + name + "\"");
            if (fileName != null)
            {
                body.Append("; filename=\"" + fileName + "\"\r\nContent-Type: text/xml");
            }
            body.Append("\r\n\r\n" + value + "\r\n");
        }

        public String GetPostData()
        {
            // The closing delimiter is added per call and body is left as is, so more parts can
            // still be added.
            return body.ToString() + "--" + Boundary + "--\r\n";
        }
    }
}
