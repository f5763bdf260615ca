/*
 * Defines the abstract base of the default-settings query result model, which holds five value
 * nodes. useCompanyDefaultSettings and InHighContrastMode are BooleanValueNode, and LanguageCode,
 * CultureCode and TimeZoneCode are StringValueNode. The constructor creates each node in that
 * order, registers each with AddChildNode and then attaches a
 * GetUserDefaultSettingsByUserCodeQueryResultSetModelValidator. IsDirty combines the base flag
 * with all five node flags.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUserDefaultSettingsByUserCodeQueryResultSetModelGenerated : MVCModelBase
    {
        #region Members
        /// <summary>
        /// The field is read directly by IsDirty. A subclass that overrides the virtual getter
        /// therefore changes what callers see, but not what the dirty check inspects.
        /// </summary>
        BooleanValueNode _useCompanyDefaultSettings;
        public virtual BooleanValueNode useCompanyDefaultSettings 
        { 
            get { return this._useCompanyDefaultSettings; }
            protected set { this._useCompanyDefaultSettings = value; } 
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
        
        StringValueNode _timeZoneCode;
        public virtual StringValueNode TimeZoneCode 
        { 
            get { return this._timeZoneCode; }
            protected set { this._timeZoneCode = value; } 
        }
        
        BooleanValueNode _inHighContrastMode;
        public virtual BooleanValueNode InHighContrastMode 
        { 
            get { return this._inHighContrastMode; }
            protected set { this._inHighContrastMode = value; } 
        }
        #endregion Members
        
        public override bool IsDirty 
        { 
            get 
            { 
                // Short-circuit OR stops at the first dirty node. For example, with only
                // TimeZoneCode dirty, the base, useCompanyDefaultSettings, LanguageCode and
                // CultureCode are checked first, then true is returned. Every field must be
                // non-null, or reaching it throws a NullReferenceException.
                return
                    base.IsDirty
                    || this._useCompanyDefaultSettings.IsDirty
                    || this._languageCode.IsDirty
                    || this._cultureCode.IsDirty
                    || this._timeZoneCode.IsDirty
                    || this._inHighContrastMode.IsDirty
                    || false; 
                
            }
        }
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public GetUserDefaultSettingsByUserCodeQueryResultSetModelGenerated()
        {
            // Each node is passed to AddChildNode through its virtual getter, so a getter override
            // in a subclass takes effect here, before the subclass constructor body runs.
            this.useCompanyDefaultSettings = new BooleanValueNode();
            this.AddChildNode(this.useCompanyDefaultSettings);
            
            this.LanguageCode = new StringValueNode();
            this.AddChildNode(this.LanguageCode);
            
            this.CultureCode = new StringValueNode();
            this.AddChildNode(this.CultureCode);
            
            this.TimeZoneCode = new StringValueNode();
            this.AddChildNode(this.TimeZoneCode);
            
            this.InHighContrastMode = new BooleanValueNode();
            this.AddChildNode(this.InHighContrastMode);
            
            // The validator is attached last, after all five nodes are registered. Its inherited
            // OnValidate accepts any model.
            Validator = new GetUserDefaultSettingsByUserCodeQueryResultSetModelValidator();
        }
    }
}
