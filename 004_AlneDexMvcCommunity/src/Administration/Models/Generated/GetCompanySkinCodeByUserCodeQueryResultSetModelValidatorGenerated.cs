/*
 * Supplies the validation hook for GetCompanySkinCodeByUserCodeQueryResultSetModel; its OnValidate
 * override performs no checks on the model's values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.TypeUtility;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Validation;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
/// <summary>
    /// Represents common validation logic for the GetCompanySkinCodeByUserCodeQueryResultSetModel model.
    /// </summary>
    [Serializable]
    public abstract partial class GetCompanySkinCodeByUserCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanySkinCodeByUserCodeQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every node, including null, because node is never read, so validation
        /// through this override always passes.
        /// </summary>
        protected override bool OnValidate(GetCompanySkinCodeByUserCodeQueryResultSetModel node)
        {
            bool validationResult = true;
            return validationResult;
        }
    }
}
