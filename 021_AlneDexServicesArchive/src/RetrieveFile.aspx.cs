/*
 * Serves a stored archive file over HTTP. Page_Load reads the query string and maps the storage
 * name to a FolderPathTypeEnum. It then asks FileArchive, built from the cached "ARD" resources,
 * for a file path and streams that file back. An optional base64 filename sets both the
 * Content-Disposition header and a MIME type looked up in the Windows registry. The nested
 * ContentDispositionUtil is a separate header builder with a percent-encoded fallback.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.Archive.Entities.Base;
using Fenlalio.CommonLibrary.Helpers;
using System.Text;
using System.IO;
using Microsoft.Win32;

namespace AlneDex.Services.Archive
{
    public class RetrieveFile : System.Web.UI.Page
    {
        /// <summary>
        /// Page load function, used to outpt the file requested (via via https://archive.example/retrieveFile.aspx?storage=SQLFileStream&key=29c6ba39-d691-48ad-8ab5-cd305f86030d )
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // A new FileArchive is built on every request from the resource entry cached under
            // "ARD".
            var fileArchive = new FileArchive(AlneDex.Services.Archive.Cache.ArchiveResourcesCache.Instance.Get("ARD"));

            var mimeType = "";
            var fileName = "";
            // RetrieveFile runs before the filename is checked, so an unknown or missing storage
            // value throws from GetAdapterType before anything is written. The returned value is
            // later handed to TransmitFile as a server file path.
            var resultFileName = fileArchive.RetrieveFile(Request.QueryString["key"], GetAdapterType(Request.QueryString["storage"]));

            // Without a filename, neither Content-Disposition nor a content type is set, so the
            // response keeps ASP.NET's defaults.
            if (Request.QueryString["filename"] != null)
            {
                // The filename arrives as base64 of UTF-8 bytes so that non-ASCII names survive
                // the URL. Invalid base64 makes Convert.FromBase64String throw FormatException
                // before any output is written.
                fileName =  Encoding.UTF8.GetString(Convert.FromBase64String(Request.QueryString["filename"]));
                mimeType = GetMimeType(fileName);
            }

            File(resultFileName, mimeType, fileName);
        }


        /// <summary>
        /// Converts a storage string (from get method) to a FolderPathTypeEnum enum
        /// </summary>
        /// <param name="storage"></param>
        /// <returns></returns>
        private FolderPathTypeEnum GetAdapterType(string storage)
        {
            // Matching is exact and case-sensitive, so "temp", an empty string or a null storage
            // all fall through to default.
            switch (storage)
            {
                case "AssemblyStorage":
                    {
                        return FolderPathTypeEnum.AssemblyStorage;
                    }
                case "Backup":
                    {
                        return FolderPathTypeEnum.Backup;
                    }
                case "File":
                    {
                        return FolderPathTypeEnum.File;
                    }
                case "Public":
                    {
                        return FolderPathTypeEnum.Public;
                    }
                case "Temp":
                    {
                        return FolderPathTypeEnum.Temp;
                    }
                case "SQL": //should never receive this one
                    {
                        return FolderPathTypeEnum.SQL;
                    }
                case "SQLFileStream":
                    {
                        return FolderPathTypeEnum.SQLFileStream;
                    }
                default:
                    {
                        // The message embeds the raw query value, and the failure is logged before
                        // the exception propagates out of Page_Load.
                        var ex = new Exception("Invalid adapter type \"" + storage + "\".");
                        LogHelper.Instance.Error(ex);
                        throw ex;
                    }
            }
        }


        /// <summary>
        /// Outputs the file to the output stream. Ends the progress once done via Response.End()
        /// </summary>
        /// <param name="path"></param>
        /// <param name="mimeType"></param>
        /// <param name="filename"></param>
        private void File(string path, string mimeType, string filename)
        {
            // The header is added only for a non-empty name; GetFileAttachmentHeaderValue itself
            // does not guard against null.
            if (!String.IsNullOrEmpty(filename))
            {
                string headerValue = GetFileAttachmentHeaderValue(filename);
                Response.AddHeader("Content-Disposition", headerValue);
            }
            if (!String.IsNullOrEmpty(mimeType))
            {
                Response.ContentType = mimeType;
            }

            // TransmitFile sends the file without buffering it into memory first. Response.End
            // then stops further page processing, so nothing placed after File in Page_Load would
            // run.
            Response.TransmitFile(path);
            Response.End();
        }


        private string GetFileAttachmentHeaderValue(string filename)
        {
            StringBuilder fileNameBuilder = new StringBuilder();

            // Splitting on spaces with RemoveEmptyEntries drops leading and trailing spaces and
            // collapses runs of spaces. For example, " my  file.pdf" becomes "my" and "file.pdf",
            // rejoined as "my file.pdf". Each part is URL-encoded separately, so the spaces stay
            // literal instead of becoming "+".
            string[] fileNameParts = filename.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < fileNameParts.Length; i++)
            {
                fileNameBuilder.Append(HttpUtility.UrlEncode(fileNameParts[i]));

                if (i < fileNameParts.Length - 1)
                {
                    fileNameBuilder.Append(" ");
                }
            }

            // The encoded name is wrapped in double quotes inside an attachment disposition.
            return string.Format("attachment; filename=\"{0}\"", fileNameBuilder.ToString());
        }

        private string GetMimeType(string fileName)
        {
            string contentType = "application/unknown";
            // Path.GetExtension keeps the dot, so "Report.PDF" is looked up as ".pdf" under
            // HKEY_CLASSES_ROOT. A missing key or a missing "Content Type" value leaves
            // "application/unknown".
            var ext = Path.GetExtension(fileName).ToLower();
            using (RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(ext))
            {
                if (regKey != null && regKey.GetValue("Content Type") != null)
                    contentType = regKey.GetValue("Content Type").ToString();
            }

            return contentType;
        }

        /// <summary>
        /// Builds Content-Disposition values through the framework's ContentDisposition type and
        /// falls back to a hand-written percent-encoded form.
        /// </summary>
        static class ContentDispositionUtil
        {
            private const string _hexDigits = "0123456789ABCDEF";
            private static void AddByteToStringBuilder(byte b, StringBuilder builder)
            {
                builder.Append('%');
                int i = b;
                // For byte 195, 195 >> 4 = 12 gives 'C' and 195 % 16 = 3 gives '3', producing
                // "%C3". For any byte both digits lie in 0..15, so the _hexDigits index stays in
                // range.
                AddHexDigitToStringBuilder(i >> 4, builder);
                AddHexDigitToStringBuilder(i % 16, builder);
            }
            private static void AddHexDigitToStringBuilder(int digit, StringBuilder builder)
            {
                builder.Append(_hexDigits[digit]);
            }
            private static string CreateRfc2231HeaderValue(string filename)
            {
                // The prefix declares UTF-8 with an empty language tag. Each UTF-8 byte of the
                // name is copied when IsByteValidHeaderValueCharacter allows it and
                // percent-encoded otherwise, so "a b" becomes "a%20b".
                var builder = new StringBuilder("attachment; filename*=UTF-8''");
                foreach (var b in Encoding.UTF8.GetBytes(filename))
                {
                    if (IsByteValidHeaderValueCharacter(b))
                    {
                        builder.Append((char)b);
                    }
                    else
                    {
                        AddByteToStringBuilder(b, builder);
                    }
                }
                return builder.ToString();
            }

            public static string GetHeaderValue(string fileName)
            {
                try
                {
                    // ContentDisposition.ToString produces the header value. When the framework
                    // rejects the name with FormatException, the percent-encoded form is returned
                    // instead.
                    var contentDisposition = new System.Net.Mime.ContentDisposition { FileName = fileName };
                    return contentDisposition.ToString();
                }
                catch (FormatException)
                {
                    return CreateRfc2231HeaderValue(fileName);
                }
            }

            private static bool IsByteValidHeaderValueCharacter(byte b)
            {
                // Application of RFC 2616, Section 2.2:
                // CHAR           = <any US-ASCII character (octets 0 - 127)>
                // CTL            = <any US-ASCII control character
                //                  (octets 0 - 31) and DEL (127)>
                //
                // RFC 6266 section 4.3 tells us that headers containing ", \ or CTLs MUST exclude them, or be encoded.
                // some UAs allow "," and ";" within quotes, but not all, and MUST exclude control chars (carriage return/line feed) on all UAs, so excluding these should be correct.
                // non Ascii characters MUST be excluded or encoded, see RFC 5987/8187

                return ((48 <= b && b <= 57) // 0-9
                        || (97 <= b && b <= 122) // a-z
                        || (65 <= b && b <= 90) // A-Z
                        || b == 33 // !
                        || b == 36 // $
                        || b == 38 // &
                        || b == 43 // +
                        || b == 45 // -
                        || b == 46 // .
                        || b == 58 // :
                        || b == 95 // _
                        || b == 126); // ~
            }
        }
    }
}
