// Stand-in for the product's archive library (AlneDex.Archive.Azure.Storage), which no part ships: the files kept on an external file
// share (part 024's contract notice view reads its questionnaire there when the notice says its public files are on external storage).
// No external share is reached from here: reading one fails, as a share that cannot be reached does.
namespace AlneDex.Archive.Azure.Storage
{
    using System;

    public static class AzureStorageFileShareHelper
    {
        public static object RetrieveFileContent(string fileHash, string folder, bool isPublic)
        {
            throw new InvalidOperationException("No external file share holds the file " + fileHash + ".");
        }
    }
}
