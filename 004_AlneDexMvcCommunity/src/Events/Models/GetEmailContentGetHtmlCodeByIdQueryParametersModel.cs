/*
 * Supplies the non-abstract types for the email-content HTML lookup parameters: the model with its
 * Id and LanguageCode nodes, its value-node wrapper, its collection, its value-node collection and
 * its validator. Beyond the wrapper's constructors nothing is declared here, so child creation,
 * dirty tracking and validation all come from the abstract bases in the Generated namespace. The
 * base model constructor instantiates the validator declared below, so that class must stay
 * constructible with no arguments.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Events.Models
{
	/// <summary>
	/// Parameters of GetEmailContentGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailContentGetHtmlCodeByIdQueryParametersModel : Generated.GetEmailContentGetHtmlCodeByIdQueryParametersModelGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNode : Generated.GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNodeGenerated
	{
		#region Init --------------------------------------
		/// <summary>
		/// Needed because the base wrapper is abstract; this form creates a wrapper without a model
		/// and passes through to MVCModelValueNodeBase.
		/// </summary>
		public GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNode()
			: base()
		{ }
		
		/// <summary>
		/// Wraps an existing parameters model by handing it through both base levels unchanged.
		/// </summary>
		public GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNode(GetEmailContentGetHtmlCodeByIdQueryParametersModel value)
			: base(value)
		{ }
		#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailContentGetHtmlCodeByIdQueryParametersModelCollection : Generated.GetEmailContentGetHtmlCodeByIdQueryParametersModelCollectionGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNodeCollectionValueNode : Generated.GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// Parameters of GetEmailContentGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailContentGetHtmlCodeByIdQueryParametersModelValidator : Generated.GetEmailContentGetHtmlCodeByIdQueryParametersModelValidatorGenerated
	{
	}
}
