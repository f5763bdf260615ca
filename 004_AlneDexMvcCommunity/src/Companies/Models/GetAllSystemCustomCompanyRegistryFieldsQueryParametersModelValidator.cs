/*
 * Makes the generated validator for the system custom company registry fields query parameters
 * concrete; it declares no members, so it behaves exactly as its Generated base class.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation.ValueNodes;
using Fenlalio.Translator.Repo;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValidator : Generated.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValidatorGenerated
    {
    }
}
