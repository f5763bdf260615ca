/*
 * Defines the abstract base of the user-context query result model, which holds twelve value
 * nodes: four BooleanValueNode and eight StringValueNode. The constructor creates each node,
 * registers it with AddChildNode and then attaches a GetUserContextQueryResultSetModelValidator.
 * IsDirty reports a change when the base model or any of the twelve nodes reports one. Each
 * property has a public virtual getter and a protected setter, so only derived types can replace a
 * node with another instance.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Abstract, so instances exist only through a derived class such as
    /// GetUserContextQueryResultSetModel, and the constructor below runs as part of building that
    /// subclass.
    /// </summary>
    [Serializable]
    public abstract class GetUserContextQueryResultSetModelGenerated : MVCModelBase
    {
        #region Members
        /// <summary>
        /// IsDirty reads these backing fields directly rather than the virtual properties, so a
        /// subclass that overrides a getter does not change which node the dirty check inspects.
        /// </summary>
        BooleanValueNode _isCompanyDefaultSettings;
        public virtual BooleanValueNode isCompanyDefaultSettings 
        { 
            get { return this._isCompanyDefaultSettings; }
            // The protected setter lets a derived class put in a different node. This class calls
            // AddChildNode only in its constructor, so a node assigned later through a setter is
            // not registered by this class.
            protected set { this._isCompanyDefaultSettings = value; } 
        }
        
        StringValueNode _languageCode;
        public virtual StringValueNode LanguageCode 
        { 
            get { return this._languageCode; }
            protected set { this._languageCode = value; } 
        }
        
        StringValueNode _cultureCode;
        public virtual StringValueNode CultureCode 
        { 
            get { return this._cultureCode; }
            protected set { this._cultureCode = value; } 
        }
        
        StringValueNode _countryCode;
        public virtual StringValueNode CountryCode 
        { 
            get { return this._countryCode; }
            protected set { this._countryCode = value; } 
        }
        
        StringValueNode _timeZoneRefDataCode;
        public virtual StringValueNode TimeZoneRefDataCode 
        { 
            get { return this._timeZoneRefDataCode; }
            protected set { this._timeZoneRefDataCode = value; } 
        }
        
        BooleanValueNode _inHighContrastMode;
        public virtual BooleanValueNode InHighContrastMode 
        { 
            get { return this._inHighContrastMode; }
            protected set { this._inHighContrastMode = value; } 
        }
        
        StringValueNode _displayName;
        public virtual StringValueNode DisplayName 
        { 
            get { return this._displayName; }
            protected set { this._displayName = value; } 
        }
        
        StringValueNode _cAT;
        public virtual StringValueNode CAT 
        { 
            get { return this._cAT; }
            protected set { this._cAT = value; } 
        }
        
        BooleanValueNode _isFirstLogin;
        public virtual BooleanValueNode IsFirstLogin 
        { 
            get { return this._isFirstLogin; }
            protected set { this._isFirstLogin = value; } 
        }
        
        BooleanValueNode _wasCreatedByOthers;
        public virtual BooleanValueNode WasCreatedByOthers 
        { 
            get { return this._wasCreatedByOthers; }
            protected set { this._wasCreatedByOthers = value; } 
        }
        
        StringValueNode _userPhotoFileId;
        public virtual StringValueNode UserPhotoFileId 
        { 
            get { return this._userPhotoFileId; }
            protected set { this._userPhotoFileId = value; } 
        }
        
        StringValueNode _userImageDataCrop;
        public virtual StringValueNode UserImageDataCrop 
        { 
            get { return this._userImageDataCrop; }
            protected set { this._userImageDataCrop = value; } 
        }
        #endregion Members
        
        /// <summary>
        /// Combines the base model's flag with each node's flag using short-circuit OR, so
        /// evaluation stops at the first dirty one. For example, if only CultureCode is dirty, the
        /// chain checks the base, isCompanyDefaultSettings and LanguageCode, then returns true at
        /// CultureCode without reading the rest.
        /// </summary>
        public override bool IsDirty 
        { 
            get 
            { 
                // Every backing field must be non-null here, because a null node throws a
                // NullReferenceException when the chain reaches it. The constructor ensures this
                // unless a derived class assigns null through a setter. The trailing false leaves
                // the result unchanged and only closes the chain.
                return
                    base.IsDirty
                    || this._isCompanyDefaultSettings.IsDirty
                    || this._languageCode.IsDirty
                    || this._cultureCode.IsDirty
                    || this._countryCode.IsDirty
                    || this._timeZoneRefDataCode.IsDirty
                    || this._inHighContrastMode.IsDirty
                    || this._displayName.IsDirty
                    || this._cAT.IsDirty
                    || this._isFirstLogin.IsDirty
                    || this._wasCreatedByOthers.IsDirty
                    || this._userPhotoFileId.IsDirty
                    || this._userImageDataCrop.IsDirty
                    || false; 
                
            }
        }
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public GetUserContextQueryResultSetModelGenerated()
        {
            // Each node is created before it is added. AddChildNode receives it through the
            // virtual getter, so a getter override in a derived class runs here, before the
            // derived constructor body has run.
            this.isCompanyDefaultSettings = new BooleanValueNode();
            this.AddChildNode(this.isCompanyDefaultSettings);
            
            this.LanguageCode = new StringValueNode();
            this.AddChildNode(this.LanguageCode);
            
            this.CultureCode = new StringValueNode();
            this.AddChildNode(this.CultureCode);
            
            this.CountryCode = new StringValueNode();
            this.AddChildNode(this.CountryCode);
            
            this.TimeZoneRefDataCode = new StringValueNode();
            this.AddChildNode(this.TimeZoneRefDataCode);
            
            this.InHighContrastMode = new BooleanValueNode();
            this.AddChildNode(this.InHighContrastMode);
            
            this.DisplayName = new StringValueNode();
            this.AddChildNode(this.DisplayName);
            
            this.CAT = new StringValueNode();
            this.AddChildNode(this.CAT);
            
            this.IsFirstLogin = new BooleanValueNode();
            this.AddChildNode(this.IsFirstLogin);
            
            this.WasCreatedByOthers = new BooleanValueNode();
            this.AddChildNode(this.WasCreatedByOthers);
            
            this.UserPhotoFileId = new StringValueNode();
            this.AddChildNode(this.UserPhotoFileId);
            
            this.UserImageDataCrop = new StringValueNode();
            this.AddChildNode(this.UserImageDataCrop);
            
            // The validator is attached only after all twelve nodes exist. Its inherited
            // OnValidate returns true for any model.
            Validator = new GetUserContextQueryResultSetModelValidator();
        }
    }
}
