/*
 * Concrete parameter model with no members of its own. Its nodes, dirty tracking and validator
 * setup all come from the Generated base class.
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
    public class GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModel : Generated.GetInterestInReplyingNoticeByProcedureRequestUniqueIdentifierQueryParametersModelGenerated
    { 
    }
}
