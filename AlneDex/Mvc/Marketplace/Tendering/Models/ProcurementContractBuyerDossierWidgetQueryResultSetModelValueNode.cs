// Stand-in for the product's own code: a node of the model tree holding a ProcurementContractBuyerDossierWidgetQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode : MVCModelValueNodeBase<ProcurementContractBuyerDossierWidgetQueryResultSetModel>
    {
        public ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode()
        {
        }

        public ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode(ProcurementContractBuyerDossierWidgetQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
