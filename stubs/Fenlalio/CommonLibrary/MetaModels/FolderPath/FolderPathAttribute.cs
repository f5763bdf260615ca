// Stand-in for the maker's framework: the attribute that names the folder of a generated screen's meta model (its area, screen and
// kind, as a relative path).
namespace Fenlalio.CommonLibrary.MetaModels.FolderPath
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class FolderPathAttribute : Attribute
    {
        public FolderPathAttribute(string path)
        {
            Path = path;
        }

        /// <summary>The folder's path, relative to the meta models' root.</summary>
        public string Path { get; private set; }
    }
}
