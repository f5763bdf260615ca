/*
 * Value node wrapping a RequestContractDocumentsModel; one constructor makes it empty and the
 * other passes the given model to the generated base.
 */
using System;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class RequestContractDocumentsModelValueNode : Generated.RequestContractDocumentsModelValueNodeGenerated
    {

        public RequestContractDocumentsModelValueNode()
            : base()
        {
        }

        public RequestContractDocumentsModelValueNode(RequestContractDocumentsModel value)
            : base(value)
        {
        }

    }

}
