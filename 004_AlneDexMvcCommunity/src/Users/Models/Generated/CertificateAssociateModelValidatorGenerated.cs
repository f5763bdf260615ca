/*
 * Overrides NodeValidator's OnValidate hook for CertificateAssociateModel with a check that
 * applies no rule, so any node it is given passes.
 */
using AlneDex.Mvc.Community.Users.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.CommonModels;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Validator class for class CertificateAssociateModel
    /// </summary >
    [Serializable]  
	public abstract class CertificateAssociateModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CertificateAssociateModel>
	{
        /// <summary>
        /// Rules Validator 
        /// </summary>
        protected override bool OnValidate(CertificateAssociateModel node)
        {
            // Nothing sets result to false and node is never read, so a null node also passes.
            bool result = true;
            return result;
        }
    }
}
