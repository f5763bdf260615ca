/*
 * Generic value node base for RequestProposalListModel; both constructors only forward to
 * MVCModelValueNodeBase, one without a value and one with the given model, and add no state of
 * their own.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    namespace Generated
    {

        [Serializable]
        public abstract partial class RequestProposalListModelValueNodeGenerated : MVCModelValueNodeBase<RequestProposalListModel>
        {

            public RequestProposalListModelValueNodeGenerated()
                : base()
            {
            }
            public RequestProposalListModelValueNodeGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.RequestProposalListModel value)
                : base(value)
            {
            }
        }
    }
}
