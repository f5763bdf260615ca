/*
 * Abstract generated validator for the search query parameters model, built on NodeValidator of
 * that type. Its OnValidate override accepts every node, and the concrete validator adds no rules
 * of its own.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;

	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Common;

	using Contracts = Fenlalio.CommonLibrary.Services.Contracts;
	/// <summary>
	/// ContractNoticePublicSearchQueryParametersModel validator.
	/// </summary>
	[global::System.SerializableAttribute()]
	public abstract class ContractNoticePublicSearchQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticePublicSearchQueryParametersModel>
	{
		/// <summary>
		/// Starts parent_valid_result at true and returns it unchanged. The node parameter is never
		/// read, so any argument, null included, is reported valid.
		/// </summary>
		protected override  bool OnValidate(ContractNoticePublicSearchQueryParametersModel node)
		{
			bool parent_valid_result  = true;
			return parent_valid_result;
		}

		/// <summary>
		/// Protected, so only derived validators such as
		/// ContractNoticePublicSearchQueryParametersModelValidator can construct it.
		/// </summary>
		protected  ContractNoticePublicSearchQueryParametersModelValidatorGenerated()
		{
		}

	}
}
