// Stand-in for the product's own code: the generated base of a lead found by the CRM service's simple search, holding the members
// that part 024's opportunity dossier creation reads (its id, title and status).
namespace AlneDex.Mvc.Marketplace.Crm.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class LeadSimpleSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected LeadSimpleSearchQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Title = new StringValueNode();
            AddChildNode(Title);
            Status = new LeadStatusValueNode();
            AddChildNode(Status);
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode Title { get; set; }

        public LeadStatusValueNode Status { get; set; }
    }
}
