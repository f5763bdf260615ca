// Stand-in for the product's own generated code: the generated base of a supplier's sales contract of an opportunity dossier (its
// members), which part 024's opportunity dossier work area reads the contract through.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class SalesContractByOpportunityDossierQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected SalesContractByOpportunityDossierQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        // When the contract was created.
        public DateTimeValueNode CreateDate { get; set; }
    }
}
