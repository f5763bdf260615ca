/*
 * Base types for the admin dashboard model tree: the instance model, its validator, a value node
 * wrapping one model, a model collection and a collection of value nodes. The model constructor
 * stores the optional start action and perspective, names its node with itself as owner, and
 * registers one Int64 child node. It also attaches the concrete validator, whose OnValidate always
 * returns true. An unset start action reads as Index and an unset perspective reads as Default.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models.Operations;
using Fenlalio.CommonLibrary.MvcBase.UserContext;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation.ValidationRule;
using Fenlalio.CommonLibrary.MvcLib.Validation.ValidationRule.StronglyTyped;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract class AdminDashboardModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null until it is passed to the constructor, set, or first read.
		/// </summary>
		private System.Nullable<AdminDashboardInitActionEnum> _initAction;
		
		private System.Collections.Generic.List<string> availableScreenCodes;
		public AdminDashboardInitActionEnum InitAction
        {
            get 
            {
                // The first read with no action stores Index back into the field, so later reads
                // and the serialized state both hold Index.
                if (!_initAction.HasValue)
                {
                    _initAction = AdminDashboardInitActionEnum.Index;
                }
                return _initAction.Value; 
            }
            set 
            {
                this._initAction = value;
            }
        }
		private System.Nullable<AdminDashboardPerspectiveEnum> _enumCurrentPerspective = null;
		public AdminDashboardPerspectiveEnum CurrentPerspective
		{
			get 
			{
				// Unlike InitAction, the fallback is not stored: the field stays null and Default
				// is returned on every read until a value is set.
				if (!_enumCurrentPerspective.HasValue)
				{
					return AdminDashboardPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value; 
			}
			set 
			{
				this._enumCurrentPerspective = value;
			}
		}
		

        /// <summary>
        /// Created in the constructor and registered as the model's only child node. The setter is
        /// protected, so only subclasses can replace it.
        /// </summary>
        private Int64ValueNode _dummy;   
        public virtual Int64ValueNode Dummy 
        {
			get 
			{
				return _dummy;
				}
			protected set 
			{
				this._dummy = value; 
			}
        }
		
		public override bool IsDirty
		{
			get 
			{
				var result = base.IsDirty;
				// Depends on the constructor having set _dummy. The model is dirty if the base or
				// Dummy is dirty; for example, base false and Dummy changed gives true.
				result |= this._dummy.IsDirty;
				return result;
			}
		}
        
		
        public AdminDashboardModelGenerated(System.Nullable<AdminDashboardInitActionEnum> initAction, System.Nullable<AdminDashboardPerspectiveEnum> initPerspective)
        : base()
        {         
				this._initAction = initAction;
				this._enumCurrentPerspective = initPerspective;
						this.NodeId = new NodeIdentifier()
			{ 
			    Name = "AdminDashboardModel", Owner = this
			};            
			// Dummy is assigned before AddChildNode, so the node registered is the same instance
			// that IsDirty later reads.
			Dummy = new Int64ValueNode();            
			AddChildNode(Dummy);
			
            // The concrete validator type is created here, so the base class depends on the
            // derived AdminDashboardModelValidator.
            this.Validator = new AdminDashboardModelValidator();            
        }
	}
    
    [System.Serializable]
    public abstract class AdminDashboardModelValidatorGenerated : NodeValidator<AdminDashboardModel>
    {
        /// <summary>
        /// Accepts every admin dashboard model without checking any field.
        /// </summary>
        protected override bool OnValidate(AdminDashboardModel node)
        {
			
            return true;
        }
    }
    
    [System.Serializable]
	public abstract class AdminDashboardModelValueNodeGenerated : MVCModelValueNodeBase<AdminDashboardModel>
    {
        public AdminDashboardModelValueNodeGenerated() : base() 
        {
        }
        
        public AdminDashboardModelValueNodeGenerated(AdminDashboardModel value) : base(value) 
        {
        }                
    }
    
    [System.Serializable]
    public abstract class AdminDashboardModelCollectionGenerated : NodeBase<AdminDashboardModel>
    {
    }
    
    [System.Serializable]
	public abstract class AdminDashboardModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdminDashboardModelValueNode, AdminDashboardModel>
    {
    }
}
