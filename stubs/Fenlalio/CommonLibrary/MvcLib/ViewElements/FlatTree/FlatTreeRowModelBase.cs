// Stand-in for the maker's framework: the model of a flat tree row that shows no entity (a header), known by its identifier.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;

    [Serializable]
    public class FlatTreeRowModelBase : IMVCViewFlatTreeNode
    {
        public virtual string Identifier { get; set; }

        // Lets go of what the row model keeps (nothing unless it keeps some).
        public virtual void Dispose()
        {
        }

        // The identifier as the page's element ids take it (letters, digits, '_' and '-'; any other character as '_').
        public string GetClientSideIdentifier()
        {
            return Identifier == null ? null : System.Text.RegularExpressions.Regex.Replace(Identifier, "[^A-Za-z0-9_-]", "_");
        }

        public string GetFlatTreeUniqueCode()
        {
            return Identifier;
        }
    }
}
