/*
 * Builds the model for one row of certificate search results: twelve value nodes, from the record
 * id through the flags to the state. The constructor creates each node and adds it as a child of
 * this model. Unlike the parameters model, it has an Id and a single LastChangeDate instead of
 * date ranges, and its flags use BooleanValueNode. IsDirty reports a change when the base or any
 * of the twelve nodes does. A validator of its own is attached once the nodes exist.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using StringValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode;
using DateTimeValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode;
using Int64ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// A proxy that represents QueryResultSetModel object for RecognizedCertificateSearchQuery.
    /// NOTE: Do not modify this class, any changes to this class will be overwritten.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateSearchQueryQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Id is a 64-bit integer node and has no counterpart among the search parameters.
        /// </summary>
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        private StringValueNode _reference;
        public virtual StringValueNode Reference
        {
            get { return _reference; }
            protected set { _reference = value; }
        }

        private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        private CertificateTypeValueNode _certificateType;
        public virtual CertificateTypeValueNode CertificateType
        {
            get { return _certificateType; }
            protected set { _certificateType = value; }
        }

        /// <summary>
        /// This is a single date node, whereas the parameters model filters last changes with a
        /// from/to pair.
        /// </summary>
        private DateTimeValueNode _lastChangeDate;
        public virtual DateTimeValueNode LastChangeDate
        {
            get { return _lastChangeDate; }
            protected set { _lastChangeDate = value; }
        }

        /// <summary>
        /// RegisterCompany is declared before RegisterUser here, the reverse of the parameters
        /// model. That order only decides the order in which the children are added and the dirty
        /// checks run.
        /// </summary>
        private BooleanValueNode _registerCompany;
        public virtual BooleanValueNode RegisterCompany
        {
            get { return _registerCompany; }
            protected set { _registerCompany = value; }
        }

        private BooleanValueNode _registerUser;
        public virtual BooleanValueNode RegisterUser
        {
            get { return _registerUser; }
            protected set { _registerUser = value; }
        }

        private BooleanValueNode _authenticateUser;
        public virtual BooleanValueNode AuthenticateUser
        {
            get { return _authenticateUser; }
            protected set { _authenticateUser = value; }
        }

        private BooleanValueNode _signDocuments;
        public virtual BooleanValueNode SignDocuments
        {
            get { return _signDocuments; }
            protected set { _signDocuments = value; }
        }

        private BooleanValueNode _signDocumentsWithRepresentation;
        public virtual BooleanValueNode SignDocumentsWithRepresentation
        {
            get { return _signDocumentsWithRepresentation; }
            protected set { _signDocumentsWithRepresentation = value; }
        }

        private BooleanValueNode _dataEncryption;
        public virtual BooleanValueNode DataEncryption
        {
            get { return _dataEncryption; }
            protected set { _dataEncryption = value; }
        }

        private BaseStateValueNode _state;
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

        /// <summary>
        /// This uses the same short-circuit pattern as the parameters model: each of the twelve
        /// fields must be non-null when read, and a new field needs its own term here.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || this._id.IsDirty || this._reference.IsDirty || this._name.IsDirty || this._certificateType.IsDirty || this._lastChangeDate.IsDirty || this._registerCompany.IsDirty || this._registerUser.IsDirty || this._authenticateUser.IsDirty || this._signDocuments.IsDirty || this._signDocumentsWithRepresentation.IsDirty || this._dataEncryption.IsDirty || this._state.IsDirty; } }

        /// <summary>
        /// Initializes a new instance of RecognizedCertificateSearchQueryQueryResultSetModelGenerated.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryResultSetModelGenerated()
            : base()
        {
            #region Create child nodes

            // Each node is created and added at once, in declaration order, so the children match
            // what the properties return.
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Reference = new StringValueNode();
            this.AddChildNode(this.Reference);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.CertificateType = new CertificateTypeValueNode();
            this.AddChildNode(this.CertificateType);
            this.LastChangeDate = new DateTimeValueNode();
            this.AddChildNode(this.LastChangeDate);
            this.RegisterCompany = new BooleanValueNode();
            this.AddChildNode(this.RegisterCompany);
            this.RegisterUser = new BooleanValueNode();
            this.AddChildNode(this.RegisterUser);
            this.AuthenticateUser = new BooleanValueNode();
            this.AddChildNode(this.AuthenticateUser);
            this.SignDocuments = new BooleanValueNode();
            this.AddChildNode(this.SignDocuments);
            this.SignDocumentsWithRepresentation = new BooleanValueNode();
            this.AddChildNode(this.SignDocumentsWithRepresentation);
            this.DataEncryption = new BooleanValueNode();
            this.AddChildNode(this.DataEncryption);
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);

            #endregion

            // The validator is a different type from the one the parameters model uses. It is set
            // only after all twelve children exist.
            this.Validator = new RecognizedCertificateSearchQueryQueryResultSetModelValidator();
        }
    }
}
