// Stand-in for the product's own code: a procedure request of a buyer dossier's PPI as the buyer dossier work area's request list holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel : Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated
    {
        public GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel()
        {
            AddChildNode(BaseState = new ProcedureRequestStateValueNode());
            AddChildNode(State = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(RequestType = new RequestTypeValueNode());
            AddChildNode(Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        // The request's state (its base state and code) and type (its name, identifier and state label are in its generated base),
        // as the procedure request copy puts a new copy at the top of the list.
        public ProcedureRequestStateValueNode BaseState { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State { get; set; }

        public RequestTypeValueNode RequestType { get; set; }

        // The request's reference (the buyer dossier workspace detail's switch of requests names each request by it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference { get; set; }
    }
}
