/*
 * Concrete value node holding a collection of issuer query result-set rows. Its public constructor
 * lets code create instances, which the protected generated constructor alone would not allow.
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
    public partial class RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNodeCollectionValueNode: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Implicitly runs the protected base constructor.
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNodeCollectionValueNode() { }
        #endregion
    }
}
