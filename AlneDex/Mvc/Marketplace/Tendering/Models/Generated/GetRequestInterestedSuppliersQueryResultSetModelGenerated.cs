// Stand-in for the product's own code: the generated base of a supplier interested in a request (part 024's interested suppliers
// list reads its viewers, contact and feedback through it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetRequestInterestedSuppliersQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetRequestInterestedSuppliersQueryResultSetModelGenerated()
        {
            AddChildNode(LastAttachedMessage = new StringValueNode());
            AddChildNode(FirstViewerUserCode = new StringValueNode());
            AddChildNode(FirstViewerUserName = new StringValueNode());
            AddChildNode(LastViewerUserCode = new StringValueNode());
            AddChildNode(LastViewerUserName = new StringValueNode());
            AddChildNode(LastViewerDate = new DateTimeValueNode());
            AddChildNode(CustomEmailAddress = new StringValueNode());
            AddChildNode(CustomMobilePhone = new StringValueNode());
        }

        // The last message the supplier attached (its feedback).
        public StringValueNode LastAttachedMessage { get; set; }

        // The supplier's users who viewed the request first and last (the full list shows who and how long ago).
        public StringValueNode FirstViewerUserCode { get; set; }

        public StringValueNode FirstViewerUserName { get; set; }

        public StringValueNode LastViewerUserCode { get; set; }

        public StringValueNode LastViewerUserName { get; set; }

        public DateTimeValueNode LastViewerDate { get; set; }

        // The contact the supplier gave for the request (e-mail address and mobile phone).
        public StringValueNode CustomEmailAddress { get; set; }

        public StringValueNode CustomMobilePhone { get; set; }
    }
}
