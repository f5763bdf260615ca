// Stand-in for the product's own code: puts the periods of a request attestation and the document templates whose periods are asked
// for, as the init answers of part 024's attestation period dialogs give them, into their models.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The periods: a node per period added to the given list (a new one when none is given); the contract carries no member the
        // model holds, so each node's model stays empty.
        public static NodeBase<RequestAttestationPeriodModelValueNode> Transform(NodeBase<RequestAttestationPeriodModelValueNode> models, CustomListDataContract<RequestAttestationPeriodDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<RequestAttestationPeriodModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (RequestAttestationPeriodDataContract dataContract in dataContracts)
                models.AddChildNode(new RequestAttestationPeriodModelValueNode(new RequestAttestationPeriodModel()));
            return models;
        }

        // The document templates: a node per template added to the given list (a new one when none is given); the contract carries no
        // member the model holds, so each node's model stays empty.
        public static NodeBase<SelectPeriodAdministrativeDocumentTemplateModelValueNode> Transform(NodeBase<SelectPeriodAdministrativeDocumentTemplateModelValueNode> models, CustomListDataContract<SelectPeriodAdministrativeDocumentTemplateDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<SelectPeriodAdministrativeDocumentTemplateModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (SelectPeriodAdministrativeDocumentTemplateDataContract dataContract in dataContracts)
                models.AddChildNode(new SelectPeriodAdministrativeDocumentTemplateModelValueNode(new SelectPeriodAdministrativeDocumentTemplateModel()));
            return models;
        }
    }
}
