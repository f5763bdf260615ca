/*
 * Serializable result of signing a PDF with a timestamp: signature name, file hashes, id,
 * timestamp token and its time.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.Services.Archive
{
    [DataContract]
    public class PDFSignatureResult
    {
        [DataMember]
        public string SignatureName { get; set; }
        /// <summary>
        /// SignPDF sets this to FileHash followed by the hex MD5 of the file id.
        /// </summary>
        [DataMember]
        public string FileId { get; set; }
        [DataMember]
        public string FileHash { get; set; }
        [DataMember]
        public string FileHashSha1 { get; set; }
        [DataMember]
        public Byte[] TimestampToken { get; set; }
        [DataMember]
        public DateTime GeneratedTime { get; set; }
    }
}
