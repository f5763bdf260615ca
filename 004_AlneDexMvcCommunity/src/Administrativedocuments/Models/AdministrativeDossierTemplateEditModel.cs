/*
 * Concrete edit model for a dossier template. It has no parameterless constructor, so every caller
 * must supply an init action and a perspective, and either may be null. The generated base stores
 * both values and turns a null into Create or Default when the property is read.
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
public class AdministrativeDossierTemplateEditModel : AdministrativeDossierTemplateEditModelGenerated
{
    public AdministrativeDossierTemplateEditModel(System.Nullable<AdministrativeDossierTemplateEditInitActionEnum> initAction, System.Nullable<AdministrativeDossierTemplateEditPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
	{
	}
}
}
