// Stand-in for the maker's framework: the generated base of Folder, which holds the folders' repository.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class FolderGenerated : BaseEntity
    {
        private static readonly FolderRepository repository = new FolderRepository();

        public static FolderRepository Repository
        {
            get { return repository; }
        }
    }
}
