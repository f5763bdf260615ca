using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    namespace Generated
    {

        [Serializable]
        public abstract partial class RequestProposalListModelCollectionGenerated : NodeBase<RequestProposalListModel>
        {
        }
    }
}
