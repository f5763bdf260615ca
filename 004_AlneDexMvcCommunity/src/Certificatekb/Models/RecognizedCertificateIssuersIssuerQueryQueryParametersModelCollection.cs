/*
 * Concrete collection type over issuer query parameters models. Its public constructor makes the
 * class creatable, which the protected constructor of the abstract generated collection alone does
 * not allow.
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
    public partial class RecognizedCertificateIssuersIssuerQueryQueryParametersModelCollection: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersIssuerQueryQueryParametersModelCollectionGenerated
    {
        #region Constructors
        /// <summary>
        /// Runs the generated base's protected constructor implicitly.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryParametersModelCollection() { }
        #endregion
    }
}
