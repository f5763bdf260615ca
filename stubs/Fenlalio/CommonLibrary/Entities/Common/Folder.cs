// Stand-in for the maker's framework: a folder (perspective) of a screen, the ones a user keeps being read by FolderRepository.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class Folder : BaseEntity
    {
        private static readonly FolderRepository repository = new FolderRepository();

        public static FolderRepository Repository
        {
            get { return repository; }
        }

        public string FolderCode { get; set; }

        public string Name { get; set; }

        public string Label { get; set; }
    }
}
