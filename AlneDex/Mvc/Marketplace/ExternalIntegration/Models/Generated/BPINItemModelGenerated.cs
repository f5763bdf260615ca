// Stand-in for the product's own code: the generated base of the model below (BPINItemModel), which part 024's procedure edit casts to;
// it holds the model's members.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated
{
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BPINItemModelGenerated : MVCEntityModelBase
    {
        protected BPINItemModelGenerated()
        {
            BPINCode = new StringValueNode();
            AddChildNode(BPINCode);
            Year = new StringValueNode();
            AddChildNode(Year);
            State = new StateDataContractValueNode();
            AddChildNode(State);
            AddChildNode(Entity = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(IsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(Resources = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(Result = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(Term = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(FinalTerm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(ProjectName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(ProcedureRequestBPINItemsId = new Int64ValueNode());
            AddChildNode(ProcurementContractBPINItemsId = new Int64ValueNode());
            AddChildNode(RequestAmendmentBPINItemsId = new Int64ValueNode());
            AddChildNode(ProcurementContractModificationBPINItemsId = new Int64ValueNode());
            AddChildNode(SalesContractBPINItemsId = new Int64ValueNode());
        }

        // The BPIN code and its year: two items of the same code and year are the same item.
        public StringValueNode BPINCode { get; set; }

        public StringValueNode Year { get; set; }

        // The code's state (only active codes are offered to an SPGR item).
        public StateDataContractValueNode State { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Entity { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSelected { get; set; }

        // The BPIN code's resources and result as the consultation answers them (text: the procedure edit sets them from strings and shows them).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Resources { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Result { get; set; }

        // Members part 024's procedure edit reads, typed as it uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Term { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FinalTerm { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProjectName { get; set; }

        // The item's identifier, and the id of the document whose list holds it, one for each kind of document (a request, a procurement
        // contract, a request amendment, a procurement contract modification, a sales contract): part 024's request settings dialog of
        // an amendment copies them from the wire, as the item's id and version.
        public StringValueNode UniqueIdentifier { get; set; }

        public Int64ValueNode ProcedureRequestBPINItemsId { get; set; }

        public Int64ValueNode ProcurementContractBPINItemsId { get; set; }

        public Int64ValueNode RequestAmendmentBPINItemsId { get; set; }

        public Int64ValueNode ProcurementContractModificationBPINItemsId { get; set; }

        public Int64ValueNode SalesContractBPINItemsId { get; set; }
    }
}
