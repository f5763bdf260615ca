/*
 * Supplies the non-abstract types for the email-template HTML lookup parameters: the model with Id
 * and LanguageCode nodes, its value-node wrapper, its collection, its value-node collection and
 * its validator. Except for the wrapper's constructors these classes declare nothing, so node
 * creation, dirty tracking and validation are all inherited from the abstract bases in the
 * Generated namespace. The base model constructor creates the validator declared below with no
 * arguments, so that class must keep such a constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Events.Models
{
	/// <summary>
	/// Parameters of GetEmailTemplateGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailTemplateGetHtmlCodeByIdQueryParametersModel : Generated.GetEmailTemplateGetHtmlCodeByIdQueryParametersModelGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// Parameters of GetEmailTemplateGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode : Generated.GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeGenerated
	{
		#region Init --------------------------------------
		/// <summary>
		/// Required because the base wrapper is abstract; this form builds a wrapper with no model
		/// through MVCModelValueNodeBase.
		/// </summary>
		public GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode()
			: base()
		{ }
		
		/// <summary>
		/// Wraps an existing template parameters model, forwarding it unchanged through both base
		/// levels.
		/// </summary>
		public GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode(GetEmailTemplateGetHtmlCodeByIdQueryParametersModel value)
			: base(value)
		{ }
		#endregion
	}


	/// <summary>
	/// Parameters of GetEmailTemplateGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailTemplateGetHtmlCodeByIdQueryParametersModelCollection : Generated.GetEmailTemplateGetHtmlCodeByIdQueryParametersModelCollectionGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// Parameters of GetEmailTemplateGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeCollectionValueNode : Generated.GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		#region Init --------------------------------------
				#endregion
	}


	/// <summary>
	/// Parameters of GetEmailTemplateGetHtmlCodeByIdQuery
	/// </summary>
	[Serializable]
	public partial class GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValidator : Generated.GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValidatorGenerated
	{
	}
}
