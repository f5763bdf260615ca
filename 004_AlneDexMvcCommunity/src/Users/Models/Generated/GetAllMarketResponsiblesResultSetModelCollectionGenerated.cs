using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Bindable MVC model <c>AlneDex.Mvc.Community.Users.Models.GetAllMarketResponsiblesQueryResultSetModel</c>, 
	///which is the generic part of a Result Data Set, in which each Value is supplied in a Strongly Typed ValueNode, and provides generated bindable properties for each ChildNode/Property.<para/>
	/// Do not change.  All writes will be over-written.  Inherit yourself from <c>AlneDex.Mvc.Community.Users.Models.GetAllMarketResponsiblesQueryResultSetModel</c>.
	/// </summary>
	[Serializable]
	public abstract class GetAllMarketResponsiblesQueryResultSetModelGenerated : MVCModelBase 
	{
		/// <summary>
		/// Backing fields for the two columns. Both are created in the constructor, so IsDirty can
		/// read them without a null check.
		/// </summary>
		private Int64ValueNode _userId;
		private StringValueNode _fullName;
		
		public virtual Int64ValueNode UserId { 
		    get { return this._userId; }
		    protected set {this._userId = value;}
		}
		public virtual StringValueNode FullName { 
		    get { return this._fullName; }
		    protected set {this._fullName = value;}
		}
		/// <summary>
		/// Reports dirty if the base or either column changed, for example after FullName alone is
		/// edited. A null node set by a subclass would throw here.
		/// </summary>
		public override bool IsDirty {get{return base.IsDirty||_userId.IsDirty||_fullName.IsDirty;}}
		
		public GetAllMarketResponsiblesQueryResultSetModelGenerated()
		{ 
			// Each node is created and then registered as a child right away. Skipping
			// AddChildNode would hide that column from the tree even though IsDirty still reads
			// it.
			UserId = new Int64ValueNode();
			this.AddChildNode(UserId);
			FullName = new StringValueNode();
			this.AddChildNode(FullName);
			// The validator is assigned last, after all child nodes exist.
			Validator = new GetAllMarketResponsiblesQueryResultSetModelValidator();
		}
	}

	/// <summary>
	/// Implements the node validation interface for <c>AlneDex.Mvc.Community.Users.Models.GetAllMarketResponsiblesQueryResultSetModel</c>
	/// </summary>
	[Serializable]
	public abstract class GetAllMarketResponsiblesQueryResultSetModelValidatorGenerated : NodeValidator<GetAllMarketResponsiblesQueryResultSetModel> 
	{
		/// <summary>
		/// Always true, so a row with an empty FullName or a zero UserId passes.
		/// </summary>
		protected override bool OnValidate(GetAllMarketResponsiblesQueryResultSetModel node) 
		{
			bool result = true;
			return result;
		}
	}
	
	/// <summary>
	/// Generically-typed implementation class for MVC ValueNode <c>AlneDex.Mvc.Community.Users.Models.GetAllMarketResponsiblesQueryResultSetModelValueNode</c>
	/// </summary>
	[Serializable]
	public abstract class GetAllMarketResponsiblesQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<GetAllMarketResponsiblesQueryResultSetModel>
	{
		/// <summary>
		/// Starts with no wrapped row. The base class decides the empty value.
		/// </summary>
		public GetAllMarketResponsiblesQueryResultSetModelValueNodeGenerated():base() { }
		public GetAllMarketResponsiblesQueryResultSetModelValueNodeGenerated(GetAllMarketResponsiblesQueryResultSetModel value):base(value) { }
	}
	
	/// <summary>
	/// Typed bindable abstract generic code Collection class.
	/// </summary>
	[Serializable]
	public abstract class GetAllMarketResponsiblesQueryResultSetModelCollectionGenerated : NodeBase<GetAllMarketResponsiblesQueryResultSetModel>
	{
	}

	/// <summary>
	/// Typed bindable abstract generic code Collection Value Node class.
	/// </summary>
	[Serializable]
	public abstract class GetAllMarketResponsiblesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllMarketResponsiblesQueryResultSetModelValueNode, GetAllMarketResponsiblesQueryResultSetModel>
	{
	}

}
