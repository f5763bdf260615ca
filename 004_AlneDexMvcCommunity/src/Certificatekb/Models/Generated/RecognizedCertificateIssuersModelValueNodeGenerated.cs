/*
 * Abstract generated base for a value node wrapping one issuer entity, derived from the entity
 * variant MVCEntityModelValueNodeBase. It can be created empty or around an existing model.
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
    public abstract partial class RecognizedCertificateIssuersModelValueNodeGenerated: MVCEntityModelValueNodeBase<RecognizedCertificateIssuersModel>
    {
        #region Constructors
        public RecognizedCertificateIssuersModelValueNodeGenerated() : base() { }
        /// <summary>
        /// Passes the model to the base unchanged.
        /// </summary>
        public RecognizedCertificateIssuersModelValueNodeGenerated(RecognizedCertificateIssuersModel value) : base(value) { }
        #endregion

    }
}
