// Stand-in for the maker's framework: the flags an entity clone is made with.
namespace Fenlalio.CommonLibrary.Entities
{
    public class EntityCloneConfiguration
    {
        /// <summary>A fresh configuration each time, since a clone may change its flags.</summary>
        public static EntityCloneConfiguration DefaultConfiguration
        {
            get { return new EntityCloneConfiguration(); }
        }

        public bool MarkAsNew { get; set; }

        public bool CleanParents { get; set; }
    }
}
