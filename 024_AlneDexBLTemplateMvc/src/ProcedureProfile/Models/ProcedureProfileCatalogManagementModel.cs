using System;
using System.Web;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	/// <summary>
	/// Model class for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogManagementModel : Generated.ProcedureProfileCatalogManagementModelGenerated {
		/// <summary>
		/// Initializes the node instance
		/// </summary>
		/// <param name="initAction">What the screen should initially do</param>
		/// <param name="initPerspective">The perspective with which the screen should be initialized, if valid</param>
		public ProcedureProfileCatalogManagementModel(ProcedureProfileCatalogManagementInitActionEnum? initAction
			, ProcedureProfileCatalogManagementPerspectiveEnum? initPerspective
		) : base(initAction, initPerspective) {
		}
	}
	/// <summary>
	/// Model value node for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogManagementModelValueNode : Generated.ProcedureProfileCatalogManagementModelValueNodeGenerated {
		/// <summary>
		/// Parameterless constructor leaves the wrapped model unset, so the value must be supplied
		/// before the node is read.
		/// </summary>
		public ProcedureProfileCatalogManagementModelValueNode() {
		}

		/// <summary>
		/// Constructor taking the NodeBase value
		/// </summary>
		/// <param name="value">value model</param>
		public ProcedureProfileCatalogManagementModelValueNode(ProcedureProfileCatalogManagementModel value) : base(value) {
		}
	}
	/// <summary>
	/// Model Collection for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogManagementModelCollection : Generated.ProcedureProfileCatalogManagementModelCollectionGenerated {
		/// <summary>
		/// Adds no members; all collection behaviour comes from the generated base type.
		/// </summary>
		public ProcedureProfileCatalogManagementModelCollection() {
		}
	}
	/// <summary>
	/// Model Collection ValueNode for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogManagementModelValueNodeCollectionValueNode : Generated.ProcedureProfileCatalogManagementModelValueNodeCollectionValueNodeGenerated {
		/// <summary>
		/// Element type and value type of this collection node are fixed by the generated base
		/// class.
		/// </summary>
		public ProcedureProfileCatalogManagementModelValueNodeCollectionValueNode() {
		}
	}
	/// <summary>
	/// Model Validator for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogManagementModelValidator : Generated.ProcedureProfileCatalogManagementModelValidatorGenerated {
		/// <summary>
		/// Adds no rules of its own, so validation behaves exactly as the generated OnValidate
		/// does.
		/// </summary>
		public ProcedureProfileCatalogManagementModelValidator() {
		}
	}
}
