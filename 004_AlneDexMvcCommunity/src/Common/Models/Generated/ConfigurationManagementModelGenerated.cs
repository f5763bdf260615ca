/*
 * Holds an instance model's initial action and perspective, each with a fallback when unset, and
 * adds one Int64 value node as a child. The constructor names the node, sets the model as its
 * owner, creates Dummy and adds it as a child, then attaches the validator, so IsDirty can read
 * Dummy. The validator, value-node and collection bases add no logic of their own.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated {
    [Serializable]
    public abstract class ConfigurationManagementModelGenerated : MVCInstanceModelBase {
        
        private ConfigurationManagementInitActionEnum? _initAction;
        
        private Int64ValueNode _dummy;
        
        public ConfigurationManagementModelGenerated(ConfigurationManagementInitActionEnum? initAction, ConfigurationManagementPerspectiveEnum? initPerspective) {
            this._initAction = initAction;
            // Assigned in the body, so it overrides the field initializer's null, which runs
            // before the body.
            this._enumCurrentPerspective = initPerspective;
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            nodeIdentifier.Name = "ConfigurationManagementModel";
            nodeIdentifier.Owner = this;
            this.NodeId = nodeIdentifier;
            // IsDirty reads Dummy without a null check, so Dummy must stay non-null from here on.
            this.Dummy = new Int64ValueNode();
            this.AddChildNode(this.Dummy);
            this.Validator = new ConfigurationManagementModelValidator();
        }
        
        public ConfigurationManagementInitActionEnum InitAction {
            get {
                // A null init action is replaced by Index and stored, so later reads return Index
                // even though the constructor received null.
                if ((this._initAction.HasValue == false)) {
                    this._initAction = ConfigurationManagementInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set {
                this._initAction = value;
            }
        }
        
        private ConfigurationManagementPerspectiveEnum? _enumCurrentPerspective = default(ConfigurationManagementPerspectiveEnum?);
        
        public ConfigurationManagementPerspectiveEnum CurrentPerspective {
            get {
                // Unlike InitAction, the Default fallback is not stored, so the field stays null
                // until the setter is used.
                if ((this._enumCurrentPerspective.HasValue == false)) {
                    return ConfigurationManagementPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set {
                this._enumCurrentPerspective = value;
            }
        }
        
        public virtual Int64ValueNode Dummy {
            get {
                return this._dummy;
            }
            protected set {
                this._dummy = value;
            }
        }
        
        public override bool IsDirty {
            get {
                // True when either is dirty; for example, a clean base with a changed Dummy gives
                // true.
                return (base.IsDirty || this.Dummy.IsDirty);
            }
        }
    }
    
    [Serializable]
    public abstract class ConfigurationManagementModelValidatorGenerated : NodeValidator<ConfigurationManagementModel> {
        
        protected override bool OnValidate(ConfigurationManagementModel node) {
            // Always true: no rule rejects any model, not even one whose enums are unset.
            bool result = true;
            return result;
        }
    }
    
    [Serializable]
    public abstract class ConfigurationManagementModelValueNodeGenerated : MVCModelValueNodeBase<ConfigurationManagementModel> {
        
        public ConfigurationManagementModelValueNodeGenerated() {
        }
        
        public ConfigurationManagementModelValueNodeGenerated(ConfigurationManagementModel value) : 
                base(value) {
        }
    }
    
    [Serializable]
    public abstract class ConfigurationManagementModelCollectionGenerated : NodeBase<ConfigurationManagementModel> {
    }
    
    [Serializable]
    public abstract class ConfigurationManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ConfigurationManagementModelValueNode, ConfigurationManagementModel> {
    }
}
