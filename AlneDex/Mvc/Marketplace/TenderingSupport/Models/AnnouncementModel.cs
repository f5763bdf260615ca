// Stand-in for the product's own code: an announcement of a procedure, as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AnnouncementModel : MVCEntityModelBase
    {
        public AnnouncementModel()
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
