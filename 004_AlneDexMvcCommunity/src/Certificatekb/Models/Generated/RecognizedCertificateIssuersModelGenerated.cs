/*
 * Generated base for the certificate issuer entity, holding a code, an issuer string, the issuer's
 * certificate bytes and a 64-bit id as value nodes, alongside the Id inherited from
 * MVCEntityModelBase. The constructor creates each node, registers it as a child and attaches
 * RecognizedCertificateIssuersModelValidator. Clone builds a concrete
 * RecognizedCertificateIssuersModel and copies the Value of these nodes and of Id, optionally
 * flagging the copy as new with a fresh Id. IsDirty combines the base flag with the four nodes'
 * flags, so a field added here must also be created, registered, cloned and checked in IsDirty.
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
    public abstract partial class RecognizedCertificateIssuersModelGenerated: MVCEntityModelBase
    {
        #region Persistent Properties
        private  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get => _code;
            protected set => _code = value;
        }
        private  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _issuer;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Issuer
        {
            get => _issuer;
            protected set => _issuer = value;
        }
        private  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode _issuerCertificate;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode IssuerCertificate
        {
            get => _issuerCertificate;
            protected set => _issuerCertificate = value;
        }
        private  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _recognizedCertificateCertificateIssuersId;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode RecognizedCertificateCertificateIssuersId
        {
            get => _recognizedCertificateCertificateIssuersId;
            protected set => _recognizedCertificateCertificateIssuersId = value;
        }
        #endregion
        #region Constructors
        public RecognizedCertificateIssuersModelGenerated() : base()
        {
            // Each node is stored in its property before AddChildNode because the call reads the
            // property; reversing a pair would register null.
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Code);
            Issuer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Issuer);
            IssuerCertificate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode();
            this.AddChildNode(IssuerCertificate);
            RecognizedCertificateCertificateIssuersId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(RecognizedCertificateCertificateIssuersId);
            Validator = new RecognizedCertificateIssuersModelValidator();
        }
        #endregion
        #region Cloneable
        public override object Clone()
        {
            // Keeps the source Id, so the copy and the original carry the same Id value.
            return this.Clone(false);
        }

        public virtual RecognizedCertificateIssuersModel Clone(bool markAsNew)
        {
            RecognizedCertificateIssuersModel result = new Models.RecognizedCertificateIssuersModel();
            result.Code.Value = this.Code.Value;
            result.Issuer.Value = this.Issuer.Value;
            result.IssuerCertificate.Value = this.IssuerCertificate.Value;
            // Copied even when markAsNew is set; the branch below then replaces the whole Id node.
            result.Id.Value = this.Id.Value;
            result.RecognizedCertificateCertificateIssuersId.Value = this.RecognizedCertificateCertificateIssuersId.Value;
            if (markAsNew)
            {
                result.MarkNew();
                // Swaps the Id node object itself rather than its Value. For example, cloning with
                // true yields a new-marked issuer whose Code, Issuer and certificate values match
                // the source but whose Id comes from GenerateRandomId.
                result.Id = MVCEntityModelBase.GenerateRandomId();
                
            }

            return result;

        }
        #endregion
        #region Dirty Tracking
        public override bool IsDirty => base.IsDirty || Code.IsDirty || Issuer.IsDirty || IssuerCertificate.IsDirty || RecognizedCertificateCertificateIssuersId.IsDirty;
        #endregion
    }
}
