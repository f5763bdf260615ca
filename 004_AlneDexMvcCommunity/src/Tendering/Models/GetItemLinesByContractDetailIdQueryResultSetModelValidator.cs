/*
 * Concrete item-line validator created by the row constructor. It adds no rules, so every row is
 * accepted.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetItemLinesByContractDetailIdQueryResultSetModelValidator : Generated.GetItemLinesByContractDetailIdQueryResultSetModelValidatorGenerated
    { 
    }
}
