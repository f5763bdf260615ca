/*
 * Handles a GET request that carries a column id and sort value by passing both to an overridable
 * hook, which by default returns an empty result. The same partial class overrides model
 * initialization: unless AvoidCallingInitTransaction is set, it builds an init request from the
 * current user context, lets FillInitModelRequestMessage add to it, calls the evaluation service,
 * fills the model from the response and sets the page name.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using System;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated :  EvaluationManagementControllerBase<EvaluationSystemEditModel> 
	{ 
		#region Controller action methods
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ReportDocumentOrderBy(String columnId, String sort)
        {
            return ReportDocumentOrderByInternal( columnId,  sort);
        }
		#endregion



		#region Controller private support methods

		#region Model initialization

		/// <summary>
		/// Returns an EmptyResult unless a derived controller overrides it; columnId and sort
		/// arrive unchanged from the action.
		/// </summary>
		protected virtual ActionResult ReportDocumentOrderByInternal(String columnId, String sort)
		{
			return new EmptyResult();
		}

        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitEvaluationSystemEditModelResponseMessage responseMessage;
                // The client is disposed before FillModel runs, so only the response message
                // carries data into the model.
                using (EvaluationServiceClient serviceClient = new EvaluationServiceClient())
                {
                    var initModelRequestMessage = new InitEvaluationSystemEditModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(initModelRequestMessage);
                    responseMessage = serviceClient.InitEvaluationSystemEditModel(initModelRequestMessage);
                }
                FillModel(responseMessage);
                // Runs after FillModel, so the filled model receives the page name label looked up
                // for this screen code.
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation System"));
            }
        }

        #endregion
        #endregion
	}
}
