// Stand-in for the product's own code: a procedure request of a buyer dossier's PPI as the buyer dossier work area's request list holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel : MVCEntityModelBase
    {
        public GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel()
        {
            AddChildNode(Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(BaseState = new ProcedureRequestStateValueNode());
            AddChildNode(StateLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(State = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(RequestType = new RequestTypeValueNode());
            AddChildNode(Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        // The request's name, state (its base state, code and label), identifier and type, as the procedure request copy puts a
        // new copy at the top of the list.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name { get; set; }

        public ProcedureRequestStateValueNode BaseState { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get; set; }

        public RequestTypeValueNode RequestType { get; set; }

        // The request's reference (the buyer dossier workspace detail's switch of requests names each request by it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference { get; set; }
    }
}
