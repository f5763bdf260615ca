/*
 * Carries the state of one PDF signing run. The interface's CalculatePDFHash, GetPDFHash and
 * SignPDF operations each return it, so the same fields pass from hash calculation to signing. It
 * is marked Serializable and holds only strings, a date, a flag and two longs.
 */
using System;
using System.Linq;
using System.Text;

namespace AlneDex.Services.Archive
{
    /// <summary>
    /// Class used to transport Signer thread information.
    /// Contains inforamtion about input file, filename, hash and other.
    /// 
    /// </summary>
    [Serializable]
    public class SignerThreadData
    {
        /// <summary>
        /// Every string starts empty rather than null, so ToString and callers can append or
        /// compare without null checks. The flag starts false and both ranges start at 0.
        /// </summary>
        public SignerThreadData()
        {
            this.SignerThread = string.Empty;
            this.OriginalFileId = string.Empty;
            this.FinalFileId = string.Empty;
            this.SignatureName = string.Empty;
            this.Filename = string.Empty;
            this.KeyLocation = string.Empty;
            this.Hash = string.Empty;
            this.PDFHash = string.Empty;
            this.XmlChain = string.Empty;
            this.Signature = string.Empty;
            // DateTime.MinValue stands in as the unset date. SpecifyKind gives it Kind Utc, so it
            // is not taken as local time when serialized or compared.
            this.SignatureDate = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
            this.IsPDFSignature = false;
            this.StartRange = 0;
            this.EndRange = 0;
        }

        public string SignerThread { get; set; }
        public string OriginalFileId { get; set; }
        public string FinalFileId { get; set; }
        public string Filename { get; set; }
        public string SignatureName { get; set; }
        public string KeyLocation { get; set; }

        public string Hash { get; set; }
        public string PDFHash { get; set; }

        public string XmlChain { get; set; }
        public string Signature { get; set; }
        public DateTime SignatureDate { get; set; }

        public bool IsPDFSignature { get; set; }

        public long StartRange { get; set; }
        public long EndRange { get; set; }

        /// <summary>
        /// Output covers only the thread id, original file id, signature name, filename and final
        /// file id, e.g. "SignerThreadId: t1 | OriginalFileID: a | ...". Hashes, chain, signature,
        /// date and ranges are left out.
        /// </summary>
        public override string ToString()
        {
            var str = new StringBuilder();
            str.Append("SignerThreadId: ");
            str.Append(this.SignerThread);
            str.Append(" | OriginalFileID: ");
            str.Append(this.OriginalFileId);
            str.Append(" | SignatureName: ");
            str.Append(this.SignatureName);
            str.Append(" | Filename: ");
            str.Append(this.Filename);
            str.Append(" | FinalFileId: ");
            str.Append(this.FinalFileId);
            return str.ToString();
        }
    }
}
