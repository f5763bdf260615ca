// Stand-in for the product's own code: a node of the model tree holding a list of LeadSimpleSearchQueryResultSetModel nodes (the leads
// found). A list of found leads has a value when it holds one (none found is none: part 024's opportunity dossier creation takes the
// first one found when it has a value).
namespace AlneDex.Mvc.Marketplace.Crm.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LeadSimpleSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<LeadSimpleSearchQueryResultSetModelValueNode, LeadSimpleSearchQueryResultSetModel>
    {
        public override bool HasValue => Value != null && Value.ChildNodesCount > 0;
    }
}
