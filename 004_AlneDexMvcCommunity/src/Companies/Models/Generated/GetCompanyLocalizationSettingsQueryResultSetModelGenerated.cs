/*
 * Holds one company localization settings row as three StringValueNodes: the culture code, the
 * default language code and the time zone reference code. The constructor creates the three nodes
 * in that order, assigns each through its property and registers it with AddChildNode. It then
 * attaches the localization settings validator. IsDirty is true when the base or any of the three
 * nodes reports a change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyLocalizationSettingsQueryResultSetModelGenerated:MVCModelBase
    {
        private StringValueNode _cultureCode = null;
        private StringValueNode _defaultLanguageCode = null;
        private StringValueNode _timeZoneRefDataCode = null;
    
        public virtual StringValueNode CultureCode
        {
            get { return _cultureCode; }
            
            protected set { _cultureCode = value; }
        }
        
        public virtual StringValueNode DefaultLanguageCode
        {
            get { return _defaultLanguageCode; }
            
            protected set { _defaultLanguageCode = value; }
        }
        
        public virtual StringValueNode TimeZoneRefDataCode
        {
            get { return _timeZoneRefDataCode; }
            
            protected set { _timeZoneRefDataCode = value; }
        }
        
            
        public override bool IsDirty
        {
            // Short-circuits at the first true flag. A null field throws once it is reached, so
            // any subclass replacing a node through a protected setter must not leave it null.
            get { return base.IsDirty || ((NodeBase<INode>) _cultureCode).IsDirty || ((NodeBase<INode>) _defaultLanguageCode).IsDirty || ((NodeBase<INode>) _timeZoneRefDataCode).IsDirty; }
        }
        
        
        public GetCompanyLocalizationSettingsQueryResultSetModelGenerated()
        {
            CultureCode = new StringValueNode();
            
            AddChildNode(CultureCode);
            DefaultLanguageCode = new StringValueNode();
            
            AddChildNode(DefaultLanguageCode);
            TimeZoneRefDataCode = new StringValueNode();
            
            AddChildNode(TimeZoneRefDataCode);
            // Attached after all three child nodes exist; this validator's OnValidate always
            // returns true, so the codes are not checked for content.
            Validator = new GetCompanyLocalizationSettingsQueryResultSetModelValidator();
        }
    }

}
