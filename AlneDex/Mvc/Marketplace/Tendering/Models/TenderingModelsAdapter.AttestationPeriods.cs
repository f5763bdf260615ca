// Stand-in for the product's own code: puts the periods of a request attestation and the document templates whose periods are asked
// for, as the init answers of part 024's attestation period dialogs give them, into their models.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The periods of a request attestation on the wire, as the request attestation documents send them.
        public static CustomListDataContract<RequestAttestationPeriodDataContract> Transform(NodeBase<RequestAttestationPeriodModelValueNode> models)
        {
            CustomListDataContract<RequestAttestationPeriodDataContract> dataContracts = new CustomListDataContract<RequestAttestationPeriodDataContract>();
            if (models == null)
                return dataContracts;
            foreach (RequestAttestationPeriodModelValueNode node in models)
                dataContracts.Add(new RequestAttestationPeriodDataContract { Year = node.Value.Year.Value, YearFraction = node.Value.YearFraction.Value });
            return dataContracts;
        }

        // The periods: a node per period (its year and year fraction) added to the given list (a new one when none is given).
        public static NodeBase<RequestAttestationPeriodModelValueNode> Transform(NodeBase<RequestAttestationPeriodModelValueNode> models, CustomListDataContract<RequestAttestationPeriodDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<RequestAttestationPeriodModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (RequestAttestationPeriodDataContract dataContract in dataContracts)
            {
                RequestAttestationPeriodModel model = new RequestAttestationPeriodModel();
                model.Year.Value = dataContract.Year;
                model.YearFraction.Value = dataContract.YearFraction;
                models.AddChildNode(new RequestAttestationPeriodModelValueNode(model));
            }
            return models;
        }

        // The document templates: a node per template (its code) added to the given list (a new one when none is given).
        public static NodeBase<SelectPeriodAdministrativeDocumentTemplateModelValueNode> Transform(NodeBase<SelectPeriodAdministrativeDocumentTemplateModelValueNode> models, CustomListDataContract<SelectPeriodAdministrativeDocumentTemplateDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<SelectPeriodAdministrativeDocumentTemplateModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (SelectPeriodAdministrativeDocumentTemplateDataContract dataContract in dataContracts)
            {
                SelectPeriodAdministrativeDocumentTemplateModel model = new SelectPeriodAdministrativeDocumentTemplateModel();
                model.DocumentTemplateCode.Value = dataContract.DocumentTemplateCode;
                models.AddChildNode(new SelectPeriodAdministrativeDocumentTemplateModelValueNode(model));
            }
            return models;
        }
    }
}
