/*
 * Provides the abstract bases for the company type profile entity. The constructor builds four
 * child value nodes, and IsDirty combines them with the base flag. Cloning copies the values into
 * a new concrete model and can turn the copy into a new entity, and the validator requires
 * Reference and Name. Value-node and collection bases complete the set for the concrete types.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using System.ComponentModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    [Serializable()]
    public abstract class CompanyTypeProfileModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        
        #region Variables
        
        private StringValueNode _reference;
        
        private StringValueNode _name;
        
        private StringValueNode _description;
        
        private BaseStateValueNode _activationState;
        #endregion
        
        #region Properties
		public virtual StringValueNode Reference
        {
			get
			{
				return this._reference;
			}
			protected set
			{
				this._reference = value;
			}
		}
        
		public virtual StringValueNode Name
        {
			get
			{
				return this._name;
			}
			protected set
			{
				this._name = value;
			}
		}
        
		public virtual StringValueNode Description
        {
			get
			{
				return this._description;
			}
			protected set
			{
				this._description = value;
			}
		}
        
		public virtual BaseStateValueNode ActivationState
        {
			get
			{
				return this._activationState;
			}
			protected set
			{
				this._activationState = value;
			}
		}
        
        /// <summary>
        /// Short-circuits at the first dirty source, base flag first, then Reference, Name,
        /// Description and ActivationState. A change to Description alone is enough to make the
        /// entity dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                    
                        this._reference.IsDirty ||
                        this._name.IsDirty ||
                        this._description.IsDirty ||
                        this._activationState.IsDirty;
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Each child is stored through its protected setter and then registered with AddChildNode,
        /// and the concrete validator is assigned last, so every field that IsDirty and Clone read
        /// is set once construction finishes.
        /// </summary>
        public CompanyTypeProfileModelGenerated()
        {
            this.Reference = new StringValueNode();
            this.AddChildNode(this.Reference);
            
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            
            this.ActivationState = new BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.Validator = new CompanyTypeProfileModelValidator();
        }
        
        /// <summary>
        /// Overrides the base Clone by calling Clone(false), so the copy keeps the original Id.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Builds a fresh CompanyTypeProfileModel and copies each child's Value plus Id.Value
        /// across. The copy's nodes are the ones its own constructor created.
        /// </summary>
        public virtual CompanyTypeProfileModel Clone(bool markAsNew)
        {
            CompanyTypeProfileModel node = new CompanyTypeProfileModel();
            node.Reference.Value = this.Reference.Value;
            node.Name.Value = this.Name.Value;
            node.Description.Value = this.Description.Value;
            node.Id.Value = this.Id.Value;
            node.ActivationState.Value = this.ActivationState.Value;
            // With markAsNew, the copy is marked new and its Id node is then replaced by
            // GenerateRandomId(), discarding the Id value copied above. With false, the copy keeps
            // the source Id.
            if((markAsNew == true))
            {
                node.MarkNew();
                node.Id = GenerateRandomId();
            }
            return node;
        }
        #endregion
    }
    
    [Serializable()]
    public abstract class CompanyTypeProfileModelValidatorGenerated : NodeValidator<CompanyTypeProfileModel>
    {
        
        /// <summary>
        /// Each rule runs only when the validation context selects both the node and the named
        /// rule, and the two checks are independent. A model missing both Reference and Name gets
        /// two error messages, while one missing only Name returns false with one message on Name.
        /// Description and ActivationState are not checked.
        /// </summary>
        protected override bool OnValidate(CompanyTypeProfileModel node)
        {
            bool result = true;
             
            if (NodeValidationContext.ShouldValidateNode(node.Reference) && NodeValidationContext.ShouldValidateNodeRule(node.Reference, "requiredReference") &&
                !node.Reference.HasValue)
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.Reference, ValidationMessagesTypeEnum.Error, "Fix this node.Reference");
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") &&
                !node.Name.HasValue)
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Error, "Fix this node.Name");
            }
            return result;
        }
    }
    
    /// <summary>
    /// Base for value nodes that hold one profile entity, with an empty constructor and one that
    /// passes the entity to MVCEntityModelValueNodeBase.
    /// </summary>
    [Serializable()]
    public abstract class CompanyTypeProfileModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyTypeProfileModel>
    {
        public CompanyTypeProfileModelValueNodeGenerated()
        {
        }
          
        public CompanyTypeProfileModelValueNodeGenerated(CompanyTypeProfileModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable()]
    public abstract class CompanyTypeProfileModelCollectionGenerated : NodeBase<CompanyTypeProfileModel>
    {
    }
    
    [Serializable()]
    public abstract class CompanyTypeProfileModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyTypeProfileModelValueNode, CompanyTypeProfileModel>
    {
    }
}
