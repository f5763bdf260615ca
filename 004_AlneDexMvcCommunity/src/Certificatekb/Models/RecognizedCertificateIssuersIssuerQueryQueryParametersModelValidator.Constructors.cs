/*
 * Concrete validator for the issuer query parameters model. This part of the partial class adds
 * only a public parameterless constructor, so instances can be created with new.
 */
using System;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validators;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public partial class RecognizedCertificateIssuersIssuerQueryQueryParametersModelValidator: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersIssuerQueryQueryParametersModelValidatorGenerated
    {
        #region Constructors
        /// <summary>
        /// Chains implicitly to the generated base's parameterless constructor.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryParametersModelValidator() { }
        #endregion
    }
}
