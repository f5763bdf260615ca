// Stand-in for the maker's framework: a folder (perspective) of a screen, the ones a user keeps being read by FolderRepository.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class Folder : FolderGenerated
    {
        public string FolderCode { get; set; }

        public string Name { get; set; }

        public string Label { get; set; }
    }
}
