/*
 * Validates a CertificateDriversModel through OnValidate, which as written accepts every node:
 * valid starts as true and is returned unchanged. Any rule added here decides the result that
 * NodeValidator receives for this model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Represents CertificateDriversModelValidatorGenerated class.
    ///</summary>
    [global::System.Serializable]
    public abstract class CertificateDriversModelValidatorGenerated : NodeValidator<CertificateDriversModel> 
    {
        /// <summary>
        /// NodeValidator class template.
        /// </summary>
        protected override bool OnValidate(CertificateDriversModel node)
        {
            bool valid = true;
            return valid;
        }
    }
}
