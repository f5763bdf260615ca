/*
 * Concrete classes for the company-code contact result. The model, value node, collection,
 * collection value node and validator each derive from the matching abstract generated base and
 * add only forwarding constructors. Creating the model runs the generated constructor, which
 * builds the twelve field nodes and assigns the validator declared at the end of this file. That
 * validator adds no checks of its own, so any node passes.
 */
#region Imports

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Common.Models.Generated;
#endregion Imports

namespace AlneDex.Mvc.Community.Common.Models {
	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModel

	#region Model
	[Serializable]
	public class GetContactModelByCompanyCodeQueryResultSetModel : GetContactModelByCompanyCodeQueryResultSetModelGenerated {
	
		/// <summary>
		/// Runs the generated constructor, which creates and attaches the twelve field nodes and
		/// then sets the validator declared below; this class adds nothing.
		/// </summary>
		public GetContactModelByCompanyCodeQueryResultSetModel () : base() {
		}
		
	}
	
	#endregion Model
	
	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public class GetContactModelByCompanyCodeQueryResultSetModelValueNode : GetContactModelByCompanyCodeQueryResultSetModelValueNodeGenerated {

		public GetContactModelByCompanyCodeQueryResultSetModelValueNode() : base() {
		}
		
		/// <summary>
		/// Passes the given model unchanged to the generated value node constructor.
		/// </summary>
		public GetContactModelByCompanyCodeQueryResultSetModelValueNode(GetContactModelByCompanyCodeQueryResultSetModel value) : base(value) {
		}
		
	}
	#endregion ValueNode
	#region Collection
	/// <summary>
	/// No members of its own; all behaviour is inherited through the generated collection base from
	/// NodeBase.
	/// </summary>
	[Serializable]
	public class GetContactModelByCompanyCodeQueryResultSetModelCollection : GetContactModelByCompanyCodeQueryResultSetModelCollectionGenerated {
		
	}
	#endregion Collection
	
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModel

	#region [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModelValueNodeCollection


	#region ValueNode
	/// <summary>
	/// This class holds AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModel in a tree.
	/// </summary>
	[Serializable]
	public class GetContactModelByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : GetContactModelByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated {

		/// <summary>
		/// Forwards to the generated base, which pairs the value node type with this model.
		/// </summary>
		public GetContactModelByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode() : base() {
		}
	}
	#endregion ValueNode
	#region Validator
	/// <summary>
	/// This class validates the model and returns information what is wrong.
	/// </summary>
	[Serializable]
	public class GetContactModelByCompanyCodeQueryResultSetModelValidator : GetContactModelByCompanyCodeQueryResultSetModelValidatorGenerated {
	}
	#endregion Validator
	#endregion [rgion] AlneDex.Mvc.Community.Common.Models.GetContactModelByCompanyCodeQueryResultSetModelValueNodeCollection
}
