using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	#region Model

	[Serializable]
	public class HolidayManagementModel : HolidayManagementModelGenerated
	{
		/// <summary>
		/// Either argument may be null; the base class supplies Index and Default when they are
		/// read.
		/// </summary>
		public HolidayManagementModel(HolidayManagementInitActionEnum? initAction, HolidayManagementPerspectiveEnum? initPerspective)
		    : base(initAction, initPerspective) { }
	}

	#endregion

	#region Value node

	/// <summary>
	/// Model value node class for 'HolidayManagement' entity.
	/// Inherit from the auto-generated base class
	/// to customize the generated code.
	/// </summary>
	[Serializable]
	public class HolidayManagementModelValueNode : HolidayManagementModelValueNodeGenerated
	{
		/// <summary>
		/// The parameterless constructor leaves the wrapped model unset.
		/// </summary>
		public HolidayManagementModelValueNode() { }

		/// <summary>
		/// Wraps an existing model.
		/// </summary>
		public HolidayManagementModelValueNode(HolidayManagementModel value)
		    : base(value) { }
	}

	#endregion

	#region Model collection

	/// <summary>
	/// Model value node class for 'HolidayManagement' entity.
	/// Inherit from the auto-generated base class
	/// to customize the generated code.
	/// </summary>
	[Serializable]
	public class HolidayManagementModelCollection : HolidayManagementModelCollectionGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection base.
		/// </summary>
		public HolidayManagementModelCollection() : base() { }
	}

	#endregion

	#region Model value node collection

	/// <summary>
	/// Model collection node class for 'HolidayManagement' entity.
	/// Inherit from the auto-generated base class
	/// to customize the generated code.
	/// </summary>
	[Serializable]
	public class HolidayManagementModelValueNodeCollectionValueNode :
	    HolidayManagementModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Adds nothing to the generated ordered collection base.
		/// </summary>
		public HolidayManagementModelValueNodeCollectionValueNode() : base() { }
	}

	#endregion

	#region Validator

	///<summary>
	///Model class for 'HolidayManagement' entity.
	/// \ingroup EntityModels
	/// Validator class.
	///</summary>
	[Serializable]
	public class HolidayManagementModelValidator : HolidayManagementModelValidatorGenerated
	{
		/// <summary>
		/// Adds no rules, so the generated OnValidate, which always returns true, applies.
		/// </summary>
		public HolidayManagementModelValidator() {}
	}

	#endregion
}
