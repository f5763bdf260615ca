using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    namespace Generated
    {

        [Serializable]
        public abstract partial class RequestProposalListModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RequestProposalListModelValueNode, RequestProposalListModel>
        {
        }
    }
}
