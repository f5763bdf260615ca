/*
 * Gives the colleagues result row model its validation hook without adding any checks.
 */
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetColleaguesByUserCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetColleaguesByUserCodeQueryResultSetModel>
    {
        /// <summary>
        /// The result is fixed at true and node is not inspected, so a row with empty or default
        /// values passes.
        /// </summary>
        protected override bool OnValidate(GetColleaguesByUserCodeQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
