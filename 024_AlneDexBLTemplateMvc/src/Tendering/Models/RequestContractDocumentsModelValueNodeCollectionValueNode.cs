/*
 * Collection value node for RequestContractDocumentsModel value nodes, adding only a parameterless
 * constructor over its generated base.
 */
using System;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class RequestContractDocumentsModelValueNodeCollectionValueNode : Generated.RequestContractDocumentsModelValueNodeCollectionValueNodeGenerated
    {

        public RequestContractDocumentsModelValueNodeCollectionValueNode()
            : base()
        {
        }

    }

}
