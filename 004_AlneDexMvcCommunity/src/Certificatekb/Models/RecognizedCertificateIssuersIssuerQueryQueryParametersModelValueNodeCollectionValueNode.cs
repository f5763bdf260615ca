/*
 * Concrete value node holding a collection of issuer query parameters models. Its public
 * constructor lets code create instances, since the generated base's constructor is protected.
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
    public partial class RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNodeCollectionValueNode: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Implicitly runs the protected base constructor.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNodeCollectionValueNode() { }
        #endregion
    }
}
