/*
 * Declares ToolBarEnum inside the abstract generated base of the buyer dossier work area
 * controller, which uses BuyerDossierWorkAreaModel as its model type in
 * BuyerDossierDocumentControllerBase.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
#region Application Usings
#endregion
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This is the Auto-Generated controller. Do not change manually.
	/// </summary>

	public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
		/// <summary>
		/// Protected, so only this controller and its subclasses can use it. The members take the
		/// default values 0, 1 and 2 in order, so reordering them changes their numbers.
		/// </summary>
		protected enum ToolBarEnum
		{
			Back,
			CreateButton,
			ClosePopUp,
		}
	}
}
