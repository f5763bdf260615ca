/*
 * Concrete validator that the colleagues parameters model constructor instantiates. It adds
 * nothing, so OnValidate still returns true for every model. The generated base is abstract, so
 * this is the class that can be created.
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
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetColleaguesByUserCodeQueryParametersModelValidator : Generated.GetColleaguesByUserCodeQueryParametersModelValidatorGenerated
    {
    }
}
