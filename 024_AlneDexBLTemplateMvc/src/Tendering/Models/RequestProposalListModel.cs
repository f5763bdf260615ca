/*
 * Proposal list model that adds nothing to its generated base; the constructor forwards the
 * optional initial action and perspective, and a null there makes the base fall back to Index and
 * Default.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class RequestProposalListModel : Generated.RequestProposalListModelGenerated
    {

        public RequestProposalListModel(RequestProposalListInitActionEnum? initAction, RequestProposalListPerspectiveEnum? initPerspective)
            : base( initAction, initPerspective)
        {
        }
    }

}
