// Stand-in for the maker's framework: marks a value of a screen's folder enum with the standard folder it stands for
// (Fenlalio.CommonLibrary.MvcLib.Attributes.FolderMetaDataAttribute).
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class FolderMetaDataAttribute : Attribute
    {
        public FolderMetaDataAttribute(string folderName)
        {
            FolderName = folderName;
        }

        public string FolderName { get; }
    }
}
