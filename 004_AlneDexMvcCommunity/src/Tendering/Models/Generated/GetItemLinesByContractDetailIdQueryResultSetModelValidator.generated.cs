/*
 * Provides the validation hook for item-line rows. OnValidate ignores the row and returns true, so
 * no quantity or date is rejected.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    abstract public class GetItemLinesByContractDetailIdQueryResultSetModelValidatorGenerated : NodeValidator<GetItemLinesByContractDetailIdQueryResultSetModel>
    {
        override protected bool OnValidate(GetItemLinesByContractDetailIdQueryResultSetModel node)
        {
            bool result = true;

            return result;
        }
    }
}
