/*
 * Generated validator base for result-set models. Its OnValidate reports every node as valid,
 * leaving any real checks to subclasses that override it.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using AlneDex.Mvc.Community.Interests.Models;
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class CompanySearchWithInterestsQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanySearchWithInterestsQueryResultSetModel>
    {
        /// <summary>
        /// The node is never read, so a null node or any field values returns true.
        /// </summary>
        protected override bool OnValidate(CompanySearchWithInterestsQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
