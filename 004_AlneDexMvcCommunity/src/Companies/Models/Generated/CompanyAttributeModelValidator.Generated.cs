using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A base abstract class for the <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyAttributeModelValidator "/> class.
    /// </summary>
    [Serializable] 
    public abstract partial class CompanyAttributeModelValidatorGenerated :  NodeValidator<CompanyAttributeModel>
    {
        /// <summary>
        /// Validates the current object.
        /// </summary>
        /// <param name="node">The node to which this validator is attached to.</param>
        /// <returns></returns>
        protected override bool OnValidate(CompanyAttributeModel node)
        {
            // Nothing is checked here, so a CompanyAttributeModel always passes. Any rules belong
            // in the OnValidate override of the validator subclass.
            bool result = true;

            return result;
        }
    }
}
