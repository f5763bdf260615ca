using System;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models {
	/// <summary>
	/// Model value node for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogManagementBulkActionModelValueNode : Generated.ProcedureProfileCatalogManagementBulkActionModelValueNodeGenerated {
		/// <summary>
		/// Parameterless constructor leaves the wrapped bulk action model unset until a value is
		/// assigned.
		/// </summary>
		public ProcedureProfileCatalogManagementBulkActionModelValueNode() {
		}

		/// <summary>
		/// Constructor taking the NodeBase value
		/// </summary>
		/// <param name="value">value model</param>
		public ProcedureProfileCatalogManagementBulkActionModelValueNode(ProcedureProfileCatalogManagementBulkActionModel value) : base(value) {
		}
	}
	/// <summary>
	/// Model Collection for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogManagementBulkActionModelCollection : Generated.ProcedureProfileCatalogManagementBulkActionModelCollectionGenerated {
		/// <summary>
		/// Adds no members; element handling is inherited from the generated collection base.
		/// </summary>
		public ProcedureProfileCatalogManagementBulkActionModelCollection()
		{
		}
	}
	/// <summary>
	/// Model Collection ValueNode for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogManagementBulkActionModelValueNodeCollectionValueNode : Generated.ProcedureProfileCatalogManagementBulkActionModelValueNodeCollectionValueNodeGenerated {
		/// <summary>
		/// Empty constructor; the collection value node relies entirely on its generated base.
		/// </summary>
		public ProcedureProfileCatalogManagementBulkActionModelValueNodeCollectionValueNode() {
		}
	}
	/// <summary>
	/// Model Validator for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public class ProcedureProfileCatalogManagementBulkActionModelValidator : Generated.ProcedureProfileCatalogManagementBulkActionModelValidatorGenerated {
		/// <summary>
		/// Adds no rules, so bulk action validation is exactly what the generated validator checks.
		/// </summary>
		public ProcedureProfileCatalogManagementBulkActionModelValidator() {
		}
	}
}
