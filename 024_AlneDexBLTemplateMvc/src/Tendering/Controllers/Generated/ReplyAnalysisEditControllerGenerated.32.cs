namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.GenericEditScreen;
	using Fenlalio.CommonLibrary.MvcLib.MPopupBehaviour;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models.SearchBehaviour;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Services.Contracts.Base;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.Caching.Models;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using Fenlalio.CommonLibrary.MvcLib.Data.VersionHistory;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.EntitiesBase.BEntities;
	using Fenlalio.CommonLibrary.EntitiesCore.Entities;
	using Fenlalio.CommonLibrary.EntitiesCore.Entities.Specialized;
	using Fenlalio.CommonLibrary.MvcLib.Actions.Definition;
	using Fenlalio.CommonLibrary.MvcLib.Actions.Execution.Specialized;
	using Fenlalio.CommonLibrary.MvcLib.Models.ButtonConfirmationDialog;
	using Fenlalio.CommonLibrary.MvcLib.Models.Utils;
	using Fenlalio.CommonLibrary.MvcLib.Models.Utils.DataSetHandling;
	using Fenlalio.CommonLibrary.MvcLib.MvcUI.DataSetManagement;
	using Fenlalio.CommonLibrary.MvcLib.MvcUI.Editing.Base;
	using Fenlalio.CommonLibrary.MvcLib.MvcUI.Editing.Generic.Buttons;
	using Fenlalio.CommonLibrary.MvcLib.MvcUI.Editing.Generic.Common;
	using Fenlalio.CommonLibrary.MvcLib.MvcUI.Editing.Generic.Tiles;
	using Fenlalio.CommonLibrary.MvcLib.MvcUI.Editing.Utils;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
	using System.Web.UI.WebControls;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Partial;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	/// <summary>
	/// Provides generated functionalities for edit screen <see cref="PaCReplyAnalysisEdit"/>
	/// </summary>
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
	{
		/// <summary>
		/// Gets screen code for edit screen <see cref="PaCReplyAnalysisEdit"/>
		/// </summary>
		public override string ScreenCode { get { return ScreenCodes.REPLY_ANALYSIS_EDIT; } }
		#region Httpconcrete actions

		/// <summary>
		/// Grid: Perform the Grid of Evaluations OrderBy action.
		/// Exposed to the outside world by <see cref="GridEvaluationsOrderBy"/> through GET request.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult GridEvaluationsOrderBy(string columnId, string sort, string grdGridEvaluationsSelection)
		{
			// The public GET action only forwards its arguments, which keeps the sorting behaviour
			// overridable.
			return GridEvaluationsOrderByInternal(columnId, sort, grdGridEvaluationsSelection);
		}

		/// <summary>
		/// Grid: Perform the Grid of Evaluations OrderBy action internal.
		/// Called from <see cref="GridEvaluationsOrderBy(string, string, string)"/>
		/// </summary>
		protected virtual ActionResult GridEvaluationsOrderByInternal(string columnId, string sort, string grdGridEvaluationsSelection)
		{
			// This base version always returns an empty result, so sorting the evaluations grid
			// does nothing unless a screen controller overrides this method.
			return new EmptyResult();
		}

		#endregion

		#region Init Model

		/// <summary>
		/// Initializes model using the information from the web request.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is true, nothing is loaded from the tendering
			// service and the page name is not set, so the model keeps whatever state it already
			// had.
			if (!AvoidCallingInitTransaction)
			{
				InitReplyAnalysisEditModelResponseMessage response = null;
			
				using (TenderingServiceClient client = new TenderingServiceClient())
				{
					InitReplyAnalysisEditModelRequestMessage request = new InitReplyAnalysisEditModelRequestMessage(CurrentUserContext);
					// The request is filled before the call is made, so anything an override adds
					// to it is sent to the service.
					FillInitModelRequestMessage(request);
					response = client.InitReplyAnalysisEditModel(request);
				}
				
				// Runs after the using block has disposed the client, so the response must already
				// hold everything needed to fill the model. If the service call throws, this line
				// is never reached.
				FillModel(response);
				// Runs only after FillModel, so the title is set on the model the service response
				// has just populated. "Reply Analysis" is the fallback label passed with the
				// screen code when the label lookup is made.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Reply Analysis"));
			}
		}
		#endregion
	}
}
