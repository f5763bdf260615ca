/*
 * Holds one row of a user search result as value nodes: a 64-bit Id and Code, DisplayName and
 * EmailAddress strings. The constructor builds and registers each node, then attaches the
 * validator. IsDirty is true when the model or any of its four fields has changed. Wrapper and
 * collection bases let rows be nested in value nodes and gathered into collections, and the
 * validator accepts every row.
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
	public abstract partial class UsersSelectSearchQueryResultSetModelGenerated : MVCModelBase 
	{		
		/// <summary>
		/// Fields are filled by the constructor, and IsDirty dereferences them without a null
		/// check.
		/// </summary>
		private Int64ValueNode _id;
		
		private StringValueNode _code;
		
		private StringValueNode _displayName;
		
		private StringValueNode _emailAddress;
		
		
		/// <summary>
		/// The protected setter replaces only the field reference, without calling AddChildNode.
		/// </summary>
		public virtual Int64ValueNode Id 
		{
		    get { return _id; }
		    protected set { _id = value;}
		}
		
		public virtual StringValueNode Code 
		{
		    get { return _code; }
		    protected set { _code = value;}
		}
		
		public virtual StringValueNode DisplayName 
		{
		    get { return _displayName; }
		    protected set { _displayName = value;}
		}
		
		public virtual StringValueNode EmailAddress 
		{
		    get { return _emailAddress; }
		    protected set { _emailAddress = value;}
		}

        /// <summary>
        /// Any single changed field makes the whole row dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Checks short-circuit, so later fields are not read once an earlier flag is true.
                return base.IsDirty || this._id.IsDirty || this._code.IsDirty || this._displayName.IsDirty || this._emailAddress.IsDirty;
            }
        }

		/// <summary>
		/// Each node is created through its property and then handed to AddChildNode, so the field
		/// and the tree refer to the same instance.
		/// </summary>
		public UsersSelectSearchQueryResultSetModelGenerated() : base()
        {			
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            
            Code = new StringValueNode();
            this.AddChildNode(Code);
            
            DisplayName = new StringValueNode();
            this.AddChildNode(DisplayName);
            
            EmailAddress = new StringValueNode();
            this.AddChildNode(EmailAddress);
                       		
			// The validator is set last, once every child is in place.
			this.Validator = new UsersSelectSearchQueryResultSetModelValidator();
		}
					
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersSelectSearchQueryResultSetModelValidatorGenerated : NodeValidator<UsersSelectSearchQueryResultSetModel> 
	{
		
		/// <summary>
		/// The row is not read, so validation passes for every row.
		/// </summary>
		protected override bool OnValidate(UsersSelectSearchQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersSelectSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UsersSelectSearchQueryResultSetModel>
	{
		/// <summary>
		/// Creates the wrapper with no row assigned by this code.
		/// </summary>
		public UsersSelectSearchQueryResultSetModelValueNodeGenerated() : base() {}
		/// <summary>
		/// Wraps a given result row.
		/// </summary>
		public UsersSelectSearchQueryResultSetModelValueNodeGenerated(UsersSelectSearchQueryResultSetModel value) : base(value) {}
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersSelectSearchQueryResultSetModelCollectionGenerated: NodeBase<UsersSelectSearchQueryResultSetModel>
	{}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersSelectSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UsersSelectSearchQueryResultSetModelValueNode, UsersSelectSearchQueryResultSetModel>
	{}
	
}
