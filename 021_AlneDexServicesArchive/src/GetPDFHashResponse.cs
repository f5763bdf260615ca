/*
 * Serializable data contract that pairs a hash string with a signer thread id.
 */
using System.Runtime.Serialization;

namespace AlneDex.Services.Archive
{
    [DataContract]
    public class GetPDFHashResponse
    {
        [DataMember]
        public string Hash { get; set; }

        [DataMember]
        public string SignerThreadId { get; set; }
    }
}
