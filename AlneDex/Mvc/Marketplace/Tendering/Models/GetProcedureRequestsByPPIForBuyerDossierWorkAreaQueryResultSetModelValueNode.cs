// Stand-in for the product's own code: a node of the model tree holding a GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode : MVCModelValueNodeBase<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel>
    {
        public GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode()
        {
        }

        // The held request's identifier and state (none while the node holds none): part 024's buyer dossier work area reads them through the node.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return Value == null ? null : Value.UniqueIdentifier; }
        }

        public ProcedureRequestStateValueNode BaseState
        {
            get { return Value == null ? null : Value.BaseState; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State
        {
            get { return Value == null ? null : Value.State; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel
        {
            get { return Value == null ? null : Value.StateLabel; }
        }
    }
}
