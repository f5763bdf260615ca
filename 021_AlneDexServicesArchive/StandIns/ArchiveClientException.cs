// Stand-in for the product's archive client library (AlneDex.Archive.Client), which no part ships: the failure of the archive
// client (ClientArchive) to have the archive store or hand over a file; the companies management's Excel import catches it.
namespace AlneDex.Archive.Client.Exceptions
{
    using System;

    [Serializable]
    public class ArchiveClientException : InvalidOperationException
    {
        public ArchiveClientException(string message) : base(message)
        {
        }
    }
}
