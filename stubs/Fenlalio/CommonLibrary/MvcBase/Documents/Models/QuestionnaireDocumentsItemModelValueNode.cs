// Stand-in for the maker's framework: a node of the model tree holding a QuestionnaireDocumentsItemModel.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QuestionnaireDocumentsItemModelValueNode : MVCModelValueNodeBase<QuestionnaireDocumentsItemModel>
    {
        public QuestionnaireDocumentsItemModelValueNode()
        {
        }

        public QuestionnaireDocumentsItemModelValueNode(QuestionnaireDocumentsItemModel value)
            : base(value)
        {
        }
    }
}
