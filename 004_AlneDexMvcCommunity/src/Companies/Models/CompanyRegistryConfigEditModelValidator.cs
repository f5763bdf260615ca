/*
 * Declares an empty, serializable validator for the company registry config edit model; it adds no
 * members, so all of its validation behaviour comes from the generated base class it derives from.
 */
using System;
using System.Resources;
using System.Web;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[System.Serializable]
	public class CompanyRegistryConfigEditModelValidator:CompanyRegistryConfigEditModelValidatorGenerated
	{

	}
}
