/*
 * Concrete wrapper around one item-line row. The constructors forward to the base because C# does
 * not inherit them, and the second passes in the row to wrap.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetItemLinesByContractDetailIdQueryResultSetModelValueNode : Generated.GetItemLinesByContractDetailIdQueryResultSetModelValueNodeGenerated
    {
        public GetItemLinesByContractDetailIdQueryResultSetModelValueNode() : base()
        {
        }

        public GetItemLinesByContractDetailIdQueryResultSetModelValueNode(GetItemLinesByContractDetailIdQueryResultSetModel value) : base(value)
        {
        }
    }
}
