// Stand-in for the maker's framework: a horizontal language a search found (its id, code, name and description).
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class HorizontalLanguageSearchQueryResultSetModel : MVCModelBase
    {
        public HorizontalLanguageSearchQueryResultSetModel()
        {
            AddChildNode(Id);
            AddChildNode(Code);
            AddChildNode(Name);
            AddChildNode(Description);
        }

        public Int64ValueNode Id { get; } = new Int64ValueNode();

        public StringValueNode Code { get; } = new StringValueNode();

        public StringValueNode Name { get; } = new StringValueNode();

        public StringValueNode Description { get; } = new StringValueNode();
    }
}
