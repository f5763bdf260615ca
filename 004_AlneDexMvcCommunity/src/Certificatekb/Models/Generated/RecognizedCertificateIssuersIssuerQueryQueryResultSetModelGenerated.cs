/*
 * Generated base for one row of the issuer query result set, holding a single 64-bit integer node.
 * The constructor creates that node, registers it as a child of the model and attaches the
 * result-set validator. IsDirty then reports a change when either the base model or that node
 * reports one.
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
    public abstract partial class RecognizedCertificateIssuersIssuerQueryQueryResultSetModelGenerated: MVCModelBase
    {
        #region Persistent Properties
        /// <summary>
        /// Assigned by the constructor; the protected setter lets subclasses replace the node.
        /// </summary>
        private  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _recognizedCertificateId;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode RecognizedCertificateId
        {
            get => _recognizedCertificateId;
            protected set => _recognizedCertificateId = value;
        }
        #endregion
        #region Constructors
        public RecognizedCertificateIssuersIssuerQueryQueryResultSetModelGenerated() : base()
        {
            RecognizedCertificateId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            // AddChildNode receives the property's current value, so the assignment above must
            // come first or null would be registered.
            this.AddChildNode(RecognizedCertificateId);
            Validator = new RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValidator();
        }
        #endregion
        #region Dirty Tracking
        public override bool IsDirty => base.IsDirty || RecognizedCertificateId.IsDirty;
        #endregion
    }
}
