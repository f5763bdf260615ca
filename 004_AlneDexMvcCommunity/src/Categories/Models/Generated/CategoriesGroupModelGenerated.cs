/*
 * Represents a category group as an entity tree node with five value-node children: name, category
 * id, virtual category, active flag and activation state. The constructor creates and registers
 * each child and then installs CategoriesGroupModelValidator. IsDirty ORs the base flag with every
 * child's flag. Clone copies the child values and the Id into a new CategoriesGroupModel, using
 * the virtual category's own Clone when one is present; with markAsNew it also marks the copy new
 * and gives it a generated id.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.DataBinding;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.HTMLHelpers;
    using Fenlalio.CommonLibrary.Persistence;
    
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    
    [Serializable()]
    public abstract class CategoriesGroupModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase {
        
        /// <summary>
        /// Child node holding the group name; Clone copies its Value as is.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name {
            get {
                return this._name;
            }
            protected set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Nullable long child node; Clone copies its Value, including null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _categoryId;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CategoryId {
            get {
                return this._categoryId;
            }
            protected set {
                this._categoryId = value;
            }
        }
        
        /// <summary>
        /// Child node holding a CategorizationModel; Clone uses that model's own Clone rather than
        /// assigning the same value.
        /// </summary>
        private AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode _virtualCategory;
        
        public virtual AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode VirtualCategory {
            get {
                return this._virtualCategory;
            }
            protected set {
                this._virtualCategory = value;
            }
        }
        
        /// <summary>
        /// Nullable bool child node, copied by value in Clone.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _active;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Active {
            get {
                return this._active;
            }
            protected set {
                this._active = value;
            }
        }
        
        /// <summary>
        /// Activation state child node; Clone copies its nullable BaseStateDataContract value.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState {
            get {
                return this._activationState;
            }
            protected set {
                this._activationState = value;
            }
        }
        
        /// <summary>
        /// Is dirty check, here it can be extended with more constraints. If you decide to extend this method, do not forget to call the base implementation.. 
        /// </summary>
        public override bool IsDirty {
            get {
                
                // True as soon as the base or any one of the five children reports dirty; false
                // only when all are clean.
                return base.IsDirty 
                        || this._name.IsDirty 
                        || this._categoryId.IsDirty 
                        || this._virtualCategory.IsDirty 
                        || this._active.IsDirty 
                        || this._activationState.IsDirty;
            }
        }

        /// <summary>
        /// Method constructor. You should **not** modify or delete this method, else this will break the automated code generation of the part. 
        /// </summary>
        public CategoriesGroupModelGenerated() {
           
            // Children are created and registered in declaration order before the validator is
            // set.
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            
            this.CategoryId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.CategoryId);
            
            this.VirtualCategory = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode();
            this.AddChildNode(this.VirtualCategory);
            
            this.Active = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.Active);
            
            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            // CategoriesGroupModelValidator returns its base result, and that base returns true,
            // so validation of this model always succeeds.
            base.Validator =  new CategoriesGroupModelValidator();
        }
        
        /// <summary>
        /// Parameterless Clone is Clone(false): the copy keeps the source's Id and is not marked
        /// new.
        /// </summary>
        public override object Clone() {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Copies each Value through a cast to ValueNodeBase of the matching type. Name,
        /// CategoryId, Active, Id and ActivationState are assigned directly; VirtualCategory gets
        /// the result of its model's Clone(markAsNew) when HasValue is true, and null when it is
        /// empty.
        /// </summary>
        public virtual CategoriesGroupModel Clone(bool markAsNew) {
            CategoriesGroupModel model = 
                new CategoriesGroupModel();
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Name)).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Name)).Value;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.CategoryId)).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.CategoryId)).Value;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.VirtualCategory)).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.VirtualCategory)).HasValue ? ((AlneDex.CommonBusiness.Mvc.Categories.Models.Generated.CategorizationModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.VirtualCategory)).Value)).Clone(markAsNew) : null;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Active)).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Active)).Value;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Id)).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Id)).Value;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ActivationState)).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.ActivationState)).Value;
            // Example: Clone(true) on a group with Id 42 gives a copy with the same child values,
            // marked new, whose Id is then replaced by GenerateRandomId; Clone(false) keeps 42.
            if (markAsNew) {
                model.MarkNew();
                // Overwrites the Id copied a few lines above, so a copy marked new never keeps the
                // source's Id.
                model.Id = CategoriesGroupModel.GenerateRandomId();
            }
            return model;
        }
    }
}
