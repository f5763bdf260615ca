/*
 * Defines an abstract, serializable certificate model whose every field is a value node registered
 * as a child of the entity, so that tree-wide features such as dirty tracking, cloning and
 * validation can reach each field. The constructor builds each node, attaches it with AddChildNode
 * and finally installs a RecognizedCertificateModelValidator. The three child collections for
 * validation rules, drivers and issuers carry added/removed handlers that write this model's Id
 * into each child's back-reference id, or clear it, so children stay linked to their owner. Clone
 * rebuilds a RecognizedCertificateModel field by field and deep-clones the collection items, and
 * IsDirty ORs the base flag with the flag of every field node.
 */
#region

using System;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;

#endregion

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Abstract base holding the field nodes; RecognizedCertificateModel, which Clone instantiates,
    /// is the concrete type built from it.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateModelGenerated : MVCEntityModelBase
    {
        #region Ctor

        /// <summary>
        /// Each field is assigned through its property before AddChildNode registers it, so the
        /// collection setters have already hooked their add/remove handlers by the time the node
        /// joins the tree. Every field ends up non-null here, which IsDirty and Clone rely on when
        /// they dereference the nodes without checks.
        /// </summary>
        public RecognizedCertificateModelGenerated()
        {
            // Every pair below follows the same rule: create the node, then register it as a
            // child; a field that is created but never added would sit outside the node tree and
            // its AddChildNode-based handling.
            Reference = new StringValueNode();
            AddChildNode(Reference);

            Name = new StringValueNode();
            AddChildNode(Name);

            // CertificateType uses its own value node type rather than a string or boolean node;
            // its value is copied as-is by Clone.
            CertificateType = new CertificateTypeValueNode();
            AddChildNode(CertificateType);

            OCSPLocation = new StringValueNode();
            AddChildNode(OCSPLocation);

            CRLAddress = new StringValueNode();
            AddChildNode(CRLAddress);

            ValidFrom = new DateTimeValueNode();
            AddChildNode(ValidFrom);

            ValidTo = new DateTimeValueNode();
            AddChildNode(ValidTo);

            RegisterUser = new BooleanValueNode();
            AddChildNode(RegisterUser);

            RegisterCompany = new BooleanValueNode();
            AddChildNode(RegisterCompany);

            AuthenticateUser = new BooleanValueNode();
            AddChildNode(AuthenticateUser);

            SignDocuments = new BooleanValueNode();
            AddChildNode(SignDocuments);

            SignDocumentsWithRepresentation = new BooleanValueNode();
            AddChildNode(SignDocumentsWithRepresentation);

            DataEncryption = new BooleanValueNode();
            AddChildNode(DataEncryption);

            SecureEmail = new BooleanValueNode();
            AddChildNode(SecureEmail);

            ClientAuthentication = new BooleanValueNode();
            AddChildNode(ClientAuthentication);

            ServerAuthentication = new BooleanValueNode();
            AddChildNode(ServerAuthentication);

            CodeSigning = new BooleanValueNode();
            AddChildNode(CodeSigning);

            CertificateSigning = new BooleanValueNode();
            AddChildNode(CertificateSigning);

            OffLineCRLSigning = new BooleanValueNode();
            AddChildNode(OffLineCRLSigning);

            CRLSigning = new BooleanValueNode();
            AddChildNode(CRLSigning);

            DigitalSignature = new BooleanValueNode();
            AddChildNode(DigitalSignature);

            KeyAgreement = new BooleanValueNode();
            AddChildNode(KeyAgreement);

            NonRepudiation = new BooleanValueNode();
            AddChildNode(NonRepudiation);

            DocumentSigning = new BooleanValueNode();
            AddChildNode(DocumentSigning);

            KeyEncipherment = new BooleanValueNode();
            AddChildNode(KeyEncipherment);

            RequiresPassword = new BooleanValueNode();
            AddChildNode(RequiresPassword);

            AllowOther = new BooleanValueNode();
            AddChildNode(AllowOther);

            ValidateEntireChain = new BooleanValueNode();
            AddChildNode(ValidateEntireChain);

            OtherValidationMessage = new StringValueNode();
            AddChildNode(OtherValidationMessage);

            LoginWithCertificateWithoutProperValidation = new BooleanValueNode();
            AddChildNode(LoginWithCertificateWithoutProperValidation);

            // Assigning through the property, not the backing field, is what subscribes
            // CertificateValidationRulesOnAddedValueItem and
            // CertificateValidationRulesOnRemovedValueItem to this collection.
            CertificateValidationRules = new CertificateValidationRulesModelValueNodeCollectionValueNode();
            AddChildNode(CertificateValidationRules);

            Drivers = new CertificateDriversModelValueNodeCollectionValueNode();
            AddChildNode(Drivers);

            CertificateIssuers = new RecognizedCertificateIssuersModelValueNodeCollectionValueNode();
            AddChildNode(CertificateIssuers);

            // MarketsIds and PortalsIds hold Int64ValueNode entries, as Clone shows, and have no
            // add/remove handlers, so their entries carry no back-reference to this model.
            MarketsIds = new AggregationListValueNode();
            AddChildNode(MarketsIds);

            PortalsIds = new AggregationListValueNode();
            AddChildNode(PortalsIds);

            // ActivationState is a plain node like the scalar fields; Clone copies its value after
            // the Id so both follow the source.
            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);

            // The validator is set last, after every field node exists, since it is created once
            // all nodes it may inspect are in place.
            Validator = new RecognizedCertificateModelValidator();
        }

        #endregion

        #region Properties


        /// <summary>
        /// All field properties are virtual with protected setters: outside code changes a field
        /// through the node's Value, not by swapping the node, and only subclasses may replace a
        /// node.
        /// </summary>
        public virtual StringValueNode Reference
        {
            get { return _reference; }
            protected set { _reference = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual CertificateTypeValueNode CertificateType
        {
            get { return _certificateType; }
            protected set { _certificateType = value; }
        }

        public virtual StringValueNode OCSPLocation
        {
            get { return _oCSPLocation; }
            protected set { _oCSPLocation = value; }
        }

        public virtual StringValueNode CRLAddress
        {
            get { return _cRLAddress; }
            protected set { _cRLAddress = value; }
        }

        public virtual DateTimeValueNode ValidFrom
        {
            get { return _validFrom; }
            protected set { _validFrom = value; }
        }

        public virtual DateTimeValueNode ValidTo
        {
            get { return _validTo; }
            protected set { _validTo = value; }
        }

        public virtual BooleanValueNode RegisterUser
        {
            get { return _registerUser; }
            protected set { _registerUser = value; }
        }

        public virtual BooleanValueNode RegisterCompany
        {
            get { return _registerCompany; }
            protected set { _registerCompany = value; }
        }

        public virtual BooleanValueNode AuthenticateUser
        {
            get { return _authenticateUser; }
            protected set { _authenticateUser = value; }
        }

        public virtual BooleanValueNode SignDocuments
        {
            get { return _signDocuments; }
            protected set { _signDocuments = value; }
        }

        public virtual BooleanValueNode SignDocumentsWithRepresentation
        {
            get { return _signDocumentsWithRepresentation; }
            protected set { _signDocumentsWithRepresentation = value; }
        }

        public virtual BooleanValueNode DataEncryption
        {
            get { return _dataEncryption; }
            protected set { _dataEncryption = value; }
        }

        public virtual BooleanValueNode SecureEmail
        {
            get { return _secureEmail; }
            protected set { _secureEmail = value; }
        }

        public virtual BooleanValueNode ClientAuthentication
        {
            get { return _clientAuthentication; }
            protected set { _clientAuthentication = value; }
        }

        public virtual BooleanValueNode ServerAuthentication
        {
            get { return _serverAuthentication; }
            protected set { _serverAuthentication = value; }
        }

        public virtual BooleanValueNode CodeSigning
        {
            get { return _codeSigning; }
            protected set { _codeSigning = value; }
        }

        public virtual BooleanValueNode CertificateSigning
        {
            get { return _certificateSigning; }
            protected set { _certificateSigning = value; }
        }

        public virtual BooleanValueNode OffLineCRLSigning
        {
            get { return _offLineCRLSigning; }
            protected set { _offLineCRLSigning = value; }
        }

        public virtual BooleanValueNode CRLSigning
        {
            get { return _cRLSigning; }
            protected set { _cRLSigning = value; }
        }

        public virtual BooleanValueNode DigitalSignature
        {
            get { return _digitalSignature; }
            protected set { _digitalSignature = value; }
        }

        public virtual BooleanValueNode KeyAgreement
        {
            get { return _keyAgreement; }
            protected set { _keyAgreement = value; }
        }

        public virtual BooleanValueNode NonRepudiation
        {
            get { return _nonRepudiation; }
            protected set { _nonRepudiation = value; }
        }

        public virtual BooleanValueNode DocumentSigning
        {
            get { return _documentSigning; }
            protected set { _documentSigning = value; }
        }

        public virtual BooleanValueNode KeyEncipherment
        {
            get { return _keyEncipherment; }
            protected set { _keyEncipherment = value; }
        }

        public virtual BooleanValueNode RequiresPassword
        {
            get { return _requiresPassword; }
            protected set { _requiresPassword = value; }
        }

        public virtual BooleanValueNode AllowOther
        {
            get { return _allowOther; }
            protected set { _allowOther = value; }
        }

        public virtual BooleanValueNode ValidateEntireChain
        {
            get { return _validateEntireChain; }
            protected set { _validateEntireChain = value; }
        }

        public virtual StringValueNode OtherValidationMessage
        {
            get { return _otherValidationMessage; }
            protected set { _otherValidationMessage = value; }
        }

        public virtual BooleanValueNode LoginWithCertificateWithoutProperValidation
        {
            get { return _loginWithCertificateWithoutProperValidation; }
            protected set { _loginWithCertificateWithoutProperValidation = value; }
        }

        /// <summary>
        /// The setter keeps event wiring in step with the stored collection: handlers move from the
        /// old instance to the new one, so only the current collection updates children's
        /// back-reference ids.
        /// </summary>
        public virtual CertificateValidationRulesModelValueNodeCollectionValueNode CertificateValidationRules
        {
            get { return _certificateValidationRules; }
            protected set
            {
                // Assigning the same instance again is ignored; without this guard the handlers
                // would be removed and re-added, and a repeated assignment path without it could
                // leave them attached twice.
                if (!ReferenceEquals(_certificateValidationRules, value))
                {
                    // The old collection is unhooked first so items later added to or removed from
                    // it no longer write this model's Id into their back-reference.
                    if (_certificateValidationRules != null)
                    {
                        _certificateValidationRules.AddedValueItem -=
                            CertificateValidationRulesOnAddedValueItem;
                        _certificateValidationRules.RemovedValueItem -=
                            CertificateValidationRulesOnRemovedValueItem;
                    }

                    // Null is accepted; in that case the collection is simply left unhooked,
                    // though IsDirty would then fail when it dereferences the field.
                    _certificateValidationRules = value;

                    if (_certificateValidationRules != null)
                    {
                        _certificateValidationRules.AddedValueItem +=
                            CertificateValidationRulesOnAddedValueItem;
                        _certificateValidationRules.RemovedValueItem +=
                            CertificateValidationRulesOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// Called when an item leaves the rules collection; clearing the back-reference id detaches
        /// the rule from this certificate.
        /// </summary>
        private void CertificateValidationRulesOnRemovedValueItem(
            CertificateValidationRulesModelValueNode childNode) {
            // Null, not zero, marks "no owner", so the child's id node must accept a null value.
            childNode.Value.RecognizedCertificateCertificateValidationRulesId.Value = null;
        }

        /// <summary>
        /// Called when an item joins the rules collection; it stamps the child with the owner's Id
        /// as it is at that moment, so a later change to this model's Id does not reach children
        /// already added.
        /// </summary>
        private void CertificateValidationRulesOnAddedValueItem(
            CertificateValidationRulesModelValueNode childNode) {
            // Example: if Id.Value is 42 when a rule is added, the rule's
            // RecognizedCertificateCertificateValidationRulesId becomes 42; removing it later sets
            // that id back to null.
            childNode.Value.RecognizedCertificateCertificateValidationRulesId.Value = Id.Value;
        }

        /// <summary>
        /// Same subscription pattern as CertificateValidationRules, here for driver items and their
        /// RecognizedCertificateDriversId.
        /// </summary>
        public virtual CertificateDriversModelValueNodeCollectionValueNode Drivers
        {
            get { return _drivers; }
            protected set
            {
                if (!ReferenceEquals(_drivers, value))
                {
                    if (_drivers != null)
                    {
                        _drivers.AddedValueItem -=
                            DriversOnAddedValueItem;
                        _drivers.RemovedValueItem -=
                            DriversOnRemovedValueItem;
                    }

                    _drivers = value;

                    if (_drivers != null)
                    {
                        _drivers.AddedValueItem +=
                            DriversOnAddedValueItem;
                        _drivers.RemovedValueItem +=
                            DriversOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// Removing a driver clears its link to this certificate.
        /// </summary>
        private void DriversOnRemovedValueItem(
            CertificateDriversModelValueNode childNode) {
            childNode.Value.RecognizedCertificateDriversId.Value = null;
        }

        /// <summary>
        /// Adding a driver links it to this certificate's current Id.Value.
        /// </summary>
        private void DriversOnAddedValueItem(
            CertificateDriversModelValueNode childNode) {
            childNode.Value.RecognizedCertificateDriversId.Value = Id.Value;
        }

        /// <summary>
        /// Same subscription pattern again, for issuer items and their
        /// RecognizedCertificateCertificateIssuersId.
        /// </summary>
        public virtual RecognizedCertificateIssuersModelValueNodeCollectionValueNode CertificateIssuers
        {
            get { return _certificateIssuers; }
            protected set
            {
                if (!ReferenceEquals(_certificateIssuers, value))
                {
                    if (_certificateIssuers != null)
                    {
                        _certificateIssuers.AddedValueItem -=
                            CertificateIssuersOnAddedValueItem;
                        _certificateIssuers.RemovedValueItem -=
                            CertificateIssuersOnRemovedValueItem;
                    }

                    _certificateIssuers = value;

                    if (_certificateIssuers != null)
                    {
                        _certificateIssuers.AddedValueItem +=
                            CertificateIssuersOnAddedValueItem;
                        _certificateIssuers.RemovedValueItem +=
                            CertificateIssuersOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// Removing an issuer clears its link to this certificate.
        /// </summary>
        private void CertificateIssuersOnRemovedValueItem(
            RecognizedCertificateIssuersModelValueNode childNode) {
            childNode.Value.RecognizedCertificateCertificateIssuersId.Value = null;
        }

        /// <summary>
        /// Adding an issuer links it to this certificate's current Id.Value.
        /// </summary>
        private void CertificateIssuersOnAddedValueItem(
            RecognizedCertificateIssuersModelValueNode childNode) {
            childNode.Value.RecognizedCertificateCertificateIssuersId.Value = Id.Value;
        }

        /// <summary>
        /// Plain protected setters here: replacing these nodes changes no subscriptions because
        /// none exist.
        /// </summary>
        public virtual AggregationListValueNode MarketsIds
        {
            get { return _marketsIds; }
            protected set { _marketsIds = value; }
        }

        public virtual AggregationListValueNode PortalsIds
        {
            get { return _portalsIds; }
            protected set { _portalsIds = value; }
        }

        /// <summary>
        /// ActivationState is tracked like the other fields and included in IsDirty.
        /// </summary>
        public virtual BaseStateValueNode ActivationState
        {
            get { return _activationState; }
            protected set { _activationState = value; }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// The untyped Clone keeps identity: the result has the same Id and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds the copy from a fresh RecognizedCertificateModel, so the clone starts with its
        /// own nodes, handlers and validator from the constructor and only values are transferred
        /// into them.
        /// </summary>
        public virtual RecognizedCertificateModel Clone(bool markAsNew)
        {
			// The concrete subclass is created here, so a further subclass that overrides nothing
			// still gets back a RecognizedCertificateModel.
			RecognizedCertificateModel clone = new RecognizedCertificateModel();
			// Scalar fields are copied by assigning Value into the clone's own nodes; the node
			// objects themselves are never shared between source and clone.
			clone.Reference.Value = Reference.Value;
			clone.Name.Value = Name.Value;
			clone.CertificateType.Value = CertificateType.Value;
			clone.OCSPLocation.Value = OCSPLocation.Value;
			clone.CRLAddress.Value = CRLAddress.Value;
			clone.ValidFrom.Value = ValidFrom.Value;
			clone.ValidTo.Value = ValidTo.Value;
			clone.RegisterUser.Value = RegisterUser.Value;
			clone.RegisterCompany.Value = RegisterCompany.Value;
			clone.AuthenticateUser.Value = AuthenticateUser.Value;
			clone.SignDocuments.Value = SignDocuments.Value;
			clone.SignDocumentsWithRepresentation.Value = SignDocumentsWithRepresentation.Value;
			clone.DataEncryption.Value = DataEncryption.Value;
			clone.SecureEmail.Value = SecureEmail.Value;
			clone.ClientAuthentication.Value = ClientAuthentication.Value;
			clone.ServerAuthentication.Value = ServerAuthentication.Value;
			clone.CodeSigning.Value = CodeSigning.Value;
			clone.CertificateSigning.Value = CertificateSigning.Value;
			clone.OffLineCRLSigning.Value = OffLineCRLSigning.Value;
			clone.CRLSigning.Value = CRLSigning.Value;
			clone.DigitalSignature.Value = DigitalSignature.Value;
			clone.KeyAgreement.Value = KeyAgreement.Value;
			clone.NonRepudiation.Value = NonRepudiation.Value;
			clone.DocumentSigning.Value = DocumentSigning.Value;
			clone.KeyEncipherment.Value = KeyEncipherment.Value;
			clone.RequiresPassword.Value = RequiresPassword.Value;
			clone.AllowOther.Value = AllowOther.Value;
			clone.ValidateEntireChain.Value = ValidateEntireChain.Value;
			clone.OtherValidationMessage.Value = OtherValidationMessage.Value;
			clone.LoginWithCertificateWithoutProperValidation.Value = LoginWithCertificateWithoutProperValidation.Value;
			// A collection is rebuilt only when it has a value with at least one item; when it is
			// empty or has no value, the clone keeps the node its constructor created. Example:
			// three rules, no drivers and no issuers yield a clone with three cloned rules and
			// untouched driver and issuer nodes.
			if (CertificateValidationRules.HasValue && CertificateValidationRules.Value.ChildNodesCount > 0)
			{
			    // A new NodeBase list is assigned so the clone's items live in their own container
			    // instead of the source's list.
			    clone.CertificateValidationRules.Value = new NodeBase<CertificateValidationRulesModelValueNode>();
			    foreach (CertificateValidationRulesModelValueNode valueItem in CertificateValidationRules.Value)
			    {
			        // Each item's model is cloned with the same markAsNew flag, so cloning as new
			        // also makes the child models new, and each copy is wrapped in a fresh value
			        // node.
			        clone.CertificateValidationRules.Value.AddChildNode(new CertificateValidationRulesModelValueNode(valueItem.Value.Clone(markAsNew)));
			    }
			}
			// Drivers follow the same rule: skipped when empty or without a value, otherwise
			// rebuilt item by item.
			if (Drivers.HasValue && Drivers.Value.ChildNodesCount > 0)
			{
			    clone.Drivers.Value = new NodeBase<CertificateDriversModelValueNode>();
			    foreach (CertificateDriversModelValueNode valueItem in Drivers.Value)
			    {
			        clone.Drivers.Value.AddChildNode(new CertificateDriversModelValueNode(valueItem.Value.Clone(markAsNew)));
			    }
			}
			// Issuers follow the same rule as the other two collections.
			if (CertificateIssuers.HasValue && CertificateIssuers.Value.ChildNodesCount > 0)
			{
			    clone.CertificateIssuers.Value = new NodeBase<RecognizedCertificateIssuersModelValueNode>();
			    foreach (RecognizedCertificateIssuersModelValueNode valueItem in CertificateIssuers.Value)
			    {
			        clone.CertificateIssuers.Value.AddChildNode(new RecognizedCertificateIssuersModelValueNode(valueItem.Value.Clone(markAsNew)));
			    }
			}
			// These id entries are copied into new Int64ValueNode instances, so the source and
			// the clone share no id nodes, like the three collections above, whose items are
			// cloned one by one.
			if (MarketsIds.HasValue && MarketsIds.Value.ChildNodesCount > 0)
			{
			    clone.MarketsIds.Value = new NodeBase<Int64ValueNode>();
			    foreach (Int64ValueNode valueItem in MarketsIds.Value)
			    {
			        clone.MarketsIds.Value.AddChildNode(new Int64ValueNode { Value = valueItem.Value });
			    }
			}
			// PortalsIds is copied exactly like MarketsIds, with the same empty-or-no-value skip.
			if (PortalsIds.HasValue && PortalsIds.Value.ChildNodesCount > 0)
			{
			    clone.PortalsIds.Value = new NodeBase<Int64ValueNode>();
			    foreach (Int64ValueNode valueItem in PortalsIds.Value)
			    {
			        clone.PortalsIds.Value.AddChildNode(new Int64ValueNode { Value = valueItem.Value });
			    }
			}
			// The Id is copied after the collections, so whatever the clone's Id holds while items
			// are added is the constructor's value, not the source's.
			clone.Id.Value = Id.Value;
			clone.ActivationState.Value = ActivationState.Value;

            // With markAsNew false the clone stands for the same stored entity as the source; with
            // true it is turned into a distinct new entity below.
            if (markAsNew)
            {
                // MarkNew comes before the Id is replaced; both steps are needed for the clone to
                // stop matching the source entity.
                clone.MarkNew();

                // The whole Id node is replaced, not just its value, so the Id copied above is
                // discarded; child back-references set earlier are not rewritten by this method.
                clone.Id = GenerateRandomId();
            }

            // The returned clone has independent nodes for every field and collection item shown
            // here.
            return clone;
        }
        #endregion

        #region Member variables

        /// <summary>
        /// Backing fields for the field nodes; all are set once in the constructor and are read
        /// directly by IsDirty, bypassing the virtual properties.
        /// </summary>
        private StringValueNode _reference;
        private StringValueNode _name;
        private CertificateTypeValueNode _certificateType;
        private StringValueNode _oCSPLocation;
        private StringValueNode _cRLAddress;
        private DateTimeValueNode _validFrom;
        private DateTimeValueNode _validTo;
        private BooleanValueNode _registerUser;
        private BooleanValueNode _registerCompany;
        private BooleanValueNode _authenticateUser;
        private BooleanValueNode _signDocuments;
        private BooleanValueNode _signDocumentsWithRepresentation;
        private BooleanValueNode _dataEncryption;
        private BooleanValueNode _secureEmail;
        private BooleanValueNode _clientAuthentication;
        private BooleanValueNode _serverAuthentication;
        private BooleanValueNode _codeSigning;
        private BooleanValueNode _certificateSigning;
        private BooleanValueNode _offLineCRLSigning;
        private BooleanValueNode _cRLSigning;
        private BooleanValueNode _digitalSignature;
        private BooleanValueNode _keyAgreement;
        private BooleanValueNode _nonRepudiation;
        private BooleanValueNode _documentSigning;
        private BooleanValueNode _keyEncipherment;
        private BooleanValueNode _requiresPassword;
        private BooleanValueNode _allowOther;
        private BooleanValueNode _validateEntireChain;
        private StringValueNode _otherValidationMessage;
        private BooleanValueNode _loginWithCertificateWithoutProperValidation;
        /// <summary>
        /// The three collection fields must only be replaced through their properties, since
        /// writing them directly would skip moving the add/remove handlers.
        /// </summary>
        private CertificateValidationRulesModelValueNodeCollectionValueNode _certificateValidationRules;
        private CertificateDriversModelValueNodeCollectionValueNode _drivers;
        private RecognizedCertificateIssuersModelValueNodeCollectionValueNode _certificateIssuers;
        private AggregationListValueNode _marketsIds;
        private AggregationListValueNode _portalsIds;
        private BaseStateValueNode _activationState;
        #endregion

        #region MarkDirty Properties

        /// <summary>
        /// The model counts as changed when the base entity state or any single field node is
        /// dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The chain short-circuits at the first dirty node, and a node counts only when
                // its IsDirty is exactly true; each field is dereferenced directly, so a node set
                // to null by a subclass would throw here.
                return base.IsDirty || _reference.IsDirty == true || _name.IsDirty == true || _certificateType.IsDirty == true || _oCSPLocation.IsDirty == true || _cRLAddress.IsDirty == true || _validFrom.IsDirty == true || _validTo.IsDirty == true || _registerUser.IsDirty == true || _registerCompany.IsDirty == true || _authenticateUser.IsDirty == true || _signDocuments.IsDirty == true || _signDocumentsWithRepresentation.IsDirty == true || _dataEncryption.IsDirty == true || _secureEmail.IsDirty == true || _clientAuthentication.IsDirty == true || _serverAuthentication.IsDirty == true || _codeSigning.IsDirty == true || _certificateSigning.IsDirty == true || _offLineCRLSigning.IsDirty == true || _cRLSigning.IsDirty == true || _digitalSignature.IsDirty == true || _keyAgreement.IsDirty == true || _nonRepudiation.IsDirty == true || _documentSigning.IsDirty == true || _keyEncipherment.IsDirty == true || _requiresPassword.IsDirty == true || _allowOther.IsDirty == true || _validateEntireChain.IsDirty == true || _otherValidationMessage.IsDirty == true || _loginWithCertificateWithoutProperValidation.IsDirty == true || _certificateValidationRules.IsDirty == true || _drivers.IsDirty == true || _certificateIssuers.IsDirty == true || _marketsIds.IsDirty == true || _portalsIds.IsDirty == true || _activationState.IsDirty == true;
            }
        }

        #endregion
    }
}
