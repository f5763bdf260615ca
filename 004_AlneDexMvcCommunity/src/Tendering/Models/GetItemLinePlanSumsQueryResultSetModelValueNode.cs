/*
 * Concrete wrapper around one plan-sum row. The constructors forward to the base because C# does
 * not inherit them. The second passes in the row to wrap.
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
    public class GetItemLinePlanSumsQueryResultSetModelValueNode : Generated.GetItemLinePlanSumsQueryResultSetModelValueNodeGenerated
    {
        public GetItemLinePlanSumsQueryResultSetModelValueNode() : base()
        {
        }

        public GetItemLinePlanSumsQueryResultSetModelValueNode(GetItemLinePlanSumsQueryResultSetModel value) : base(value)
        {
        }
    }
}
