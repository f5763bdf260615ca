// Stand-in for the maker's framework: a node of the model tree holding a list of QuestionnaireDocumentsItemModel nodes (the documents
// that answer a reply's questionnaire).
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QuestionnaireDocumentsItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<QuestionnaireDocumentsItemModelValueNode, QuestionnaireDocumentsItemModel>
    {
    }
}
