/*
 * Serializable data contract of four strings describing one file: its hash, key location, original
 * name and folder path.
 */
using System.Runtime.Serialization;

namespace AlneDex.Services.Archive
{
    [DataContract]
    public class FileToZIPInfo
    {
        [DataMember]
        public string FileHash { get; set; }

        [DataMember]
        public string KeyLocation { get; set; }

        [DataMember]
        public string OriginalName { get; set; }

        [DataMember]
        public string FolderPath { get; set; }
    }
}
