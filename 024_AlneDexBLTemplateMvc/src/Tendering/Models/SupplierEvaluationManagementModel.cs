using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// SupplierEvaluationManagementModel class. Intended for adding functionality not predicted in generator.
	/// </summary>
	
	[System.Serializable]
	public class SupplierEvaluationManagementModel : SupplierEvaluationManagementModelGenerated
	{
		#region Constructors

		/// <summary>
		/// Constructor for SupplierEvaluationManagementModel Model
		/// </summary>

		public SupplierEvaluationManagementModel(System.Nullable<SupplierEvaluationManagementInitActionEnum> initAction, System.Nullable<SupplierEvaluationManagementPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{
		}
		#endregion
	}		/// <summary>
	/// SupplierEvaluationManagementModelValueNode wrapping class. Intended for adding functionality not predicted in generator.
	/// </summary>
	[System.Serializable] public class SupplierEvaluationManagementModelValueNode : SupplierEvaluationManagementModelValueNodeGenerated
	{ 

		/// <summary>
		/// A parameterless constructor leaves the wrapped model unset.
		/// </summary>
		public SupplierEvaluationManagementModelValueNode()
		{
		}
		/// <summary>
		/// Passes the given model to the generated base, which holds it as this node's value.
		/// </summary>
		public SupplierEvaluationManagementModelValueNode(SupplierEvaluationManagementModel value) : base(value)
		{
		}
	}
	/// <summary>
	/// Collection wrapping <see cref="SupplierEvaluationManagementModel"/> as nodes for use in the model tree. Intended for adding functionality not predicted in generator.
	/// </summary>
	[System.Serializable] public class SupplierEvaluationManagementModelCollection : SupplierEvaluationManagementModelCollectionGenerated
	{	}
	
	/// <summary>
	/// Collection wrapping <see cref="SupplierEvaluationManagementModel"/> as nodes for use in the model tree (as SupplierEvaluationManagementModel type). Intended for adding functionality not predicted in generator.
	/// </summary>
	[System.Serializable] public class SupplierEvaluationManagementModelValueNodeCollectionValueNode : SupplierEvaluationManagementModelValueNodeCollectionValueNodeGenerated
	{ }

	/// <summary>
	/// SupplierEvaluationManagementModelValidator class. Intended for adding functionality not predicted in generator.
	/// </summary>
	[System.Serializable] public class SupplierEvaluationManagementModelValidator : SupplierEvaluationManagementModelValidatorGenerated
	{	}
}
