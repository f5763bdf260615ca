// Stand-in for the maker's framework: a node of the model tree holding a horizontal language (HorizontalLanguageModel).
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class HorizontalLanguageModelValueNode : ValueNodeBase<HorizontalLanguageModel, INode>
    {
        public HorizontalLanguageModelValueNode()
        {
        }

        public HorizontalLanguageModelValueNode(HorizontalLanguageModel value)
            : base(value)
        {
        }
    }
}
