/*
 * Collection type for RequestProposalListModel items, with no members beyond a constructor calling
 * its generated base.
 */
using System;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class RequestProposalListModelCollection : Generated.RequestProposalListModelCollectionGenerated
    {

        public RequestProposalListModelCollection()
            : base()
        {
        }

    }

}
