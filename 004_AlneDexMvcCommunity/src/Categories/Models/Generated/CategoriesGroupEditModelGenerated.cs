/*
 * Holds the generated state of the category-group edit screen as a tree node: an init action, a
 * perspective, and eight value-node children for names, a group id, the virtual category, items to
 * add, item ids to remove and a dossier key. The constructor stores the given action and
 * perspective, names the node, creates each child and registers it with AddChildNode, and installs
 * CategoriesGroupEditModelValidator last. InitAction and CurrentPerspective fall back to Create
 * and Default when no value was given. IsDirty combines the base flag with each child's own flag,
 * so it relies on every child field being non-null.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.DataBinding;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.HTMLHelpers;
    using Fenlalio.CommonLibrary.Persistence;
    
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    
    
    
    [Serializable]
    public abstract class CategoriesGroupEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase {
        
        /// <summary>
        /// Null until set or read; the InitAction getter turns null into Create.
        /// </summary>
        private Nullable<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditInitActionEnum> _initAction;
        
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// SoapIgnore keeps this property out of SOAP XML serialization; a model rebuilt without it
        /// has a null field and reads as Create.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        [IgnoreDuringSerialization()]
        public AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditInitActionEnum InitAction {
            // Lazy default that is written back: a null field is replaced with Create, so from the
            // first read on the field holds a value. Example: built with initAction null, the
            // first read stores and returns Create, and later reads return that stored Create.
            get {
                if ((!this._initAction.HasValue)) {
                    this._initAction = AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditInitActionEnum.Create;
                }
                return this._initAction.Value;
            }
            set {
                // Assigning a value here wins over the lazy default, since the getter only fills
                // in Create while the field is null.
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// Starts null; unlike _initAction, the perspective default is never written back.
        /// </summary>
        private Nullable<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditPerspectiveEnum> _enumCurrentPerspective = null;
        
        [System.Xml.Serialization.SoapIgnore()]
        [IgnoreDuringSerialization()]
        public AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditPerspectiveEnum CurrentPerspective {
            // Returns Default while the field is null without storing it, so the field stays null
            // until the setter or the constructor gives it a value.
            get {
                if ((this._enumCurrentPerspective == null)) {
                    return AlneDex.Mvc.Community.Categories.Models.CategoriesGroupEditPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Value-node child created and registered once in the constructor; the protected setter
        /// only assigns the field, so a replacement node set later is not added to the tree by this
        /// code.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categorizationSystemUniqueName;
        
        [System.Xml.Serialization.SoapIgnore()]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationSystemUniqueName {
            get {
                return this._categorizationSystemUniqueName;
            }
            protected set {
                this._categorizationSystemUniqueName = value;
            }
        }
        
        /// <summary>
        /// Child node like the others; it is kept alongside _currentGroupName as a separate node,
        /// so each has its own value and dirty flag.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _oldGroupName;
        
        [System.Xml.Serialization.SoapIgnore()]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OldGroupName {
            get {
                return this._oldGroupName;
            }
            protected set {
                this._oldGroupName = value;
            }
        }
        
        /// <summary>
        /// Child node that CategoriesGroupEditModelValidator requires to hold a value; an empty one
        /// fails validation with an error message.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentGroupName;
        
        [System.Xml.Serialization.SoapIgnore()]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentGroupName {
            get {
                return this._currentGroupName;
            }
            protected set {
                this._currentGroupName = value;
            }
        }
        
        /// <summary>
        /// Int64 child node; as with every child here, its dirty flag feeds IsDirty.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _currentGroupId;
        
        [System.Xml.Serialization.SoapIgnore()]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CurrentGroupId {
            get {
                return this._currentGroupId;
            }
            protected set {
                this._currentGroupId = value;
            }
        }
        
        /// <summary>
        /// CategoriesGroupEditModelValidator fails the model with a warning when this node has no
        /// value, when its main category is null, or when that main category has no
        /// CategoryRefDataCode.
        /// </summary>
        private AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode _currentGroupVirtualCategory;
        
        [System.Xml.Serialization.SoapIgnore()]
        public virtual AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode CurrentGroupVirtualCategory {
            get {
                return this._currentGroupVirtualCategory;
            }
            protected set {
                this._currentGroupVirtualCategory = value;
            }
        }
        
        /// <summary>
        /// Collection child of categorization item nodes; it is its own node, so its dirty flag
        /// reports changes to the collection.
        /// </summary>
        private AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationItemModelValueNodeCollectionValueNode _categorizationItemsToAdd;
        
        [System.Xml.Serialization.SoapIgnore()]
        public virtual AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationItemModelValueNodeCollectionValueNode CategorizationItemsToAdd {
            get {
                return this._categorizationItemsToAdd;
            }
            protected set {
                this._categorizationItemsToAdd = value;
            }
        }
        
        /// <summary>
        /// Collection of long value pairs, registered as a child like the scalar nodes.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNodeCollectionValueNode _categorizationItemIdsToRemove;
        
        [System.Xml.Serialization.SoapIgnore()]
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNodeCollectionValueNode CategorizationItemIdsToRemove {
            get {
                return this._categorizationItemIdsToRemove;
            }
            protected set {
                this._categorizationItemIdsToRemove = value;
            }
        }
        
        /// <summary>
        /// String child node, the last one created and registered by the constructor.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierCategorizationModelKey;
        
        [System.Xml.Serialization.SoapIgnore()]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierCategorizationModelKey {
            get {
                return this._dossierCategorizationModelKey;
            }
            protected set {
                this._dossierCategorizationModelKey = value;
            }
        }
        
        /// <summary>
        /// Is dirty check, here it can be extended with more constraints. If you decide to extend this method, do not forget to call the base implementation.. 
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public override bool IsDirty {
            // Short-circuit OR in declaration order: it stops at the first dirty flag, so it is
            // true when the base or any single child reports a change, and false only when every
            // one of them is clean. Each field is read directly, so a null child would throw here.
            get {
                
                return base.IsDirty 
                        || this._categorizationSystemUniqueName.IsDirty 
                        || this._oldGroupName.IsDirty 
                        || this._currentGroupName.IsDirty 
                        || this._currentGroupId.IsDirty 
                        || this._currentGroupVirtualCategory.IsDirty 
                        || this._categorizationItemsToAdd.IsDirty 
                        || this._categorizationItemIdsToRemove.IsDirty 
                        || this._dossierCategorizationModelKey.IsDirty;
            }
        }

        /// <summary>
        /// Method constructor. You should **not** modify or delete this method, else this will break the automated code generation of the part. 
        /// </summary>
        public CategoriesGroupEditModelGenerated(Nullable<CategoriesGroupEditInitActionEnum> initAction, Nullable<CategoriesGroupEditPerspectiveEnum> initPerspective) {
            // Init
            this._initAction = initAction;
            // Both arguments may be null; the properties then supply Create and Default when they
            // are read.
            this._enumCurrentPerspective = initPerspective;
            
            // Set up this entity's model
            this.NodeId = new NodeIdentifier {
                    Name = "CategoriesGroupEditModel",
                    Owner = this
                };
            
            // CategorizationSystemUniqueName
            CategorizationSystemUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            // Each child is registered right after it is created, so the instance the property
            // returns is the same one the tree holds.
            base.AddChildNode(CategorizationSystemUniqueName);
            
            // OldGroupName
            OldGroupName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            base.AddChildNode(OldGroupName);
            
            // CurrentGroupName
            CurrentGroupName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            base.AddChildNode(CurrentGroupName);
            
            // CurrentGroupId
            CurrentGroupId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            base.AddChildNode(CurrentGroupId);
            
            // CurrentGroupVirtualCategory
            CurrentGroupVirtualCategory = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode();
            base.AddChildNode(CurrentGroupVirtualCategory);
            
            // CategorizationItemsToAdd
            CategorizationItemsToAdd = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationItemModelValueNodeCollectionValueNode();
            base.AddChildNode(CategorizationItemsToAdd);
            
            // CategorizationItemIdsToRemove
            CategorizationItemIdsToRemove = new Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNodeCollectionValueNode();
            base.AddChildNode(CategorizationItemIdsToRemove);
            
            // DossierCategorizationModelKey
            DossierCategorizationModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            base.AddChildNode(DossierCategorizationModelKey);

            // Set after all children exist; the validator reads CurrentGroupName and
            // CurrentGroupVirtualCategory from the node it is given.
            base.Validator = new CategoriesGroupEditModelValidator();
        }    
    }
}
