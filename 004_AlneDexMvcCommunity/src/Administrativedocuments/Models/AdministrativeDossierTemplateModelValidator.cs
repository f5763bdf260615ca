/*
 * Validator for dossier template models that adds no rules; its checks on the Code, CountryCode,
 * Name and Description nodes come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [System.Serializable]
    public class AdministrativeDossierTemplateModelValidator : AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDossierTemplateModelValidatorGenerated
    {
    }
}
