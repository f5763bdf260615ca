/*
 * Holds user search criteria as a tree of value nodes: an owner company string, a display name
 * filter string, a collection of excluded code strings, and start and end indices stored as 64-bit
 * integers. The constructor creates each child node, registers it with AddChildNode and then
 * attaches the validator. IsDirty combines the model's own flag with that of every child. Value
 * node and collection wrappers let the whole model be held as a value inside other trees, and the
 * validator accepts any model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersSelectSearchQueryParametersModelGenerated : MVCModelBase 
	{		
		/// <summary>
		/// Backing fields are set once in the constructor, and IsDirty reads them directly.
		/// </summary>
		private StringValueNode _ownerCompany;
		
		private StringValueNodeCollection _excludedCodes;
		
		private StringValueNode _displayNameFilter;
		
		private Int64ValueNode _startIdx;
		
		private Int64ValueNode _endIdx;
		
		
		/// <summary>
		/// The setter only swaps the field, and AddChildNode is called from the constructor alone,
		/// so a replaced node is not registered as a child by this code.
		/// </summary>
		public virtual StringValueNode OwnerCompany 
		{
		    get { return _ownerCompany; }
		    protected set { _ownerCompany = value;}
		}
		
		public virtual StringValueNodeCollection ExcludedCodes 
		{
		    get { return _excludedCodes; }
		    protected set { _excludedCodes = value;}
		}
		
		public virtual StringValueNode DisplayNameFilter 
		{
		    get { return _displayNameFilter; }
		    protected set { _displayNameFilter = value;}
		}
		
		public virtual Int64ValueNode StartIdx 
		{
		    get { return _startIdx; }
		    protected set { _startIdx = value;}
		}
		
		public virtual Int64ValueNode EndIdx 
		{
		    get { return _endIdx; }
		    protected set { _endIdx = value;}
		}

        /// <summary>
        /// The model reports dirty when it is dirty itself or when any of its five child nodes is.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first dirty flag, and a child field set to null by a
                // subclass would throw NullReferenceException here.
                return base.IsDirty || this._ownerCompany.IsDirty || this._excludedCodes.IsDirty || this._displayNameFilter.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty;
            }
        }

		/// <summary>
		/// Children are created and registered in declaration order.
		/// </summary>
		public UsersSelectSearchQueryParametersModelGenerated() : base()
        {			
            // The property is assigned first because the next line passes the property value to
            // AddChildNode.
            OwnerCompany = new StringValueNode();
            this.AddChildNode(OwnerCompany);
            
            ExcludedCodes = new StringValueNodeCollection();
            this.AddChildNode(ExcludedCodes);
            
            DisplayNameFilter = new StringValueNode();
            this.AddChildNode(DisplayNameFilter);
            
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
                       		
			// The validator is attached only after all child nodes exist.
			this.Validator = new UsersSelectSearchQueryParametersModelValidator();
		}
					
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersSelectSearchQueryParametersModelValidatorGenerated : NodeValidator<UsersSelectSearchQueryParametersModel> 
	{
		
		/// <summary>
		/// The node is never inspected, so any set of criteria, empty or contradictory, is
		/// accepted.
		/// </summary>
		protected override bool OnValidate(UsersSelectSearchQueryParametersModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersSelectSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<UsersSelectSearchQueryParametersModel>
	{
		/// <summary>
		/// Parameterless form keeps the wrapped model at the base default.
		/// </summary>
		public UsersSelectSearchQueryParametersModelValueNodeGenerated() : base() {}
		/// <summary>
		/// Wraps an existing criteria model.
		/// </summary>
		public UsersSelectSearchQueryParametersModelValueNodeGenerated(UsersSelectSearchQueryParametersModel value) : base(value) {}
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersSelectSearchQueryParametersModelCollectionGenerated: NodeBase<UsersSelectSearchQueryParametersModel>
	{}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersSelectSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UsersSelectSearchQueryParametersModelValueNode, UsersSelectSearchQueryParametersModel>
	{}
	
}
