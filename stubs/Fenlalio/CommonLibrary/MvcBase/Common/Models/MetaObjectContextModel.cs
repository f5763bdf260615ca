// Stand-in for the maker's framework: the context in which a meta object is shown (its name, class, field, value, option and pages).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;

    [Serializable]
    public class MetaObjectContextModel : MetaObjectContextModelGenerated
    {
        // Saves the context in the release's metadata store, which is not rebuilt (its resolvers answer empty too): the save is refused.
        public void Persist()
        {
            throw new System.NotSupportedException("The object contexts are kept in the release's metadata store, which is not rebuilt: the context " + Name.Value + " is not saved.");
        }
    }
}
