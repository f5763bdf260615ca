using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	/// <summary>
	/// Represents the model for generating the <code>ObjectContextManagement</code> <see cref="MVCInstanceModelBase">
	/// MVC model object</see>.
	/// </summary>
	[Serializable]
	public class ObjectContextManagementModel : Generated.ObjectContextManagementModelGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ObjectContextManagementModel"/> class.
		/// </summary>
		/// <param name="initAction">The initiating action.</param>
		public ObjectContextManagementModel(ObjectContextManagementInitActionEnum? initAction, ObjectContextManagementPerspectiveEnum? initPerspective) : 
				base(initAction, initPerspective)
		{
		}
	}

	/// <summary>
	/// Represents the model for generating the <code>ObjectContextManagement</code> <see cref="MVCInstanceModelBase">
	/// MVC model object</see>.
	/// </summary>
	[Serializable]
	public class ObjectContextManagementModelValueNode : Generated.ObjectContextManagementModelValueNodeGenerated
	{
		/// <summary>
		/// Builds an empty value node with no wrapped model, for use when the value is assigned
		/// later.
		/// </summary>
		public ObjectContextManagementModelValueNode()
		{
		}

		/// <summary>
		/// Wraps an existing model as a value node so it can sit in a tree or a multi-value
		/// collection.
		/// </summary>
		public ObjectContextManagementModelValueNode(ObjectContextManagementModel value) : base(value)
		{
		}
	}

	[Serializable]
	public class ObjectContextManagementModelCollection : Generated.ObjectContextManagementModelCollectionGenerated
	{
		/// <summary>
		/// Declares no members of its own. Behaviour shared by all instances belongs in the
		/// generated base.
		/// </summary>
		public ObjectContextManagementModelCollection()
		{
		}
	}

	/// <summary>
	//// Represents the model for generating the multi value control for <code>ObjectContextManagement</code> 
	/// <see cref="ObjectContextManagementModel">MVC instance model</see>.
	/// </summary>
	[Serializable]
	public class ObjectContextManagementModelValueNodeCollectionValueNode : Generated.ObjectContextManagementModelValueNodeCollectionValueNodeGenerated
	{
		public ObjectContextManagementModelValueNodeCollectionValueNode()
		{
		}
	}

	/// <summary>
	/// Custom validation rules go here by overriding OnValidate. The generated base accepts every
	/// model.
	/// </summary>
	[Serializable]
	public class ObjectContextManagementModelValidator : Generated.ObjectContextManagementModelValidatorGenerated
	{
		public ObjectContextManagementModelValidator()
		{
		}
	}
}
