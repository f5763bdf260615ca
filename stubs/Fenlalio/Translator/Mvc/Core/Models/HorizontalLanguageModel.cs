// Stand-in for the maker's framework: a horizontal language of the translator as the scope screens show it.
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class HorizontalLanguageModel
    {
        public Int64ValueNode Id { get; set; } = new Int64ValueNode();

        public StringValueNode Code { get; set; } = new StringValueNode();

        public StringValueNode Name { get; set; } = new StringValueNode();

        public StringValueNode Description { get; set; } = new StringValueNode();
    }
}
