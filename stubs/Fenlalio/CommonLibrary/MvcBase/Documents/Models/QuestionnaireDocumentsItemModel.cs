// Stand-in for the maker's framework: a questionnaire documents item (a document that answers a question of the reply's
// questionnaire); its members are in its generated base.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

    [Serializable]
    public class QuestionnaireDocumentsItemModel : QuestionnaireDocumentsItemModelGenerated
    {
    }
}
