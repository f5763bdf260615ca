/*
 * Concrete validator attached by the display model's generated constructor; it adds no rules, so
 * every display model passes validation.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyDisplayModelValidator : CompanyDisplayModelValidatorGenerated
    {        
    }
}
