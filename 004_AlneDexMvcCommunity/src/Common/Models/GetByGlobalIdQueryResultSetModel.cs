/*
 * Concrete classes for the global-id result model. The model, value node, collection, collection
 * value node and validator each derive from the matching abstract generated base and add only
 * constructors that forward to it. Because the bases are abstract, these are the types that can be
 * instantiated. The validator adds no checks, so its inherited OnValidate passes any node.
 */
#region Imports

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Common.Models.Generated;
#endregion Imports

namespace AlneDex.Mvc.Community.Common.Models {
	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModel

	#region Model
	[Serializable]
	public class GetByGlobalIdQueryResultSetModel : GetByGlobalIdQueryResultSetModelGenerated {
	
		/// <summary>
		/// Forwards to the generated constructor; any setup of the model happens there.
		/// </summary>
		public GetByGlobalIdQueryResultSetModel () : base() {
		}
		
	}
	
	#endregion Model
	
	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public class GetByGlobalIdQueryResultSetModelValueNode : GetByGlobalIdQueryResultSetModelValueNodeGenerated {

		public GetByGlobalIdQueryResultSetModelValueNode() : base() {
		}
		
		/// <summary>
		/// Wraps the given model by passing it unchanged to the generated value node constructor.
		/// </summary>
		public GetByGlobalIdQueryResultSetModelValueNode(GetByGlobalIdQueryResultSetModel value) : base(value) {
		}
		
	}
	#endregion ValueNode
	#region Collection
	/// <summary>
	/// Adds no members; collection behaviour comes from the generated base and NodeBase.
	/// </summary>
	[Serializable]
	public class GetByGlobalIdQueryResultSetModelCollection : GetByGlobalIdQueryResultSetModelCollectionGenerated {
		
	}
	#endregion Collection
	
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModel

	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModelValueNodeCollection


	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public class GetByGlobalIdQueryResultSetModelValueNodeCollectionValueNode : GetByGlobalIdQueryResultSetModelValueNodeCollectionValueNodeGenerated {

		/// <summary>
		/// Forwards to the generated collection value node base, which pairs this model with its
		/// value node type.
		/// </summary>
		public GetByGlobalIdQueryResultSetModelValueNodeCollectionValueNode() : base() {
		}
	}
	#endregion ValueNode
	#region Validator
	/// <summary>
	/// This class validates the model and returns information what is wrong.
	/// </summary>
	[Serializable]
	public class GetByGlobalIdQueryResultSetModelValidator : GetByGlobalIdQueryResultSetModelValidatorGenerated {
	}
	#endregion Validator
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetByGlobalIdQueryResultSetModelValueNodeCollection
}
