// Stand-in for the product's own code: an administrative document template whose periods part 024's attestation period dialog for several
// documents asks for, with the periods typed and those built from them.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class SelectPeriodAdministrativeDocumentTemplateModel : MVCModelBase
    {
        public SelectPeriodAdministrativeDocumentTemplateModel()
        {
            AddChildNode(DocumentTemplateName = new StringValueNode());
            AddChildNode(DocumentTemplateCode = new StringValueNode());
            AddChildNode(PeriodList = new StringValueNode());
            AddChildNode(AttestationPeriods = new PeriodForMultipleDocumentsModelValueNodeCollectionValueNode());
            AddChildNode(RequestAttestationPeriods = new RequestAttestationPeriodModelValueNodeCollectionValueNode());
        }

        public StringValueNode DocumentTemplateName { get; set; }

        // The template's code (the request attestation documents find the template's row by it).
        public StringValueNode DocumentTemplateCode { get; set; }

        public StringValueNode PeriodList { get; set; }

        public PeriodForMultipleDocumentsModelValueNodeCollectionValueNode AttestationPeriods { get; set; }

        public RequestAttestationPeriodModelValueNodeCollectionValueNode RequestAttestationPeriods { get; set; }
    }
}
