// Stand-in for the product's own code: a lead of the CRM (part 024's opportunity dossier creation shows it, assigns it and gives it a
// task).
namespace AlneDex.Mvc.Marketplace.Crm.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class LeadModel : MVCEntityModelBase
    {
        public LeadModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Status = new LeadStatusValueNode();
            AddChildNode(Status);
            DossierUniqueIdentifier = new StringValueNode();
            AddChildNode(DossierUniqueIdentifier);
            UserTaskIds = new Int64ValueNodeCollection();
            AddChildNode(UserTaskIds);
        }

        public Int64ValueNode Id { get; set; }

        public LeadStatusValueNode Status { get; set; }

        public StringValueNode DossierUniqueIdentifier { get; set; }

        public Int64ValueNodeCollection UserTaskIds { get; set; }
    }
}
