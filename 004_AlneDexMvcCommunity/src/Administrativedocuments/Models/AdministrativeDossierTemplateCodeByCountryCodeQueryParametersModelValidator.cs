/*
 * Concrete validator for the query-parameters model. The generated model constructor creates one
 * of these through this parameterless constructor. Its validation logic comes entirely from the
 * generated base, whose OnValidate returns true for any node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;


namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
[System.SerializableAttribute]
public class AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValidator : AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValidatorGenerated
{
    public AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValidator() : base()
	{
	}
}
}
