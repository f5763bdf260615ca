/*
 * Abstract generated value node that binds MVCModelValueNodeBase to the search query parameters
 * model. It offers an empty constructor and a constructor that takes the model.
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
	/// ContractNoticePublicSearchQueryParametersModel
	/// </summary>
	[global::System.SerializableAttribute()]
	public abstract class ContractNoticePublicSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ContractNoticePublicSearchQueryParametersModel>
	{
		/// <summary>
		/// Public, but the class is abstract, so this runs only while a derived node such as
		/// ContractNoticePublicSearchQueryParametersModelValueNode is being constructed.
		/// </summary>
		public  ContractNoticePublicSearchQueryParametersModelValueNodeGenerated() : 
				base()
		{
		}

		/// <summary>
		/// Forwards the given model unchanged to base(value); whatever happens with a null model is
		/// decided in MVCModelValueNodeBase.
		/// </summary>
		public  ContractNoticePublicSearchQueryParametersModelValueNodeGenerated(ContractNoticePublicSearchQueryParametersModel value) : 
				base(value)
		{
		}
	}
}
