/*
 * Holds the state of one model as a tree of eight child value nodes: an
 * EmailTemplateModelValueNode, two StringValueNodeCollections, a TemplateGeneralVariablesModel
 * collection node, an Int32ValueNode and three StringValueNodes. The constructor creates and
 * attaches every child, then installs the validator last. Two nullable start values choose the
 * initial action and perspective, and when they are null the getters fall back to Create and
 * Default. IsDirty reports a change if the base or any child is dirty. FillRequiredModelAttributes
 * marks the template's Name and HTMLCode as required, but only once the template node holds a
 * value.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Shared;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class EmailTemplateEditModelGenerated : MVCInstanceModelBase {
        
        /// <summary>
        /// Null means no action was chosen; the InitAction getter replaces null with Create on
        /// first read and keeps it.
        /// </summary>
        private Nullable<EmailTemplateEditInitActionEnum> _initAction = null;
        
        /// <summary>
        /// Null means no perspective was chosen; unlike _initAction, the CurrentPerspective getter
        /// never writes a default back into this field.
        /// </summary>
        private EmailTemplateEditPerspectiveEnum? _enumCurrentPerspective = null;
        
        public EmailTemplateEditInitActionEnum InitAction {
            get {
                // With no value, the first read stores Create, so later reads and serialization
                // see Create as well. Example: constructed with null, InitAction returns Create
                // and _initAction now holds Create.
                if ((_initAction.HasValue == false)) {
                    _initAction = EmailTemplateEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set {
                // The setter takes a non-nullable value, so it overrides any default but can never
                // put the field back to null.
                _initAction = value;
            }
        }
        
        public EmailTemplateEditPerspectiveEnum CurrentPerspective {
            get {
                // Returns Default without storing it, so the field stays null until the setter
                // runs.
                if ((_enumCurrentPerspective.HasValue == false)) {
                    return EmailTemplateEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set {
                _enumCurrentPerspective = value;
            }
        }
        
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        private EmailTemplateModelValueNode _emailTemplatetoSave;
        
        private StringValueNodeCollection _listVarNames;
        
        private TemplateGeneralVariablesModelValueNodeCollectionValueNode _emailTemplateVariablesList;
        
        private Int32ValueNode _sendEmailType;
        
        private StringValueNode _emailHelperCustomCss;
        
        private StringValueNode _customSkinCss;
        
        private StringValueNodeCollection _multiLanguages;
        
        private StringValueNode _multiLanguageSelected;
        
        /// <summary>
        /// Each child node sits in a private field behind a virtual property with a protected
        /// setter, so outside code can read the node but only this class or a subclass can replace
        /// it.
        /// </summary>
        public virtual EmailTemplateModelValueNode EmailTemplatetoSave {
            get {
                return this._emailTemplatetoSave;
            }
            protected set {
                this._emailTemplatetoSave = value;
            }
        }
        
        public virtual StringValueNodeCollection ListVarNames {
            get {
                return this._listVarNames;
            }
            protected set {
                this._listVarNames = value;
            }
        }
        
        public virtual TemplateGeneralVariablesModelValueNodeCollectionValueNode EmailTemplateVariablesList {
            get {
                return this._emailTemplateVariablesList;
            }
            protected set {
                this._emailTemplateVariablesList = value;
            }
        }
        
        public virtual Int32ValueNode SendEmailType {
            get {
                return this._sendEmailType;
            }
            protected set {
                this._sendEmailType = value;
            }
        }
        
        public virtual StringValueNode EmailHelperCustomCss {
            get {
                return this._emailHelperCustomCss;
            }
            protected set {
                this._emailHelperCustomCss = value;
            }
        }
        
        public virtual StringValueNode CustomSkinCss {
            get {
                return this._customSkinCss;
            }
            protected set {
                this._customSkinCss = value;
            }
        }
        
        public virtual StringValueNodeCollection MultiLanguages {
            get {
                return this._multiLanguages;
            }
            protected set {
                this._multiLanguages = value;
            }
        }
        
        public virtual StringValueNode MultiLanguageSelected {
            get {
                return this._multiLanguageSelected;
            }
            protected set {
                this._multiLanguageSelected = value;
            }
        }
        
        /// <summary>
        /// Ors base.IsDirty with every child's IsDirty and stops at the first true. A child added
        /// to the constructor but left out of this chain would never mark the model dirty. Reading
        /// it needs all eight fields to be non-null, which the constructor arranges by assigning
        /// each one.
        /// </summary>
        public override bool IsDirty {
            get {
                return (((((((((base.IsDirty || this._emailTemplatetoSave.IsDirty) 
                            || this._listVarNames.IsDirty) 
                            || this._emailTemplateVariablesList.IsDirty) 
                            || this._sendEmailType.IsDirty) 
                            || this._emailHelperCustomCss.IsDirty) 
                            || this._customSkinCss.IsDirty) 
                            || this._multiLanguages.IsDirty) 
                            || this._multiLanguageSelected.IsDirty));
            }
        }
        
        /// <summary>
        /// Both arguments may be null; they are stored as given and only resolved later by the
        /// getters. Each child is created, assigned through its property and then attached, and the
        /// validator is set at the end.
        /// </summary>
        public EmailTemplateEditModelGenerated(Nullable<EmailTemplateEditInitActionEnum> initAction, Nullable<EmailTemplateEditPerspectiveEnum> initPerspective) {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node name is the concrete class name, and Owner refers back to this model
            // instance.
            this.NodeId = new NodeIdentifier {
                Name = "EmailTemplateEditModel",
                Owner = this
            };
            // Each child is assigned before AddChildNode runs, because AddChildNode receives the
            // node by reading the property back; reversing a pair would pass null.
            this.EmailTemplatetoSave = new EmailTemplateModelValueNode();
            this.AddChildNode(this.EmailTemplatetoSave);
            this.ListVarNames = new StringValueNodeCollection();
            this.AddChildNode(this.ListVarNames);
            this.EmailTemplateVariablesList = new TemplateGeneralVariablesModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EmailTemplateVariablesList);
            this.SendEmailType = new Int32ValueNode();
            this.AddChildNode(this.SendEmailType);
            this.EmailHelperCustomCss = new StringValueNode();
            this.AddChildNode(this.EmailHelperCustomCss);
            this.CustomSkinCss = new StringValueNode();
            this.AddChildNode(this.CustomSkinCss);
            this.MultiLanguages = new StringValueNodeCollection();
            this.AddChildNode(this.MultiLanguages);
            this.MultiLanguageSelected = new StringValueNode();
            this.AddChildNode(this.MultiLanguageSelected);
            // EmailTemplateEditModelValidator adds only a constructor, so its inherited OnValidate
            // returns true for any model.
            this.Validator = new EmailTemplateEditModelValidator();
        }
        
        /// <summary>
        /// Does nothing when the template node holds no value. Otherwise the attribute is set to a
        /// wrapper whose delegate returns true every time it is evaluated.
        /// </summary>
        public override void FillRequiredModelAttributes() {
            if (this.EmailTemplatetoSave.HasValue) {
                this.EmailTemplatetoSave.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate() {
                            return true;
                        });
            }
            // Checks HasValue again, so HTMLCode is marked under the same condition as Name.
            if (this.EmailTemplatetoSave.HasValue) {
                this.EmailTemplatetoSave.Value.HTMLCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate() {
                            return true;
                        });
            }
        }
    }
}
