/*
 * Holds a CustomSetting as four child value nodes: Property, Type, Value and
 * ContractNoticeCustomSettingsId. The constructor creates each node, registers it with
 * AddChildNode and attaches a CustomSettingModelValidator. IsDirty reports true if the base or any
 * of the four nodes is dirty. Clone builds a new CustomSettingModel from the node values and can
 * mark the copy as new with a freshly generated Id.
 */
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// This is the class that implements the model <see cref="CustomSettingModel"/> and is auto-generated.
    /// <para>
    /// Please don't add any code here. Use the <see cref="CustomSettingModel"/> class instead.
    /// </para>
    /// </summary>
    [System.Serializable]
    public abstract class CustomSettingModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// All four fields are set in the constructor and are only replaced through the protected
        /// setters, so they are non-null after construction.
        /// </summary>
        private CustomSettingPropertyValueNode _property;
        private CustomSettingTypeValueNode _type;
        private StringValueNode _value;
        private Int64ValueNode _contractNoticeCustomSettingsId;
        
        public virtual CustomSettingPropertyValueNode Property
        {
            get
            {
                return this._property;
            }
            protected set
            {
                this._property = value;
            }
        }
        
        public virtual CustomSettingTypeValueNode Type
        {
            get
            {
                return this._type;
            }
            protected set
            {
                this._type = value;
            }
        }
        
        public virtual StringValueNode Value
        {
            get
            {
                return this._value;
            }
            protected set
            {
                this._value = value;
            }
        }
        
        public virtual Int64ValueNode ContractNoticeCustomSettingsId
        {
            get
            {
                return this._contractNoticeCustomSettingsId;
            }
            protected set
            {
                this._contractNoticeCustomSettingsId = value;
            }
        }
        
        /// <summary>
        /// This is an OR over the base flag and each child node, so any single edited field makes
        /// the whole model dirty. A null field would throw here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || this._property.IsDirty
                    || this._type.IsDirty
                    || this._value.IsDirty
                    || this._contractNoticeCustomSettingsId.IsDirty
                ;
            }
        }
        /// <summary>
        /// Each node is assigned through its property and then added as a child of this model. Both
        /// steps are needed: the assignment feeds the getters and IsDirty, and the registration
        /// makes the node a child.
        /// </summary>
        public CustomSettingModelGenerated()
        {
            Property = new CustomSettingPropertyValueNode();
            this.AddChildNode(Property);
            Type = new CustomSettingTypeValueNode();
            this.AddChildNode(Type);
            Value = new StringValueNode();
            this.AddChildNode(Value);
            ContractNoticeCustomSettingsId = new Int64ValueNode();
            this.AddChildNode(ContractNoticeCustomSettingsId);

            // The attached validator's generated OnValidate performs no checks and always returns
            // true.
            this.Validator = new CustomSettingModelValidator();
        }
        
        /// <summary>
        /// The parameterless Clone equals Clone(false), so the copy keeps the source's Id value.
        /// </summary>
        public override object Clone() {
            return this.Clone(false);
        }
        
               
        /// <summary>
        /// Copies the Property, Type, Value, Id and ContractNoticeCustomSettingsId values into a
        /// newly built CustomSettingModel, which creates its own child nodes.
        /// </summary>
        public virtual CustomSettingModel Clone(bool markAsNew) {
            CustomSettingModel model = new CustomSettingModel();
             model.Property.Value = this.Property.Value;
             model.Type.Value = this.Type.Value;
             model.Value.Value = this.Value.Value;
             model.Id.Value = this.Id.Value;
             model.ContractNoticeCustomSettingsId.Value = this.ContractNoticeCustomSettingsId.Value;
             // With markAsNew true, MarkNew is called first and then the copied Id node is
             // replaced by GenerateRandomId(). The copy therefore does not carry the source's Id.
             if(markAsNew)
             {
                 model.MarkNew();
                 model.Id = GenerateRandomId();
             }
             return model;
        }
    
    }    
}
