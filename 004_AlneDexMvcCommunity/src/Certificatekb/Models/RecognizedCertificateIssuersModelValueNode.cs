/*
 * Concrete value node wrapping one issuer entity, publicly offering the empty and model-taking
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
    public partial class RecognizedCertificateIssuersModelValueNode: AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateIssuersModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Implicitly calls the base's parameterless constructor.
        /// </summary>
        public RecognizedCertificateIssuersModelValueNode() { }
        /// <summary>
        /// Forwards the entity through the generated base to MVCEntityModelValueNodeBase unchanged.
        /// </summary>
        public RecognizedCertificateIssuersModelValueNode(RecognizedCertificateIssuersModel value) : base(value) { }
        #endregion
    }
}
