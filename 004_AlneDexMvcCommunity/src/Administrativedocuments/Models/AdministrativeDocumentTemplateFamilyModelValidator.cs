/*
 * A concrete, serializable validator for family models that adds no rules, so every check comes
 * from its generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [Serializable]
	public class AdministrativeDocumentTemplateFamilyModelValidator : AdministrativeDocumentTemplateFamilyModelValidatorGenerated
	{		
	}
}
