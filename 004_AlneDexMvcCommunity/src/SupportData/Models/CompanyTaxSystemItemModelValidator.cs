/*
 * Adds no rules; the generated base supplies its only check, a required Description.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyTaxSystemItemModelValidator : Generated.CompanyTaxSystemItemModelValidatorGenerated
    {
    }
}
