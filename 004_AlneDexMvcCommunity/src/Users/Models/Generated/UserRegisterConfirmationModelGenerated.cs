using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.AttributesValidationRules.Rules;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Profiling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    #region Node Classes

    /// <summary>
    /// The UserRegisterConfirmationModelGenerated model is responsible of defining the generated model  UserRegisterConfirmationModelGenerated.
    /// </summary>
    [Serializable]
    public abstract class UserRegisterConfirmationModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Builds the node tree for the confirmation view; a null action or perspective is resolved
        /// later by the property getters.
        /// </summary>
        public UserRegisterConfirmationModelGenerated(Nullable<UserRegisterConfirmationInitActionEnum> initAction, Nullable<UserRegisterConfirmationPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // set node id for serialization
            var identifier = new NodeIdentifier();
            // This fixed name is the node id used for serialization, so changing it affects how
            // stored or posted models are matched.
            identifier.Name = "UserRegisterConfirmationModel";
            identifier.Owner = this;
            this.NodeId = identifier;

            // create child nodes and initialize validations
            DisplayName = new StringValueNode();
            // Each child must be added to the tree, not just assigned, so that tree-wide walks
            // such as validation reach it.
            this.AddChildNode(DisplayName);

            EmailAddress = new StringValueNode();
            this.AddChildNode(EmailAddress);

            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);

            CompanyName = new StringValueNode();
            this.AddChildNode(CompanyName);

            // The three boolean flags start as fresh nodes; their starting values come from
            // BooleanValueNode itself.
            BlockText = new BooleanValueNode();
            this.AddChildNode(BlockText);

            CertificateError = new BooleanValueNode();
            this.AddChildNode(CertificateError);

            AssociateDigitalCertificate = new BooleanValueNode();
            this.AddChildNode(AssociateDigitalCertificate);



            // The validator is set last, once every child it may inspect exists.
            this.Validator = new UserRegisterConfirmationModelValidator();
        }

        /// <summary>
        /// Event action for model initialization
        /// </summary>
        private Nullable<UserRegisterConfirmationInitActionEnum> _initAction;
        public UserRegisterConfirmationInitActionEnum InitAction
        {
            get
            {
                // A missing action becomes Index on first read and is stored, so later reads
                // return the same value.
                if(!_initAction.HasValue)
                {
                    _initAction = UserRegisterConfirmationInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Property for accessing the Perspective enum
        /// </summary>
        /// <summary>
        /// Container for the Perspective value
        /// </summary>
        private Nullable<UserRegisterConfirmationPerspectiveEnum> _enumCurrentPerspective = default(Nullable<UserRegisterConfirmationPerspectiveEnum>);
        /// <summary>
        /// Form getter/setter
        /// </summary>
        public UserRegisterConfirmationPerspectiveEnum CurrentPerspective
        {
            get
            {
                //try first to use existing node value
                //otherwise return default
                if (!_enumCurrentPerspective.HasValue)
                {
                    return UserRegisterConfirmationPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
            
        /// <summary>
        /// Node of type string to hold the display name.
        /// </summary>
        private StringValueNode _displayName;
        public virtual StringValueNode DisplayName
        {
            get { return _displayName; }
            protected set { _displayName = value; }
        }

            
        /// <summary>
        /// Node of type string to hold the email address.
        /// </summary>
        private StringValueNode _emailAddress;
        public virtual StringValueNode EmailAddress
        {
            get { return _emailAddress; }
            protected set { _emailAddress = value; }
        }

            
        /// <summary>
        /// Node of type string to hold the company code.
        /// </summary>
        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }

            
        /// <summary>
        /// Node of type string to hold the company name.
        /// </summary>
        private StringValueNode _companyName;
        public virtual StringValueNode CompanyName
        {
            get { return _companyName; }
            protected set { _companyName = value; }
        }

            
        /// <summary>
        /// Node of type boolean to hold the block text.
        /// </summary>
        private BooleanValueNode _blockText;
        public virtual BooleanValueNode BlockText
        {
            get { return _blockText; }
            protected set { _blockText = value; }
        }

            
        /// <summary>
        /// Node of type boolean to hold the certificate error.
        /// </summary>
        private BooleanValueNode _certificateError;
        public virtual BooleanValueNode CertificateError
        {
            get { return _certificateError; }
            protected set { _certificateError = value; }
        }

            
        /// <summary>
        /// Node of type boolean to hold the associate digital certificate.
        /// </summary>
        private BooleanValueNode _associateDigitalCertificate;
        public virtual BooleanValueNode AssociateDigitalCertificate
        {
            get { return _associateDigitalCertificate; }
            protected set { _associateDigitalCertificate = value; }
        }
            
        /// <summary>
        /// The model counts as changed if the base or any of the seven child nodes is dirty; a new
        /// child node must be added here too.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _displayName.IsDirty
                    || _emailAddress.IsDirty
                    || _companyCode.IsDirty
                    || _companyName.IsDirty
                    || _blockText.IsDirty
                    || _certificateError.IsDirty
                    || _associateDigitalCertificate.IsDirty;
            }
        }
    }
    #endregion

    #region Node Validator Classes

    /// <summary>
    /// Validator for UserRegisterConfirmationModelGenerated
    /// </summary>
    [Serializable]
    public abstract class UserRegisterConfirmationModelValidatorGenerated : NodeValidator<UserRegisterConfirmationModel>
    {
        /// <summary>
        /// Hook for generated field checks on the confirmation model; it adds no rules, so it
        /// always returns true.
        /// </summary>
        protected override Boolean OnValidate(UserRegisterConfirmationModel node)
        {
            var result = true;
            //code-gen: starter - do not remove this comment

            return result;
        }
    }

    #endregion
    #region Node Value Classes

    /// <summary>
    /// The UserRegisterConfirmationModelValueNode is a generated class defining the value node for the UserRegisterConfirmationModelGenerated model.
    /// </summary>
    [Serializable]
    public abstract class UserRegisterConfirmationModelValueNodeGenerated : MVCModelValueNodeBase<UserRegisterConfirmationModel>
    {
        /// <summary>
        /// Parameterless constructor so the value node can be created before it has a model.
        /// </summary>
        public UserRegisterConfirmationModelValueNodeGenerated() { }
        public UserRegisterConfirmationModelValueNodeGenerated(UserRegisterConfirmationModel value) : base(value) { }
    }

    /// <summary>
    /// The UserRegisterConfirmationModelCollection is a generated class defining the a collection of value nodes UserRegisterConfirmationModelValueNode
    /// </summary>
    [Serializable]
    public abstract class UserRegisterConfirmationModelCollectionGenerated : NodeBase<UserRegisterConfirmationModel>
    {
    }

    #endregion
    #region Nodelist Wrapper Classes

    /// <summary>
    /// The UserRegisterConfirmationModelValueNodeCollectionValueNode is a generated class defining a value node encapsulating the UserRegisterConfirmationModelCollection model collection.
    /// </summary>
    [Serializable]
    public abstract class UserRegisterConfirmationModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserRegisterConfirmationModelValueNode, UserRegisterConfirmationModel>
    {
    }

    #endregion
}
