using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	public abstract class ObjectContextManagementModelValidatorGenerated : NodeValidator<ObjectContextManagementModel>
	{
		protected override bool OnValidate(ObjectContextManagementModel node)
		{
			// There are no generated rules for this model, so validation succeeds unless the
			// subclass overrides it.
			bool result = true;

			return result;
		}
	}

	/// <summary>
	/// Represents the model for generating the <code>ObjectContextManagement</code> <see cref="MVCInstanceModelBase">
	/// MVC model object</see>.
	/// </summary>
	[Serializable]
	public abstract class ObjectContextManagementModelValueNodeGenerated : MVCModelValueNodeBase<ObjectContextManagementModel>
	{
		/// <summary>
		/// Leaves the wrapped model unset, for use when a node is built before its value is known.
		/// </summary>
		public ObjectContextManagementModelValueNodeGenerated()
		{
		}

		public ObjectContextManagementModelValueNodeGenerated(ObjectContextManagementModel value) : base(value)
		{
		}
	}

	/// <summary>
	/// Declares no members; everything comes from NodeBase.
	/// </summary>
	[Serializable]
	public abstract class ObjectContextManagementModelCollectionGenerated : NodeBase<ObjectContextManagementModel>
	{
	}

	/// <summary>
	//// Represents the model for generating the multi value control for <code>ObjectContextManagement</code> 
	/// <see cref="ObjectContextManagementModel">MVC instance model</see>.
	/// </summary>
	[Serializable]
	public abstract class ObjectContextManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ObjectContextManagementModelValueNode, ObjectContextManagementModel>
	{
	}
}
