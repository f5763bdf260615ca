/*
 * Concrete query-parameters model that adds no members of its own. Constructing it runs the
 * generated base constructor, which creates the CountryCode string node, registers it as a child
 * and attaches a new validator of the matching concrete type.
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
public class AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel : AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelGenerated
{
    public AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel() : base()
	{
	}
}
}
