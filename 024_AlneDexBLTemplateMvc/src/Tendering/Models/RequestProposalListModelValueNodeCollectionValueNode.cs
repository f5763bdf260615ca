/*
 * Collection value node holding RequestProposalListModel value nodes, with only a constructor
 * calling its generated base.
 */
using System;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class RequestProposalListModelValueNodeCollectionValueNode : Generated.RequestProposalListModelValueNodeCollectionValueNodeGenerated
    {

        public RequestProposalListModelValueNodeCollectionValueNode()
            : base()
        {
        }

    }

}
