// The iTextSharp names that the part's code calls, as the served iTextSharp build (iTextSharp.LGPLv2.Core,
// the last LGPL iTextSharp ported to current .NET) spells them: PKCS7 became Pkcs7, TSA became Tsa, the
// PdfName constants are Pascal-cased, GetRangeStream is the RangeStream property, GetAuthenticatedAttributeBytes
// is static and PreClose takes the build's own dictionary type.
global using PdfPKCS7 = iTextSharp.text.pdf.PdfPkcs7;
global using ITSAClient = iTextSharp.text.pdf.ITsaClient;
global using TSAClientBouncyCastle = iTextSharp.text.pdf.TsaClientBouncyCastle;

namespace AlneDex.Services.Archive
{
    using System.Collections.Generic;
    using System.util;
    using iTextSharp.text.pdf;

    /// <summary>The older iTextSharp member names, passed to the served build's members.</summary>
    internal static class ITextSharpNames
    {
        extension(PdfName)
        {
            public static PdfName ADOBE_PPKMS => PdfName.AdobePpkms;

            public static PdfName ADBE_PKCS7_SHA1 => PdfName.AdbePkcs7Sha1;

            public static PdfName CONTENTS => PdfName.Contents;
        }

        public static System.IO.Stream GetRangeStream(this PdfSignatureAppearance appearance)
        {
            return appearance.RangeStream;
        }

        public static byte[] GetAuthenticatedAttributeBytes(this PdfPkcs7 pkcs7, byte[] secondDigest, System.DateTime signingTime, byte[] ocsp)
        {
            return PdfPkcs7.GetAuthenticatedAttributeBytes(secondDigest, signingTime, ocsp);
        }

        public static byte[] GetEncodedPKCS7(this PdfPkcs7 pkcs7, byte[] secondDigest, System.DateTime signingTime, ITsaClient tsaClient, byte[] ocsp)
        {
            return pkcs7.GetEncodedPkcs7(secondDigest, signingTime, tsaClient, ocsp);
        }

        public static void PreClose(this PdfSignatureAppearance appearance, Dictionary<PdfName, int> exclusionSizes)
        {
            NullValueDictionary<PdfName, int> sizes = new NullValueDictionary<PdfName, int>();
            foreach (KeyValuePair<PdfName, int> size in exclusionSizes)
            {
                sizes[size.Key] = size.Value;
            }
            // The build's writer never closes the temp file it writes a signed PDF to (its counting stream
            // does not close the file), and PreClose then reopens that file: a sharing violation. The writer
            // gets a counting stream that closes the file when the writer closes it.
            PdfWriter writer = appearance.Stamper.Writer;
            if (appearance.TempFile != null)
            {
                writer.CloseStream = true;
                writer.Os = new FileClosingCounter(writer.Os);
            }
            appearance.PreClose(sizes);
        }

        /// <summary>Counts on from the writer's counting stream and closes the file under it when disposed.</summary>
        private sealed class FileClosingCounter : OutputStreamCounter
        {
            private readonly System.IO.Stream file;

            public FileClosingCounter(OutputStreamCounter written) : base(written)
            {
                this.counter = written.Counter;
                this.file = (System.IO.Stream)typeof(OutputStreamCounter).GetField("Outc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(written);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    this.file.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
