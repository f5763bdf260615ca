/*
 * Concrete wrapper around one localization-code row. The constructors are declared because C# does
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
    public class GetLanguagesFromContractNoticeQueryResultSetModelValueNode : Generated.GetLanguagesFromContractNoticeQueryResultSetModelValueNodeGenerated
    {
        public GetLanguagesFromContractNoticeQueryResultSetModelValueNode() : base()
        {
        }

        public GetLanguagesFromContractNoticeQueryResultSetModelValueNode(GetLanguagesFromContractNoticeQueryResultSetModel value) : base(value)
        {
        }
    }
}
