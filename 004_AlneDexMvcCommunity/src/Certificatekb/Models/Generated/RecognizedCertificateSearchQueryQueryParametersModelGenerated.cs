/*
 * Builds the filter model for a certificate search, in which each criterion is its own value node
 * attached as a child of this model. There are nineteen criteria: two text fields, a certificate
 * type, six boolean flags, three pairs of from/to dates, a state, a start and an end index, and an
 * ordering choice. The constructor creates and attaches all nineteen, then gives the model its
 * validator, so the nodes exist before anything else touches the model. IsDirty reports a change
 * when the base or any one of the nineteen child nodes reports one.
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
    /// A proxy that represents QueryParametersModel object for RecognizedCertificateSearchQuery.
    /// NOTE: Do not modify this class, any changes to this class will be overwritten.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateSearchQueryQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// The backing fields are written only through the protected setters, which the constructor
        /// calls once per property. Outside code can read each node but cannot swap it for another.
        /// </summary>
        private StringValueNode _reference;
        /// <summary>
        /// Certificate reference
        /// </summary>
        public virtual StringValueNode Reference
        {
            get { return _reference; }
            // This setter, like every setter here, does not call AddChildNode for a new node; only
            // the constructor pairs an assignment with that call.
            protected set { _reference = value; }
        }

        private StringValueNode _name;
        /// <summary>
        /// Certificate name
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        private CertificateTypeValueNode _certificateType;
        /// <summary>
        /// Certificate Type
        /// </summary>
        public virtual CertificateTypeValueNode CertificateType
        {
            get { return _certificateType; }
            protected set { _certificateType = value; }
        }

        /// <summary>
        /// The six flag criteria use BooleanTypeValueNode, while the result set model declares the
        /// same names as BooleanValueNode. Keep the two node types apart when mapping one model
        /// onto the other.
        /// </summary>
        private BooleanTypeValueNode _registerUser;
        /// <summary>
        /// User Register
        /// </summary>
        public virtual BooleanTypeValueNode RegisterUser
        {
            get { return _registerUser; }
            protected set { _registerUser = value; }
        }

        private BooleanTypeValueNode _registerCompany;
        /// <summary>
        /// Company Register
        /// </summary>
        public virtual BooleanTypeValueNode RegisterCompany
        {
            get { return _registerCompany; }
            protected set { _registerCompany = value; }
        }

        private BooleanTypeValueNode _authenticateUser;
        /// <summary>
        /// User Authenticate
        /// </summary>
        public virtual BooleanTypeValueNode AuthenticateUser
        {
            get { return _authenticateUser; }
            protected set { _authenticateUser = value; }
        }

        private BooleanTypeValueNode _signDocuments;
        /// <summary>
        /// Document Signing
        /// </summary>
        public virtual BooleanTypeValueNode SignDocuments
        {
            get { return _signDocuments; }
            protected set { _signDocuments = value; }
        }

        private BooleanTypeValueNode _signDocumentsWithRepresentation;
        /// <summary>
        /// Document Signing with representation
        /// </summary>
        public virtual BooleanTypeValueNode SignDocumentsWithRepresentation
        {
            get { return _signDocumentsWithRepresentation; }
            protected set { _signDocumentsWithRepresentation = value; }
        }

        private BooleanTypeValueNode _dataEncryption;
        /// <summary>
        /// Data Ecryption
        /// </summary>
        public virtual BooleanTypeValueNode DataEncryption
        {
            get { return _dataEncryption; }
            protected set { _dataEncryption = value; }
        }

        /// <summary>
        /// The from/to pairs here and below are separate nodes, each dirty-tracked on its own. This
        /// class sets no relation between the lower and the upper bound.
        /// </summary>
        private DateTimeValueNode _validFrom;
        /// <summary>
        /// Valid Start Date
        /// </summary>
        public virtual DateTimeValueNode ValidFrom
        {
            get { return _validFrom; }
            protected set { _validFrom = value; }
        }

        private DateTimeValueNode _validTo;
        /// <summary>
        /// Valid To Date
        /// </summary>
        public virtual DateTimeValueNode ValidTo
        {
            get { return _validTo; }
            protected set { _validTo = value; }
        }

        private DateTimeValueNode _createDateFrom;
        /// <summary>
        /// Record Create Date From
        /// </summary>
        public virtual DateTimeValueNode CreateDateFrom
        {
            get { return _createDateFrom; }
            protected set { _createDateFrom = value; }
        }

        private DateTimeValueNode _createDateTo;
        /// <summary>
        /// Record Create Date To
        /// </summary>
        public virtual DateTimeValueNode CreateDateTo
        {
            get { return _createDateTo; }
            protected set { _createDateTo = value; }
        }

        private DateTimeValueNode _lastChangeDateFrom;
        /// <summary>
        /// Record last change from
        /// </summary>
        public virtual DateTimeValueNode LastChangeDateFrom
        {
            get { return _lastChangeDateFrom; }
            protected set { _lastChangeDateFrom = value; }
        }

        private DateTimeValueNode _lastChangeDateTo;
        /// <summary>
        /// Record last change to
        /// </summary>
        public virtual DateTimeValueNode LastChangeDateTo
        {
            get { return _lastChangeDateTo; }
            protected set { _lastChangeDateTo = value; }
        }

        private BaseStateValueNode _state;
        /// <summary>
        /// Entity state
        /// </summary>
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

        /// <summary>
        /// StartIdx and EndIdx are 64-bit integer nodes, independent of each other like the date
        /// bounds.
        /// </summary>
        private Int64ValueNode _startIdx;
        /// <summary>
        /// Search start index
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        private Int64ValueNode _endIdx;
        /// <summary>
        /// Search end index
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        /// <summary>
        /// OrderParam holds one value of the ordering enum from the service contracts. Its node can
        /// also be compared with a member name given as a string through its own == and !=
        /// operators.
        /// </summary>
        private RecognizedCertificateSearchQueryOrderParamValueNode _orderParam;
        /// <summary>
        /// Order By parameter
        /// </summary>
        public virtual RecognizedCertificateSearchQueryOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// Short-circuit OR: the base flag is checked first, then the children in declaration
        /// order, stopping at the first dirty one. Every field is dereferenced, so all must be
        /// non-null whenever this is read. The constructor ensures that, but a subclass that sets a
        /// property to null through its protected setter would make this throw. A new criterion
        /// needs its own term here, or its changes will not be counted.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || this._reference.IsDirty || this._name.IsDirty || this._certificateType.IsDirty || this._registerUser.IsDirty || this._registerCompany.IsDirty || this._authenticateUser.IsDirty || this._signDocuments.IsDirty || this._signDocumentsWithRepresentation.IsDirty || this._dataEncryption.IsDirty || this._validFrom.IsDirty || this._validTo.IsDirty || this._createDateFrom.IsDirty || this._createDateTo.IsDirty || this._lastChangeDateFrom.IsDirty || this._lastChangeDateTo.IsDirty || this._state.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty; } }

        /// <summary>
        /// Initializes a new instance of RecognizedCertificateSearchQueryQueryParametersModelGenerated.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryParametersModelGenerated() : base()
        {
            #region Create child nodes

            // Each node is created and then passed straight to AddChildNode, so the child nodes
            // are exactly the ones the properties return. They are added in the order the
            // properties are declared.
            this.Reference = new StringValueNode();
            this.AddChildNode(this.Reference);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.CertificateType = new CertificateTypeValueNode();
            this.AddChildNode(this.CertificateType);
            this.RegisterUser = new BooleanTypeValueNode();
            this.AddChildNode(this.RegisterUser);
            this.RegisterCompany = new BooleanTypeValueNode();
            this.AddChildNode(this.RegisterCompany);
            this.AuthenticateUser = new BooleanTypeValueNode();
            this.AddChildNode(this.AuthenticateUser);
            this.SignDocuments = new BooleanTypeValueNode();
            this.AddChildNode(this.SignDocuments);
            this.SignDocumentsWithRepresentation = new BooleanTypeValueNode();
            this.AddChildNode(this.SignDocumentsWithRepresentation);
            this.DataEncryption = new BooleanTypeValueNode();
            this.AddChildNode(this.DataEncryption);
            this.ValidFrom = new DateTimeValueNode();
            this.AddChildNode(this.ValidFrom);
            this.ValidTo = new DateTimeValueNode();
            this.AddChildNode(this.ValidTo);
            this.CreateDateFrom = new DateTimeValueNode();
            this.AddChildNode(this.CreateDateFrom);
            this.CreateDateTo = new DateTimeValueNode();
            this.AddChildNode(this.CreateDateTo);
            this.LastChangeDateFrom = new DateTimeValueNode();
            this.AddChildNode(this.LastChangeDateFrom);
            this.LastChangeDateTo = new DateTimeValueNode();
            this.AddChildNode(this.LastChangeDateTo);
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new RecognizedCertificateSearchQueryOrderParamValueNode();
            this.AddChildNode(this.OrderParam);

            #endregion

            // The validator is assigned last, after every child node has been created and added.
            this.Validator = new RecognizedCertificateSearchQueryQueryParametersModelValidator();
        }
    }
}
