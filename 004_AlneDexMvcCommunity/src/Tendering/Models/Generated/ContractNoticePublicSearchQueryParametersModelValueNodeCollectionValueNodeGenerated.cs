/*
 * Abstract generated collection value node. It fixes MVCModelValueNodeCollectionBase to items of
 * type ContractNoticePublicSearchQueryParametersModelValueNode that carry
 * ContractNoticePublicSearchQueryParametersModel values, and adds nothing beyond a protected
 * constructor.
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
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Common;

	using Contracts = Fenlalio.CommonLibrary.Services.Contracts;
	/// <summary>
	/// ContractNoticePublicSearchQueryParametersModelValueNodeCollectionValueNode
	/// </summary>
	[global::System.SerializableAttribute()]
	public abstract class ContractNoticePublicSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ContractNoticePublicSearchQueryParametersModelValueNode, ContractNoticePublicSearchQueryParametersModel>
	{
		/// <summary>
		/// Protected, so instances come only from derived classes such as
		/// ContractNoticePublicSearchQueryParametersModelValueNodeCollectionValueNode. Construction
		/// goes straight to the base constructor with no extra steps.
		/// </summary>
		protected  ContractNoticePublicSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
