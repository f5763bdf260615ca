using System;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in the main hierarchy.
    /// </summary>
    ///     This model is used by the queries.

    [Serializable]
    public abstract class GetUserBusinessCardFullQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// All eight field nodes start null and are created in the constructor; IsDirty relies on
        /// none being null.
        /// </summary>
        private StringValueNode _displayName = null;
        private StringValueNode _photoHash = null;
        private StringValueNode _photoImage = null;
        private StringValueNode _jobTitle = null;
        private StringValueNode _phoneNumber = null;
        private StringValueNode _mobilePhone = null;
        private StringValueNode _emailAddress = null;
        /// <summary>
        /// Kept as a string node like the other fields, so any crop data arrives as text.
        /// </summary>
        private StringValueNode _userImageDataCrop = null;

        #region Properties

        /// <summary>
        /// Protected setter: the node instance is fixed after construction and only its value
        /// changes.
        /// </summary>
        public virtual StringValueNode DisplayName
        {
            get { return _displayName; }
            protected set { _displayName = value;}
        }

        public virtual StringValueNode PhotoHash
        {
            get { return _photoHash; }
            protected set { _photoHash = value;}
        }

        public virtual StringValueNode PhotoImage
        {
            get { return _photoImage; }
            protected set { _photoImage = value;}
        }

        public virtual StringValueNode JobTitle
        {
            get { return _jobTitle; }
            protected set { _jobTitle = value;}
        }

        public virtual StringValueNode PhoneNumber
        {
            get { return _phoneNumber; }
            protected set { _phoneNumber = value;}
        }

        public virtual StringValueNode MobilePhone
        {
            get { return _mobilePhone; }
            protected set { _mobilePhone = value;}
        }

        public virtual StringValueNode EmailAddress
        {
            get { return _emailAddress; }
            protected set { _emailAddress = value;}
        }

        public virtual StringValueNode UserImageDataCrop
        {
            get { return _userImageDataCrop; }
            protected set { _userImageDataCrop = value;}
        }

        /// <summary>
        /// Each of the eight fields is checked; a field left out of this chain would change without
        /// marking the card dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _displayName.IsDirty || _photoHash.IsDirty || _photoImage.IsDirty || _jobTitle.IsDirty || _phoneNumber.IsDirty || _mobilePhone.IsDirty || _emailAddress.IsDirty || _userImageDataCrop.IsDirty;
            }
        }

        #endregion
        
        /// <summary>
        /// Every field node is created and registered as a child in declaration order before the
        /// validator is set.
        /// </summary>
        public GetUserBusinessCardFullQueryResultSetModelGenerated() : base()
        {
            DisplayName = new StringValueNode();
            this.AddChildNode(DisplayName);
            PhotoHash = new StringValueNode();
            this.AddChildNode(PhotoHash);
            PhotoImage = new StringValueNode();
            this.AddChildNode(PhotoImage);
            JobTitle = new StringValueNode();
            this.AddChildNode(JobTitle);
            PhoneNumber = new StringValueNode();
            this.AddChildNode(PhoneNumber);
            MobilePhone = new StringValueNode();
            this.AddChildNode(MobilePhone);
            EmailAddress = new StringValueNode();
            this.AddChildNode(EmailAddress);
            UserImageDataCrop = new StringValueNode();
            this.AddChildNode(UserImageDataCrop);

            // Each card model owns a separate validator instance.
            this.Validator = new GetUserBusinessCardFullQueryResultSetModelValidator();
        }
    }

    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in NodeValidator
    /// </summary>
    [Serializable]
    public abstract class GetUserBusinessCardFullQueryResultSetModelValidatorGenerated : NodeValidator<GetUserBusinessCardFullQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every card; phone, e-mail and other fields are not format-checked here.
        /// </summary>
        protected override bool OnValidate(GetUserBusinessCardFullQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }

    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in the main hierarchy.
    /// </summary>
    /// <remarks>
    /// Used to enable model to be used as node value.
    /// </remarks>
    [Serializable]
    public abstract class GetUserBusinessCardFullQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserBusinessCardFullQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Value node wrapper for the full business card.
        /// </summary>
        public GetUserBusinessCardFullQueryResultSetModelValueNodeGenerated() : base() { }
        public GetUserBusinessCardFullQueryResultSetModelValueNodeGenerated(GetUserBusinessCardFullQueryResultSetModel value) : base(value) { }

        #endregion
    }

    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in the main hierarchy.
    /// </summary>
    /// <remarks>
    /// Used to enable model to be used as collection.
    /// </remarks>
    [Serializable]
    public abstract class GetUserBusinessCardFullQueryResultSetModelCollectionGenerated : NodeBase<GetUserBusinessCardFullQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Protected; only the concrete collection is instantiated.
        /// </summary>
        protected GetUserBusinessCardFullQueryResultSetModelCollectionGenerated() : base() { }

        #endregion
        #region Methods

        #endregion
        #region Overrides

        #endregion
    }

    /// <summary>
    /// This type is a generated base in the inheritance hierarchy before any validation logic.
    /// The type is abstract, re typing this type is done in the main hierarchy.
    /// </summary>
    /// <remarks>
    /// Used to enable model to be used as value node in a collection.
    /// </remarks>
    [Serializable]
    public abstract class GetUserBusinessCardFullQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserBusinessCardFullQueryResultSetModelValueNode, GetUserBusinessCardFullQueryResultSetModel>
    {
        #region Ctors

        /// <summary>
        /// Protected; only the concrete collection-of-value-nodes type is instantiated.
        /// </summary>
        protected GetUserBusinessCardFullQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }

        #endregion
    }

}
