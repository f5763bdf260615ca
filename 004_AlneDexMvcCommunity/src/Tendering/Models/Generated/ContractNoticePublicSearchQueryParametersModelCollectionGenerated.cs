/*
 * Abstract generated base of the model collection. It only fixes NodeBase's type parameter to
 * ContractNoticePublicSearchQueryParametersModel and declares no members of its own.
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

	using Contracts = Fenlalio.CommonLibrary.Services.Contracts;

	/// <summary>
	/// ContractNoticePublicSearchQueryParametersModel Collection
	/// </summary>
	[global::System.SerializableAttribute()]
	public abstract class ContractNoticePublicSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractNoticePublicSearchQueryParametersModel> 	
	{
		/// <summary>
		/// Protected, so only derived classes such as
		/// ContractNoticePublicSearchQueryParametersModelCollection can create an instance; the
		/// NodeBase constructor runs implicitly.
		/// </summary>
		protected  ContractNoticePublicSearchQueryParametersModelCollectionGenerated()
		{
		}
	}
}
