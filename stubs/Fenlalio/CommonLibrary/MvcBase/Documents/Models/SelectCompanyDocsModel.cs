// Stand-in for the maker's framework: the model of the company documents selection dialog (SelectCompanyDocs): the company's
// documents and the ids of those the user selected, which the opener reads when the dialog calls it back.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class SelectCompanyDocsModel : MVCInstanceModelBase
    {
        public SelectCompanyDocsModel()
        {
            CompanyDocuments = new DocumentModelValueNodeCollectionValueNode();
            AddChildNode(CompanyDocuments);
            SelectedDocs = new Int64ValueNodeCollection();
            AddChildNode(SelectedDocs);
        }

        public DocumentModelValueNodeCollectionValueNode CompanyDocuments { get; set; }

        public Int64ValueNodeCollection SelectedDocs { get; set; }
    }
}
