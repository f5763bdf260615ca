// Stand-in for the maker's framework: a value node holding a QuestionnaireEvaluationDocumentDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class QuestionnaireEvaluationDocumentValueNode : EnumValueNodeBase<QuestionnaireEvaluationDocumentDataContract>
    {
        public QuestionnaireEvaluationDocumentValueNode()
        {
        }

        public QuestionnaireEvaluationDocumentValueNode(QuestionnaireEvaluationDocumentDataContract? value)
            : base(value)
        {
        }
    }
}
