/*
 * Concrete value node wrapping one issuer query result-set row, publicly offering both
 * constructors of its generated base.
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
    public partial class RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNode: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Implicitly calls the base's parameterless constructor, leaving no row set here.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNode() { }
        /// <summary>
        /// Forwards the row through the generated base to MVCModelValueNodeBase.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNode(RecognizedCertificateIssuersIssuerQueryQueryResultSetModel value) : base(value) { }
        #endregion
    }
}
