/*
 * Serializable concrete validator for the company search view model; it adds no rules, so the
 * generated OnValidate accepts every model it is given.
 */
using System;
using System.Reflection.Extensions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySearchViewModelValidator : CompanySearchViewModelValidatorGenerated
    {
		public CompanySearchViewModelValidator():base()
		{
		}
    }
}
