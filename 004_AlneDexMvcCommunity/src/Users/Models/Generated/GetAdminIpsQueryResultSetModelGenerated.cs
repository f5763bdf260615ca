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
	/// Bindable MVC model <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsQueryResultSetModel</c>, 
	///which is the generic part of a Result Data Set, in which each Value is supplied in a Strongly Typed ValueNode, and provides generated bindable properties for each ChildNode/Property.<para/>
	/// Do not change.  All writes will be over-written.  Inherit yourself from <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsQueryResultSetModel</c>.
	/// </summary>
	[Serializable]
	public abstract class GetAdminIpsQueryResultSetModelGenerated : MVCModelBase 
	{
		/// <summary>
		/// Holds one IP string per result row. It is created in the constructor, so it is never
		/// null after construction unless a subclass reassigns it.
		/// </summary>
		private StringValueNode _iP;
		
		/// <summary>
		/// The setter is protected so that only this class or subclasses can swap the node. A
		/// swapped node is not re-registered as a child.
		/// </summary>
		public virtual StringValueNode IP { 
		    get { return this._iP; }
		    protected set {this._iP = value;}
		}
		/// <summary>
		/// The model is dirty if the base reports a change or the IP node does. This would throw if
		/// a subclass set IP to null.
		/// </summary>
		public override bool IsDirty {get{return base.IsDirty||_iP.IsDirty;}}
		
		public GetAdminIpsQueryResultSetModelGenerated()
		{ 
			// The node must exist before AddChildNode, and before IsDirty is read, or the dirty
			// check would dereference null.
			IP = new StringValueNode();
			this.AddChildNode(IP);
			// Attaches the validator that does nothing by default. Replace the rules in
			// GetAdminIpsQueryResultSetModelValidator, not here.
			Validator = new GetAdminIpsQueryResultSetModelValidator();
		}
	}

	/// <summary>
	/// Implements the node validation interface for <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsQueryResultSetModel</c>
	/// </summary>
	[Serializable]
	public abstract class GetAdminIpsQueryResultSetModelValidatorGenerated : NodeValidator<GetAdminIpsQueryResultSetModel> 
	{
		/// <summary>
		/// Accepts every node, so IP is never checked for emptiness or format here.
		/// </summary>
		protected override bool OnValidate(GetAdminIpsQueryResultSetModel node) 
		{
			bool result = true;
			return result;
		}
	}

	/// <summary>
	/// Generically-typed implementation class for MVC ValueNode <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsQueryResultSetModelValueNode</c>
	/// </summary>
	[Serializable]
	public abstract class GetAdminIpsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAdminIpsQueryResultSetModel>
	{
		/// <summary>
		/// Creates a value node with no wrapped model, leaving the initial value to the base class.
		/// </summary>
		public GetAdminIpsQueryResultSetModelValueNodeGenerated() : base() { }
		public GetAdminIpsQueryResultSetModelValueNodeGenerated(GetAdminIpsQueryResultSetModel value) : base(value) { }
	}

	/// <summary>
	/// Typed bindable abstract generic code Collection class.
	/// </summary>
	[Serializable]
	public abstract class GetAdminIpsQueryResultSetModelCollectionGenerated : NodeBase<GetAdminIpsQueryResultSetModel>
	{
	}

	/// <summary>
	/// Typed bindable abstract generic code Collection Value Node class.
	/// </summary>
	[Serializable]
	public abstract class GetAdminIpsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAdminIpsQueryResultSetModelValueNode, GetAdminIpsQueryResultSetModel>
	{
	}

}
