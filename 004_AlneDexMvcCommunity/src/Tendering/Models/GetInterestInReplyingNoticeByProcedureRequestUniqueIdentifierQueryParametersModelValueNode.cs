/*
 * Concrete wrapper around one parameter model. Both constructors forward to the Generated base,
 * and the second passes in the model to wrap. C# does not inherit constructors, so without the
 * second one the wrapper could only be built empty.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode : Generated.GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        public GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode() : base()
        {
        }

        public GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelValueNode(GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel value) : base(value)
        {
        }
    }
}
