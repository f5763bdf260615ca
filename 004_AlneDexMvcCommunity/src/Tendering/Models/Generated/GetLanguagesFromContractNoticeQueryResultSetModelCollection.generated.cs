/*
 * Declares the abstract base for a collection of localization-code rows, built on NodeBase and
 * typed to the concrete row model. It adds no members. Its protected constructor only forwards to
 * the base.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    abstract public class GetLanguagesFromContractNoticeQueryResultSetModelCollectionGenerated : NodeBase<GetLanguagesFromContractNoticeQueryResultSetModel>
    {
        protected GetLanguagesFromContractNoticeQueryResultSetModelCollectionGenerated() : base()
        {
        }
    }
}
