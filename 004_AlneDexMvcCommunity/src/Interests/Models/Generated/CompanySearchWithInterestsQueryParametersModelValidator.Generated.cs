/*
 * Generated validator base for parameter models. Its OnValidate reports every node as valid,
 * leaving any real checks to subclasses that override it.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using AlneDex.Mvc.Community.Interests.Models;
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract class CompanySearchWithInterestsQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanySearchWithInterestsQueryParametersModel>
    {
        /// <summary>
        /// The node is never read, so a null node or any set of field values returns true.
        /// </summary>
        protected override bool OnValidate(CompanySearchWithInterestsQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
