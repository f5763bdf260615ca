// Stand-in for the maker's framework: the generated base of the search criteria of the translator's horizontal languages
// (words, name, code, order, rows).
namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class HorizontalLanguageSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected HorizontalLanguageSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
            AddChildNode(Name);
            AddChildNode(Code);
            AddChildNode(OrderParam);
            AddChildNode(StartIdx);
            AddChildNode(EndIdx);
        }

        public StringValueNode Name { get; } = new StringValueNode();

        public StringValueNode Code { get; } = new StringValueNode();

        public HorizontalLanguageSearchOrderParamValueNode OrderParam { get; } = new HorizontalLanguageSearchOrderParamValueNode();

        // The rows asked for, counted from 1.
        public Int64ValueNode StartIdx { get; } = new Int64ValueNode();

        public Int64ValueNode EndIdx { get; } = new Int64ValueNode();
    }
}
