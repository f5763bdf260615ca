/*
 * Generated base for the active-members query parameters. The model holds five child nodes: three
 * string nodes and two Int64 nodes. It checks them for changes and attaches a validator. Beside it
 * sit a validator base with no rules, a value-node wrapper and two empty collection bases. The
 * subclasses in the Models namespace add nothing, so this is the behaviour that runs.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeFactory;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{		
	/// <summary>
	/// Abstract, so only the concrete parameter model is created. Its constructor creates that
	/// model's concrete validator subclass.
	/// </summary>
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelGenerated : MVCModelBase
	{
		private StringValueNode _companyCode;
	    public virtual StringValueNode CompanyCode 
		{
		    get { return _companyCode; }
		    protected set { _companyCode = value; }
		}
		
		private StringValueNode _userCode;
	    public virtual StringValueNode UserCode 
		{
		    get { return _userCode; }
		    protected set { _userCode = value; }
		}
		
		private StringValueNode _searchText;
	    public virtual StringValueNode SearchText 
		{
		    get { return _searchText; }
		    protected set { _searchText = value; }
		}
		
		private Int64ValueNode _startIdx;
	    public virtual Int64ValueNode StartIdx 
		{
		    get { return _startIdx; }
		    protected set { _startIdx = value; }
		}
		
		private Int64ValueNode _endIdx;
	    public virtual Int64ValueNode EndIdx 
		{
		    get { return _endIdx; }
		    protected set { _endIdx = value; }
		}

		/// <summary>
		/// Reads the backing fields rather than the virtual properties, and stops at the first
		/// dirty flag. It relies on the constructor having filled every field.
		/// </summary>
		public override bool IsDirty
	    {
	        get
	        {
	            return
	                base.IsDirty ||
	                _companyCode.IsDirty ||
	                _userCode.IsDirty ||
	                _searchText.IsDirty ||
	                _startIdx.IsDirty ||
	                _endIdx.IsDirty;
	        }
	    }
	    /// <summary>
	    /// Each node is stored before AddChildNode reads it back through the property, so the
	    /// registered child is the same instance that IsDirty checks. The validator is attached
	    /// after all five children exist.
	    /// </summary>
	    public UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelGenerated()
		{
									CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
									UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
									SearchText = new StringValueNode();
			this.AddChildNode(SearchText);
									StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
									EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
						this.Validator = new Models.UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValidator();
		}
	}
	
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValidatorGenerated : NodeValidator<UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel>
	{
		/// <summary>
		/// success starts true and nothing changes it, so every node passes unless a subclass
		/// overrides this method.
		/// </summary>
		protected override bool OnValidate(UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel node)
		{
			bool success = true;
							
			return success;
		}
	}
	
	/// <summary>
	/// Holds a whole parameter model as one value, and both constructors only forward to the base.
	/// </summary>
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel>
	{
		public UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNodeGenerated() : base() { }
		public UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNodeGenerated(UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel value) : base(value) { }
	}

	/// <summary>
	/// Empty collection bases, which the concrete classes inherit unchanged.
	/// </summary>
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelCollectionGenerated : NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel>
	{
	}

	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValueNode, UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModel>
	{
	}
}
