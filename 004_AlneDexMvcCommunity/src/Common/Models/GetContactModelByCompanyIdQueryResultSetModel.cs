/*
 * Concrete classes for the company-id contact result. The model, value node, collection,
 * collection value node and validator each derive from the matching abstract generated base and
 * add only forwarding constructors. Constructing the model runs the generated constructor, which
 * builds and attaches the twelve field nodes and assigns the validator declared at the end of this
 * file. That validator inherits a check that passes any node.
 */
#region Imports

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Common.Models.Generated;
#endregion Imports

namespace AlneDex.Mvc.Community.Common.Models {
	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModel

	#region Model
	[Serializable]
	public class GetContactModelByCompanyIdQueryResultSetModel : GetContactModelByCompanyIdQueryResultSetModelGenerated {
	
		/// <summary>
		/// Runs the generated constructor, which creates and attaches all twelve nodes and installs
		/// the validator below; nothing is added here.
		/// </summary>
		public GetContactModelByCompanyIdQueryResultSetModel () : base() {
		}
		
	}
	
	#endregion Model
	
	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public class GetContactModelByCompanyIdQueryResultSetModelValueNode : GetContactModelByCompanyIdQueryResultSetModelValueNodeGenerated {

		public GetContactModelByCompanyIdQueryResultSetModelValueNode() : base() {
		}
		
		/// <summary>
		/// Passes the given model unchanged to the generated value node constructor.
		/// </summary>
		public GetContactModelByCompanyIdQueryResultSetModelValueNode(GetContactModelByCompanyIdQueryResultSetModel value) : base(value) {
		}
		
	}
	#endregion ValueNode
	#region Collection
	/// <summary>
	/// Adds no members; behaviour is inherited through the generated collection base.
	/// </summary>
	[Serializable]
	public class GetContactModelByCompanyIdQueryResultSetModelCollection : GetContactModelByCompanyIdQueryResultSetModelCollectionGenerated {
		
	}
	#endregion Collection
	
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModel

	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModelValueNodeCollection


	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public class GetContactModelByCompanyIdQueryResultSetModelValueNodeCollectionValueNode : GetContactModelByCompanyIdQueryResultSetModelValueNodeCollectionValueNodeGenerated {

		/// <summary>
		/// Forwards to the generated base, which pairs the value node type with this model.
		/// </summary>
		public GetContactModelByCompanyIdQueryResultSetModelValueNodeCollectionValueNode() : base() {
		}
	}
	#endregion ValueNode
	#region Validator
	/// <summary>
	/// This class validates the model and returns information what is wrong.
	/// </summary>
	[Serializable]
	public class GetContactModelByCompanyIdQueryResultSetModelValidator : GetContactModelByCompanyIdQueryResultSetModelValidatorGenerated {
	}
	#endregion Validator
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyIdQueryResultSetModelValueNodeCollection
}
