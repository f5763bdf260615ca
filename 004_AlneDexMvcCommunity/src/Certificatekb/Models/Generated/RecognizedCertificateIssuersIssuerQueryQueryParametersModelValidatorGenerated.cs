using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{    
    /// <summary>
    /// Represents generated validator 'RecognizedCertificateIssuersIssuerQueryQueryParametersModelValidatorGenerated'
    /// </summary>
    [System.Serializable]
    public abstract class RecognizedCertificateIssuersIssuerQueryQueryParametersModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<RecognizedCertificateIssuersIssuerQueryQueryParametersModel>
    {
        /// <summary>
        /// Generated method for validating specified node.
        /// </summary>
        /// <param name="node">Node that will be validated.</param>
        protected override bool OnValidate(RecognizedCertificateIssuersIssuerQueryQueryParametersModel node)
        {
            // Issuer query parameters have no generated rules, so this step always passes.
            bool valid = true;
            return valid;
        }
    }
}
