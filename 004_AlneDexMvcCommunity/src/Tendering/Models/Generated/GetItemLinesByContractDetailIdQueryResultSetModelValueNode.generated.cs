/*
 * Wraps one item-line row model as a single value node through MVCModelValueNodeBase. One
 * constructor leaves the value to the base. The other passes the given row straight to the base.
 * Neither adds logic.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    abstract public class GetItemLinesByContractDetailIdQueryResultSetModelValueNodeGenerated :
        MVCModelValueNodeBase<GetItemLinesByContractDetailIdQueryResultSetModel>
    {
        public GetItemLinesByContractDetailIdQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        public GetItemLinesByContractDetailIdQueryResultSetModelValueNodeGenerated(GetItemLinesByContractDetailIdQueryResultSetModel value) : base(value)
        {
        }
    }
}
