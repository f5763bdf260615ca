/*
 * Supplies the validation hook for the colleagues query parameters model, with no field rules of
 * its own.
 */
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation.ValueNodes;
using Fenlalio.Translator.Repo;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetColleaguesByUserCodeQueryParametersModelValidatorGenerated : NodeValidator<GetColleaguesByUserCodeQueryParametersModel>
    {
        /// <summary>
        /// Always returns true and never reads node, so every parameters model passes this check
        /// whatever its field values are, null or empty included.
        /// </summary>
        protected override bool OnValidate(GetColleaguesByUserCodeQueryParametersModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
