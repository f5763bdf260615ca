// Stand-in for the product's own generated code: a reply analysis found by the search (its unique identifier, reference, the
// procedure's PPI, the originator party's name, its state's label and its total value), with the members its callers read (part
// 024's reply analysis management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ReplyAnalysisIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ReplyAnalysisIndexedSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            OriginatorPartyName = new StringValueNode();
            AddChildNode(OriginatorPartyName);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            TotalValue = new DecimalValueNode();
            AddChildNode(TotalValue);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode PPI { get; set; }

        public StringValueNode OriginatorPartyName { get; set; }

        public StringValueNode StateLabel { get; set; }

        public DecimalValueNode TotalValue { get; set; }
    }
}
