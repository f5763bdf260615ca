using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{    
    /// <summary>
    /// Represents generated validator 'RecognizedCertificateGenericDataEditModelValidatorGenerated'
    /// </summary>
    [System.Serializable]
    public abstract class RecognizedCertificateGenericDataEditModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<RecognizedCertificateGenericDataEditModel>
    {
        /// <summary>
        /// Generated method for validating specified node.
        /// </summary>
        /// <param name="node">Node that will be validated.</param>
        protected override bool OnValidate(RecognizedCertificateGenericDataEditModel node)
        {
            // The generated step adds no rules, so this model always passes its generated
            // validation.
            bool valid = true;
            return valid;
        }
    }
}
