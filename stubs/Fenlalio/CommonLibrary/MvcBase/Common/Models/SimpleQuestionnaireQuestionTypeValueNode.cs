// Stand-in for the maker's framework: a value node holding a SimpleQuestionnaireQuestionTypeDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class SimpleQuestionnaireQuestionTypeValueNode : EnumValueNodeBase<SimpleQuestionnaireQuestionTypeDataContract>
    {
        public SimpleQuestionnaireQuestionTypeValueNode()
        {
        }

        public SimpleQuestionnaireQuestionTypeValueNode(SimpleQuestionnaireQuestionTypeDataContract? value)
            : base(value)
        {
        }
    }
}
