/*
 * Abstract generated base for a value node wrapping one issuer query parameters model. It can
 * start empty or from a given model, and the concrete partial subclass repeats both constructors.
 */
using System;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validators;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    [Serializable]
    public abstract partial class RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<RecognizedCertificateIssuersIssuerQueryQueryParametersModel>
    {
        #region Constructors
        /// <summary>
        /// Chains to the base's parameterless constructor without supplying a model.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNodeGenerated() : base() { }
        /// <summary>
        /// Hands the model straight to MVCModelValueNodeBase; nothing here copies or checks it.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNodeGenerated(RecognizedCertificateIssuersIssuerQueryQueryParametersModel value) : base(value) { }
        #endregion

    }
}
