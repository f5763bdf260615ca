/*
 * Concrete, public form of the issuer query parameters model, built on the generated base. The
 * partial class is where hand-written members belong, and its Validation region here is empty.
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
    public partial class RecognizedCertificateIssuersIssuerQueryQueryParametersModel: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersIssuerQueryQueryParametersModelGenerated
    {
        #region Constructors
        /// <summary>
        /// Implicitly chains to the generated base's parameterless constructor.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryParametersModel() { }
        #endregion
        #region Validation
        #endregion
    }
}
