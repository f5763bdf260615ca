/*
 * Abstract bases for the result model of a lookup by global id. They are a validator whose check
 * passes any node, a value node that wraps one model instance, a collection node over the model
 * type, and a collection value node that pairs the value node type with the model type. The
 * concrete classes in the Models namespace derive from each of these and add only forwarding
 * constructors.
 */
#region Imports
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Common.Models; 

#endregion

namespace AlneDex.Mvc.Community.Common.Models.Generated {
	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModel


	#region Validator
	/// <summary>
	/// This class validates the model and returns information what is wrong.
	/// </summary>
	[Serializable]
	public abstract class GetByGlobalIdQueryResultSetModelValidatorGenerated : NodeValidator<GetByGlobalIdQueryResultSetModel> {
	
		/// <summary>
		/// Accepts every node: result starts as true and nothing changes it, so this check can
		/// never report the model as invalid.
		/// </summary>
		protected override bool OnValidate(GetByGlobalIdQueryResultSetModel node) {
			bool result = true;
			return result;
		}
	
	}
	#endregion Validator
	
	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public abstract class GetByGlobalIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetByGlobalIdQueryResultSetModel> {

		public GetByGlobalIdQueryResultSetModelValueNodeGenerated() : base() {
		}
		
		/// <summary>
		/// Passes the given model straight to the base value node constructor; this class adds no
		/// setup of its own.
		/// </summary>
		public GetByGlobalIdQueryResultSetModelValueNodeGenerated(GetByGlobalIdQueryResultSetModel value) : base(value) {
		}
		
	}
	#endregion ValueNode
	
	#region Collection
	/// <summary>
	/// Collection node typed to this model with no members of its own; all behaviour comes from
	/// NodeBase.
	/// </summary>
	[Serializable]
	public abstract class GetByGlobalIdQueryResultSetModelCollectionGenerated : NodeBase<GetByGlobalIdQueryResultSetModel> {
	}
	#endregion Collection
	
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModel

	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModelValueNodeCollection


	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public abstract class GetByGlobalIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetByGlobalIdQueryResultSetModelValueNode, GetByGlobalIdQueryResultSetModel> {
	}
	#endregion ValueNode
	
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModel
	
}
