/*
 * Abstract generated base for a value node wrapping a single issuer query result-set row, which
 * can be built empty or from an existing row model.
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
    public abstract partial class RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<RecognizedCertificateIssuersIssuerQueryQueryResultSetModel>
    {
        #region Constructors
        /// <summary>
        /// Chains to the base's parameterless constructor; no row is passed.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNodeGenerated() : base() { }
        /// <summary>
        /// Passes the given row to MVCModelValueNodeBase unchanged.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNodeGenerated(RecognizedCertificateIssuersIssuerQueryQueryResultSetModel value) : base(value) { }
        #endregion

    }
}
