/*
 * Runs the server side of the import, export, delete-all and clone waits on the annual purchasing
 * plan edit screen, where each action returns an empty result and sends its real output as script
 * written straight into the response. CheckImportExcelInternal waits until every uploaded file is
 * in the temp archive and then sends the browser to ImportNAExcel, which starts an import job
 * through the app service and redirects to Update. The delete-all and export checks ask the
 * service about an async request and either finish with a redirect or schedule another call to
 * themselves after the UploadWaitTime setting. The clone check redirects only once cloning reports
 * finished, and UpdatePAAGlobalValue refreshes the budget value before the delete-all redirect.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.DataSheetManager.Helpers;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.BI;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Xml;
using System.Web.Mvc;
using static AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using System.Text;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Tables;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Messages;
namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
	public partial class AnnualPurchasingPlanEditController : AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated
	{
		protected override System.Web.Mvc.ActionResult CheckImportExcelInternal()
		{
			var fileArchive = new AlneDex.Archive.Client.ClientArchive();
			// Each form value is a list joined with '|'. RemoveEmptyEntries drops empty segments,
			// so "a||b|" gives the two IDs "a" and "b", and an empty value gives an empty array.
			string[] file = CheckImportExcelImportFileID.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
			string[] fileName = CheckImportExcelImportFileName.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
			string[] location = CheckImportExcelImportFileLocation.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
			// Starts true, so with no IDs the loop does nothing and the browser goes straight on
			// to the import.
			bool fileInArchive = true;

			// The flag ends up true only if every ID passes. The loop does not stop at the first
			// missing file, but the outcome is the same.
			for (int i = 0; i < file.Length; i++)
			{
				// Temp files are looked up under the current user's code and company code, so a
				// file uploaded by another user or company does not count.
				if (!fileArchive.TempFileExists(file[i], CurrentUserContext.GetUserCode(), CurrentUserContext.GetCompanyCode()))
				{
					fileInArchive = false;
				}
			}

			// The raw pipe-joined strings, not the split arrays, go into the URL, so the next
			// request gets the lists in the same form it splits again.
			Dictionary<string, object> checkImportExcelParams = new Dictionary<string, object>();
			checkImportExcelParams.Add("ImportFileID", CheckImportExcelImportFileID);
			checkImportExcelParams.Add("ImportFileName", CheckImportExcelImportFileName);
			checkImportExcelParams.Add("ImportFileLocation", CheckImportExcelImportFileLocation);
			checkImportExcelParams.Add("EntityType", CheckImportExcelEntityType);
			checkImportExcelParams.Add("AppId", CheckImportExcelAppId);
			checkImportExcelParams.Add("ContactName", CheckImportExcelContactName);
			checkImportExcelParams.Add("ContactEmail", CheckImportExcelContactEmail);
			checkImportExcelParams.Add("ContactPhone", CheckImportExcelContactPhone);

			StringBuilder validationScript = new StringBuilder();

			// All output goes through this writer rather than through the ActionResult, which is
			// why the action ends with EmptyResult.
			using (var writer = CreateHtmlTextWriter())
			{
				if (fileInArchive)
				{
					writer.Write("<script language=\"javascript\">" +
						"UseArchiveFileWithParam(" + MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "ImportNAExcel", false, true, checkImportExcelParams) +
						");</script>");
				}
				else
				{
					// While any file is missing, the page is blocked with the importing message
					// and this same CheckImportExcel action is requested again. The delay comes
					// from the UploadWaitTime setting, which setTimeout reads as milliseconds. The
					// cycle repeats until every file is found.
					validationScript.Append("<script language=\"javascript\">" +
					"BlockMessageWithImage('" + DataSheetMessages.Importing.Value + "', true);");

					validationScript.Append("setTimeout(\"WaitForFileInArchiveWithParams(" + MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "CheckImportExcel", false, true, checkImportExcelParams) +
						")\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");
					validationScript.Append("</script>");
					writer.Write(validationScript.ToString());
				}
			}



			return new EmptyResult();
		}



		/// <summary>
		/// Fills a job request from the ImportNAExcel form values, the current plan's PPI, the
		/// converted current step and the categorization identifier. It then sends the request to
		/// CreateImportExportAppJob.
		/// </summary>
		protected override System.Web.Mvc.ActionResult ImportNAExcelInternal()
		{
			var requestMessage = new AlneDex.Services.Marketplace.Contracts.App.CreateImportExportAppJobRequestMessage(CurrentUserContext);
			AlneDex.Services.Marketplace.Contracts.App.CreateImportExportAppJobResponseMessage responseMessage = new AlneDex.Services.Marketplace.Contracts.App.CreateImportExportAppJobResponseMessage();

			using (var client = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
			{
				requestMessage.FileIDs = ImportNAExcelImportFileID;
				requestMessage.EntityType = ImportNAExcelEntityType;
				requestMessage.AppId = ImportNAExcelAppId.Value;

				requestMessage.ContactName = ImportNAExcelContactName;
				requestMessage.ContactPhone = ImportNAExcelContactPhone;
				requestMessage.ContactEmail = ImportNAExcelContactEmail;
				// This action always sends the literal "Import" as the operation type.
				requestMessage.OperationType = "Import";

				requestMessage.PPI = Model.CurrentAnnualPurchasingPlan.Value.PPI.Value;

				requestMessage.CurrentStep = ProcedureProfileModelsAdapter.Transform(CurrentStep);

				requestMessage.CategorizationMainIdentifier = Model.CategorizationMainIdentifier.Value;
				responseMessage = client.CreateImportExportAppJob(requestMessage);
			}

			// Success needs both a nonzero AsyncRequestId and an empty error message. A zero ID or
			// any error text sends the response's message to the panel instead.
			if (responseMessage.AsyncRequestId != 0 && string.IsNullOrEmpty(responseMessage.ErrorMessage))
			{
				// The importing-finished flag is cleared before the redirect, and the Update page
				// is opened for the same app ID that was sent in the request.
				Model.HasAppImportingFinished.Value = false;

				var urlParameters = new System.Collections.Generic.Dictionary<string, object>();
				urlParameters.Add("Id", ImportNAExcelAppId.Value);

				using (var writer = CreateHtmlTextWriter())
				{
					WriteRedirectToAction(writer, "App", "AnnualPurchasingPlanEdit", "Update", urlParameters, false);
				}

			}
			else
			{
				// No redirect is written on failure, so the user stays on the current page with
				// the error shown.
				AddMessageToPanel(MessageType.Error, responseMessage.ErrorMessage);
			}



			return new EmptyResult();
		}



		/// <summary>
		/// Asks the service whether the delete-all job for the given AsyncRequestId is done, and
		/// either finishes with a redirect or polls again.
		/// </summary>
		protected override System.Web.Mvc.ActionResult CheckIfDeleteAllAppNaHasFinishedInternal()
		{
			var requestMessage = new AlneDex.Services.Marketplace.Contracts.App.CheckIfDeleteAllAppNaHasFinishedRequestMessage(CurrentUserContext);
			AlneDex.Services.Marketplace.Contracts.App.CheckIfDeleteAllAppNaHasFinishedResponseMessage responseMessage = new AlneDex.Services.Marketplace.Contracts.App.CheckIfDeleteAllAppNaHasFinishedResponseMessage();

			using (var client = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
			{
				requestMessage.AsyncRequestId = CheckIfDeleteAllAppNaHasFinishedAsyncRequestId.Value;
				responseMessage = client.CheckIfDeleteAllAppNaHasFinished(requestMessage);
			}


			StringBuilder validationScript = new StringBuilder();

			using (var writer = CreateHtmlTextWriter())
			{

				// Any value other than true counts as not finished and schedules another poll.
				if (responseMessage.hasFinished == true)
				{
					// The budget value is refreshed from the service before the redirect, so the
					// model carries the total reported after the deletion.
					UpdatePAAGlobalValue();
					var urlParameters = new System.Collections.Generic.Dictionary<string, object>();
					urlParameters.Add("Id", Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value);

					WriteRedirectToAction(writer, "App", "AnnualPurchasingPlanEdit", "Update", urlParameters, false);
				}
				else
				{
					// The next poll carries only the AsyncRequestId. It uses the same
					// UploadWaitTime delay and calls this action again through
					// WaitForActionToComplete.
					var asyncRequestParameters = new System.Collections.Generic.Dictionary<string, object>();
					asyncRequestParameters.Add("AsyncRequestId", CheckIfDeleteAllAppNaHasFinishedAsyncRequestId.Value);

					validationScript.Append("<script language=\"javascript\">" +
						"setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "CheckIfDeleteAllAppNaHasFinished", true, false, asyncRequestParameters) +
						")\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");
					validationScript.Append("</script>");
					writer.Write(validationScript.ToString());
				}
			}


			return new EmptyResult();
		}



		/// <summary>
		/// Polls the export job. Once it has finished, the action reads errors from the request's
		/// feedback XML and the exported file from its content XML, then sends the browser to the
		/// file's public URL.
		/// </summary>
		protected override System.Web.Mvc.ActionResult CheckIfExportHasFinishedInternal()
		{
			var requestMessage = new AlneDex.Services.Marketplace.Contracts.App.CheckIfImportExportAPPHasFinishedRequestMessage(CurrentUserContext);
			AlneDex.Services.Marketplace.Contracts.App.CheckIfImportExportAPPHasFinishedResponseMessage responseMessage = new AlneDex.Services.Marketplace.Contracts.App.CheckIfImportExportAPPHasFinishedResponseMessage();

			using (var client = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
			{
				requestMessage.AsyncRequestId = CheckIfExportHasFinishedAsyncRequestId.Value;
				responseMessage = client.CheckIfImportExportAPPHasFinished(requestMessage);
			}


			StringBuilder validationScript = new StringBuilder();

			using (var writer = CreateHtmlTextWriter())
			{

				if (responseMessage.hasFinished == true)
				{
					// parse error message
					XmlDocument xmldocumentErrorMessages = new XmlDocument();
					// The feedback is read as a FeedbackData root holding an ErrorMessages
					// element. Its InnerXml is shown as is, so <FeedbackData><ErrorMessages>Row 3
					// invalid</ErrorMessages></FeedbackData> gives "Row 3 invalid", and any nested
					// markup comes through as text.
					xmldocumentErrorMessages.LoadXml(responseMessage.AsyncRequest.FeedbackData);

					var feedbackMessage = xmldocumentErrorMessages["FeedbackData"]["ErrorMessages"].InnerXml;
					if (!string.IsNullOrEmpty(feedbackMessage))
					{
						AddMessageToPanel(MessageType.Error, feedbackMessage);
					}


					//parse data
					XmlDocument xmldocumentExport = new XmlDocument();
					// The content is read as a ContentData root. Its ExportedFileId and
					// ExportedFileName are passed to the archive to get a public download URI.
					xmldocumentExport.LoadXml(responseMessage.AsyncRequest.ContentData);

					var fileId = xmldocumentExport["ContentData"]["ExportedFileId"].InnerXml;
					var fileName = xmldocumentExport["ContentData"]["ExportedFileName"].InnerXml;
					var fileArchive = new AlneDex.Archive.Client.ClientArchive();
					string url = fileArchive.RetrievePublicFileURI(fileId, fileName);

					InitializeMessagesPanel();

					// The unblock script is written before the panel and the redirect, so the page
					// is released even when there is no file URL.
					writer.Write("<script language=\"javascript\">");
					writer.Write("$.unblockUI();</script>");

					// The panel is rendered into this same response, so a feedback error added
					// above reaches the user together with the download redirect.
					_messagesPanel.Render(writer);

					if (!string.IsNullOrEmpty(url))
					{
						// An empty URL skips the redirect and leaves only the unblock script and
						// messages.
						WriteRedirectToUrl(writer, url, true, false, false);
					}
				}
				else
				{
					// While the export is still running, the same polling pattern as the
					// delete-all check is used, with this action as the target.
					var asyncRequestParameters = new System.Collections.Generic.Dictionary<string, object>();
					asyncRequestParameters.Add("AsyncRequestId", CheckIfExportHasFinishedAsyncRequestId.Value);

					validationScript.Append("<script language=\"javascript\">" +
						"setTimeout(\"WaitForActionToComplete(" + MVCHelper.CreateUrl(Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "CheckIfExportHasFinished", true, false, asyncRequestParameters) +
						")\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");
					validationScript.Append("</script>");
					writer.Write(validationScript.ToString());
				}
			}


			return new EmptyResult();
		}


		/// <summary>
		/// Asks the service whether cloning of the current plan has finished. Unlike the other
		/// checks, this action writes nothing and schedules no new poll when cloning is still
		/// running.
		/// </summary>
		protected override System.Web.Mvc.ActionResult CheckAppCloneStateInternal()
		{
			var requestMessage = new AlneDex.Services.Marketplace.Contracts.App.CheckIfAppCloningHasFinishedRequestMessage(CurrentUserContext);
			AlneDex.Services.Marketplace.Contracts.App.CheckIfAppCloningHasFinishedResponseMessage responseMessage = new AlneDex.Services.Marketplace.Contracts.App.CheckIfAppCloningHasFinishedResponseMessage();

			using (var client = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
			{
				requestMessage.AppId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
				responseMessage = client.CheckIfAppCloningHasFinished(requestMessage);
			}

			// The flag is stored whatever the result, so the model records an unfinished clone
			// too.
			Model.HasAppCloningFinished.Value = responseMessage.hasFinished;
			if (responseMessage.hasFinished == true)
			{
				// The version number and base state from the service are copied into the model
				// before the redirect to Update.
				Model.CurrentAnnualPurchasingPlan.Value.VersionNumber.Value = responseMessage.VersionNumber;
				Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value = responseMessage.CurrentState;

				using (var writer = CreateHtmlTextWriter())
				{
					var urlParameters = new System.Collections.Generic.Dictionary<string, object>();
					urlParameters.Add("Id", Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value);

					WriteRedirectToAction(writer, "App", "AnnualPurchasingPlanEdit", "Update", urlParameters, false);

				}

			}

			return new EmptyResult();
		}

		/// <summary>
		/// Fetches the current global value for the plan's ID and writes it to BudgetGlobalValue. A
		/// null response sets the value to 0 rather than leaving the old value.
		/// </summary>
		private void UpdatePAAGlobalValue()
		{
			var paaGlobalValueRequest = new GetCurrentPAAGlobalValueBTRequestMessage(CurrentUserContext);
			GetCurrentPAAGlobalValueBTResponseMessage paaGlobal = null;

			using (var client = new AppServiceClient())
			{
				paaGlobalValueRequest.Id = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
				paaGlobal = client.GetCurrentPAAGlobalValueBT(paaGlobalValueRequest);
				if (paaGlobal != null)
				{
					Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.Value = paaGlobal.BudgetGlobalValue;
				}
				else
				{
					Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.Value = 0;
				}

			}
		}
	}
}
