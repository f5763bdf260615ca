/*
 * Value node wrapping a RequestProposalListModel; one constructor makes it empty and the other
 * passes the given model to the generated base.
 */
using System;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class RequestProposalListModelValueNode : Generated.RequestProposalListModelValueNodeGenerated
    {

        public RequestProposalListModelValueNode()
            : base()
        {
        }

        public RequestProposalListModelValueNode(RequestProposalListModel value)
            : base(value)
        {
        }

    }

}
