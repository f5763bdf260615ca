// Stand-in for the product's own code: a row of the marketplace query of the items of a procedure's interested-in-replying list, as the screens' models hold it (part 024's buyer work area),
// with the members part 024's publication dialog of the buyer dossier work area reads: its place in the list, the date of the interest,
// the interested company's code and whether the buyer excluded it.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetProcedureInterestedListToPublishItemsQueryResultSetModel : MVCEntityModelBase
    {
        public GetProcedureInterestedListToPublishItemsQueryResultSetModel()
        {
            Order = new Int32ValueNode();
            AddChildNode(Order);
            InterestInReplyingDate = new DateTimeValueNode();
            AddChildNode(InterestInReplyingDate);
            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);
            OwnerCompanyName = new StringValueNode();
            AddChildNode(OwnerCompanyName);
            ExcludedByBuyer = new BooleanValueNode();
            AddChildNode(ExcludedByBuyer);
        }

        public Int32ValueNode Order { get; set; }

        public DateTimeValueNode InterestInReplyingDate { get; set; }

        public StringValueNode OwnerCompanyCode { get; set; }

        // The interested company's name (the buyer work area links it to the company's profile).
        public StringValueNode OwnerCompanyName { get; set; }

        public BooleanValueNode ExcludedByBuyer { get; set; }
    }
}
