/*
 * Declares no rules of its own, so validation is whatever its generated base class defines.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanySectorListModelValidator : Generated.CompanySectorListModelValidatorGenerated
    {
    }
}
