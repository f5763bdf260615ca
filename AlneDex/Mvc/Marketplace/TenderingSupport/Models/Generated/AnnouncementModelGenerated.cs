// Stand-in for the product's own code: the generated base of the model below (AnnouncementModel), which part 024's procedure edit casts to;
// it holds the model's members.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class AnnouncementModelGenerated : MVCEntityModelBase
    {
        protected AnnouncementModelGenerated()
        {
            AddChildNode(Description = new StringValueNode());
            AddChildNode(DRcode = new StringValueNode());
            AddChildNode(DRnumber = new StringValueNode());
            AddChildNode(PublicationDate = new DateTimeValueNode());
        }

        public StringValueNode Description { get; set; }

        // Its code in the national official journal.
        public StringValueNode DRcode { get; set; }

        // Its number in the journal, as number/year (the announcements dialog splits it).
        public StringValueNode DRnumber { get; set; }

        public DateTimeValueNode PublicationDate { get; set; }
    }
}
