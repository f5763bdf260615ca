using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	/// <summary>
	/// Represents the model for generating the <code>ReportingParametersEdit</code> <see cref="MVCInstanceModelBase">
	/// MVC model object</see>.
	/// </summary>
	[Serializable]
	public class ReportingParametersEditModel : Generated.ReportingParametersEditModelGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ReportingParametersEditModel"/> class.
		/// </summary>
		/// <param name="initAction">The initiating action.</param>
		public ReportingParametersEditModel(ReportingParametersEditInitActionEnum? initAction, ReportingParametersEditPerspectiveEnum? initPerspective) : 
				base(initAction, initPerspective)
		{
		}
	}

	/// <summary>
	/// Represents the model for generating the <code>ReportingParametersEdit</code> <see cref="MVCInstanceModelBase">
	/// MVC model object</see>.
	/// </summary>
	[Serializable]
	public class ReportingParametersEditModelValueNode : Generated.ReportingParametersEditModelValueNodeGenerated
	{
		/// <summary>
		/// Builds an empty value node with no wrapped model, for use when the value is assigned
		/// later.
		/// </summary>
		public ReportingParametersEditModelValueNode()
		{
		}

		/// <summary>
		/// Wraps an existing model as a value node so it can sit in a tree or a multi-value
		/// collection.
		/// </summary>
		public ReportingParametersEditModelValueNode(ReportingParametersEditModel value) : base(value)
		{
		}
	}

	[Serializable]
	public class ReportingParametersEditModelCollection : Generated.ReportingParametersEditModelCollectionGenerated
	{
		/// <summary>
		/// Declares no members of its own. Behaviour shared by all instances belongs in the
		/// generated base.
		/// </summary>
		public ReportingParametersEditModelCollection()
		{
		}
	}

	/// <summary>
	//// Represents the model for generating the multi value control for <code>ReportingParametersEdit</code> 
	/// <see cref="ReportingParametersEditModel">MVC instance model</see>.
	/// </summary>
	[Serializable]
	public class ReportingParametersEditModelValueNodeCollectionValueNode : Generated.ReportingParametersEditModelValueNodeCollectionValueNodeGenerated
	{
		public ReportingParametersEditModelValueNodeCollectionValueNode()
		{
		}
	}

	[Serializable]
	public class ReportingParametersEditModelValidator : Generated.ReportingParametersEditModelValidatorGenerated
	{
		/// <summary>
		/// Custom validation rules go here by overriding OnValidate. The generated base accepts
		/// every model.
		/// </summary>
		public ReportingParametersEditModelValidator()
		{
		}
	}
}
