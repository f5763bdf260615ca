/*
 * Wraps one localization-code row model as a single value node through MVCModelValueNodeBase. The
 * parameterless constructor leaves the value to the base. The other passes the given row straight
 * to the base. Neither adds logic.
 */
using Snippets.Helpers;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    abstract public class GetLanguagesFromContractNoticeQueryResultSetModelValueNodeGenerated :
        MVCModelValueNodeBase<GetLanguagesFromContractNoticeQueryResultSetModel>
    {
        public GetLanguagesFromContractNoticeQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        public GetLanguagesFromContractNoticeQueryResultSetModelValueNodeGenerated(GetLanguagesFromContractNoticeQueryResultSetModel value) : base(value)
        {
        }
    }
}
