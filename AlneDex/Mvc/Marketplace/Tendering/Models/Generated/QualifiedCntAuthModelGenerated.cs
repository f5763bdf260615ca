// Stand-in for the product's own code: the generated base of a qualified contracting authority of a buyer catalogue, holding the
// members that part 024's buyer catalogue details reads through this type: its party and the lots it may buy from
// (and their ids, which part 024's qualified contracting authority's details reads).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class QualifiedCntAuthModelGenerated : MVCEntityModelBase
    {
        protected QualifiedCntAuthModelGenerated()
        {
            PartyData = new ValueNodeBase<PartyModelGenerated, INode>();
            AddChildNode(PartyData);
            LotsDataSource = new LotModelValueNodeCollectionValueNode();
            AddChildNode(LotsDataSource);
            LotsIds = new Int64ValueNodeCollection();
            AddChildNode(LotsIds);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
        }

        // The authority's company code (part 024's qualified entity dialog leaves listed companies out of its search by it).
        public StringValueNode CompanyCode { get; set; }

        // The party (its model in part 024 derives from PartyModelGenerated).
        public ValueNodeBase<PartyModelGenerated, INode> PartyData { get; set; }

        public LotModelValueNodeCollectionValueNode LotsDataSource { get; set; }

        // The ids of the catalogue's lots the authority may buy from (part 024's qualified contracting authority's details).
        public Int64ValueNodeCollection LotsIds { get; set; }
    }
}
