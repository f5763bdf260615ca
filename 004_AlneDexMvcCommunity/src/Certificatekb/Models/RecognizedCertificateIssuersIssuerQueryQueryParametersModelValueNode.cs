/*
 * Concrete value node wrapping one issuer query parameters model. It publicly exposes the two ways
 * its generated base can be built: empty, or around a given model.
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
    public partial class RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNode: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Implicitly calls the base's parameterless constructor.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNode() { }
        /// <summary>
        /// Forwards the model through the generated base to MVCModelValueNodeBase.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNode(RecognizedCertificateIssuersIssuerQueryQueryParametersModel value) : base(value) { }
        #endregion
    }
}
