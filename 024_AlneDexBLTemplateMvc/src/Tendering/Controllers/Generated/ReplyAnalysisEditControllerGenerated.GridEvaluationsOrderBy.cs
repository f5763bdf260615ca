namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Services.Contracts.Base;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MetaModels;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using System.Web.Mvc;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
	using System.Web.UI.WebControls;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	/// <summary>
	/// Provides generated functionalities for edit screen <see cref="PaCReplyAnalysisEdit"/>
	/// </summary>
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
	{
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
