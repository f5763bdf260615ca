/*
 * Serves buyer work-area grid actions for evaluation sheets: it renders the evaluation sheet
 * summary straight into the response, prints that summary to PDF, starts a comparative evaluation
 * and opens an evaluation sheet in a new window. Printing runs from EvaluationsPrintPDFInternal
 * through PrintPdfGeneric, which turns the summary widget into PDF bytes. It then goes to
 * SaveTemporaryFileAndRedirectToPublicURI, which stores the bytes as a temporary archive file,
 * registers a temporary document for it and writes a redirect to that document. Actions that write
 * their own HTML return an empty result. Each attribute class allows an action only when a
 * matching availability flag on the controller's model is true.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.STS;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Exceptions.MVC;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : Generated.BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
		/// <summary>
		/// The grid list is set from the evaluation sheet list first, then the context URL is
		/// updated, and only then is the summary element built and rendered into the response
		/// writer.
		/// </summary>
		protected override System.Web.Mvc.ActionResult SeeMoreEvaluationsInternal()
        {
			base.Model.EvaluationSheetGridList.Value = base.Model.EvaluationSheetList.Value;
			UpdateCurrentContextUrl();
			InitializeEvaluationSheetsElement();
			using (System.Web.UI.HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
			{
	         	_sumEvaluationSheets.Render(htmlWriter);
			}
			// The markup has already been written through the writer, so an empty result keeps the
			// framework from adding a view.
			return new System.Web.Mvc.EmptyResult();
        }
		
		protected override System.Web.Mvc.ActionResult EvaluationsPrintPDFInternal()
        {
			// The print element collection is cleared before the summary element is built again
			// for this request.
			PrintElements.Clear();     
			InitializeEvaluationSheetsElement();     
			// If building leaves no summary element, nothing is printed and an empty result is
			// returned.
			if (_sumEvaluationSheets != null) {
				return PrintPdfGeneric(_sumEvaluationSheets);
			}
			return new System.Web.Mvc.EmptyResult();
        }
		
		protected override System.Web.Mvc.ActionResult CreateEvaluationSheetInternal()
        {
            // The request carries the current user context; the next call fills it with process
            // info for the buyer side and the current document, passing null as the last argument.
            CommitDocumentInstanceChangeRequestMessage r = new CommitDocumentInstanceChangeRequestMessage(this.CurrentUserContext);
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(r, ProcedureOriginSideDataContract.Buyer, CurrentDocument, null);

            // Creation is delegated to the base class, which gets the procedure identifier,
            // current URL and page name from the model.
            return base.CreateComparativeEvaluationForBuyer(r, Model.CurrentPPIUniqueIdentifier.Value, Model.CurrentUrl.Value, Model.CurrentPageName.Value);
		}
		
		protected override System.Web.Mvc.ActionResult RedirectToEvaluationSheetInNewWindowInternal()
        {
			// The single argument names the evaluation sheet document that the redirect URL will
			// open.
			MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument() { Name = "docUniqueIdentifier", Value = new StringValueWrapper(RedirectToEvaluationSheetInNewWindowDocUniqueIdentifier) }
			});
			
			using (System.Web.UI.HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter()) {
				// The URL targets the Update action of EvaluationSheetEdit in the Tendering area,
				// and the redirect is written to the response rather than returned as a result.
				string redirectUrl = MVCHelper.CreateUrl("Tendering", "EvaluationSheetEdit", "Update", args);
				base.WriteRedirectToUrl(htmlWriter, redirectUrl, true);
			}
			return new System.Web.Mvc.EmptyResult();
        }
		
		public System.Web.Mvc.ActionResult PrintPdfGeneric(MVCViewSummaryWidget itemWidget)
        {
			// The file name is the procedure identifier with dots replaced by underscores, plus
			// .pdf; for example AB.12.3 becomes AB_12_3.pdf. The same string serves as name and
			// description.
			string filename = Model.CurrentPPIUniqueIdentifier.Value.Replace(".", "_") + ".pdf";
			using (var pdfConverter = new Fenlalio.CommonLibrary.DocumentsManager.Converters.Html2PdfConverter(Request, this.ControllerContext, ViewData))
			{
				// The header and footer come from the user's original skin code and are loaded
				// before the widget is added to the body.
				pdfConverter.LoadSkinHeaderAndFooter(CurrentUserContext.OriginalSkinCode); 

				pdfConverter.AddToBody(itemWidget);
				
				// The bytes are produced with translations from the controller's translation
				// resource path, while the converter is still open.
				var pdfBytearray = pdfConverter.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
				
				return SaveTemporaryFileAndRedirectToPublicURI(filename, filename, pdfBytearray);
			}
		}
		
		private void SetCurrentUrl()
        {
			MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new StringValueWrapper(Model.BuyerDossierUniqueIdentifier.Value) }
			});
			
			CurrentContextUrl.Value = MVCHelper.CreateUrl("Tendering", "BuyerWorkArea", "Index", args);
		}
				
		public System.Web.Mvc.ActionResult SaveTemporaryFileAndRedirectToPublicURI(string filename, string fileDescription, byte[] data)
        {
			// There are two steps: the bytes go to the archive as a temporary file, then the
			// documents service registers a temporary document for the returned file id.
			var archive = new ClientArchive();
			try {
				string fileId = archive.StoreTempFileFromByteArr(filename, data, this.CurrentUserContext.UserCode, this.CurrentUserContext.CurrentCompanyCode);
				CreateTempDocumentResponseMessage archiveResponse;
				
				CustomListDataContract<OwnerDataContract> owners = new CustomListDataContract<OwnerDataContract>();
				// The document gets one owner, the current user, typed as User.
				owners.Add(new OwnerDataContract() { Code = CurrentUserContext.GetUserCode(), OwnerType = "User" });

				using (var archiveClient = new DocumentsServiceClient()) {
					CreateTempDocumentRequestMessage archiveRequest = new CreateTempDocumentRequestMessage(this.CurrentUserContext);
					archiveRequest.FileName = filename;
					archiveRequest.FileId = fileId;
					// The file size sent is the byte count of the data.
					archiveRequest.FileSize = data.LongLength;
					archiveRequest.Owners = owners;
					archiveResponse = archiveClient.CreateTempDocument(archiveRequest);
				}

				// A redirect is written only for a non-null response with a positive document id;
				// a null response or an id of zero or less shows the generic archive error
				// instead.
				if (archiveResponse != null && archiveResponse.DocumentID > 0) {
					using (System.Web.UI.HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter()) {
						this.WriteRedirectToUrl(htmlWriter, ArchiveHelper.GetRetrieveFileURL(archiveResponse.DocumentID), true);
					}
				}
				else {
					AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
				}

			}
			catch (ArchiveClientException e) {
				// Only archive client exceptions are caught here; they are logged and shown as the
				// same generic error, and any other exception propagates.
				LogHelper.Instance.Error(e);
				
				AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
			}

			// Every path that returns gives an empty result, because any redirect has already been
			// written to the response.
			return new System.Web.Mvc.EmptyResult();
		}
		
		/// <summary>
		/// Asks the documents service to build one ZIP from three lists (file ids, key locations
		/// and original file names) under the given output name, then redirects to it.
		/// </summary>
		private void DownloadSyncFileList(CustomList<string> fileIdList, CustomList<string> keyLocationList, CustomList<string> originalFileNameList, string outputFilename)
        {
            GetDocumentsZIPResponseMessage response = null;
			using (DocumentsServiceClient client = new DocumentsServiceClient())
			{
                // The user context comes from the static current user context, not from the
                // controller's property.
                GetDocumentsZIPRequestMessage request = new GetDocumentsZIPRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				request.FileIdList = new CustomListDataContract<string>(fileIdList);
				request.KeyLocationsList = new CustomListDataContract<string>(keyLocationList);
				request.OriginalFileNameList = new CustomListDataContract<string>(originalFileNameList);
                request.ZIPFileName = outputFilename;
				response = client.GetDocumentsZIP(request);
			}

			// The redirect happens only for a positive document id; otherwise nothing is written
			// and no message is added.
			if (response != null && (response.DocumentID > 0))
			{
				using(System.Web.UI.HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
				{
					this.WriteRedirectToUrl(htmlWriter, ArchiveHelper.GetRetrieveFileURL(response.DocumentID), true);
				}
				
			}
		}

		public override bool IsSupportController => true;
	}
	
	/// <summary>
	/// Allows the comparative analysis action only when the model's
	/// IsCreateComparativeMapActionAvailable value equals true.
	/// </summary>
	public class BuyerWorkAreaSpecificAreaGridsCreateComparativeAnalysisAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
		protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
			return ValidateAuthorizationRulesInternal(filterContext);
		}
		
		public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
			// The cast throws if this attribute is used on a controller of another type.
			var modelInContext = ((BuyerWorkAreaSpecificAreaGridsController)filterContext.Controller).Model;
			// object.Equals makes a null inner value compare unequal to true, so access is denied
			// rather than an exception thrown at that step.
			return object.Equals(modelInContext.IsCreateComparativeMapActionAvailable.Value.Value, true);
		}
    }
	
	/// <summary>
	/// Adds nothing to the generated base; the rule comes entirely from
	/// ValidateAuthorizationRulesInternal there.
	/// </summary>
	public class BuyerWorkAreaSpecificAreaGridsCreateComparativeAnalysisAuthorizationAttribute : BuyerWorkAreaSpecificAreaGridsCreateComparativeAnalysisAuthorizationAttributeGenerated
	{
	}
	
	/// <summary>
	/// Allows the award action only when IsCreateAwardActionAvailable on the controller's model
	/// equals true, checked the same way as the comparative analysis rule.
	/// </summary>
	public class BuyerWorkAreaSpecificAreaGridsCreateAwardAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
		protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
			return ValidateAuthorizationRulesInternal(filterContext);
		}
		
		public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
			var modelInContext = ((BuyerWorkAreaSpecificAreaGridsController)filterContext.Controller).Model;
			return object.Equals(modelInContext.IsCreateAwardActionAvailable.Value.Value, true);
		}
    }
	
	public class BuyerWorkAreaSpecificAreaGridsCreateAwardAuthorizationAttribute : BuyerWorkAreaSpecificAreaGridsCreateAwardAuthorizationAttributeGenerated
	{
	}
	
	/// <summary>
	/// Allows the contract action only when IsCreateContractActionAvailable on the controller's
	/// model equals true.
	/// </summary>
	public class BuyerWorkAreaSpecificAreaGridsCreateContractAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
		protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
			return ValidateAuthorizationRulesInternal(filterContext);
		}
		
		public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
			var modelInContext = ((BuyerWorkAreaSpecificAreaGridsController)filterContext.Controller).Model;
			return object.Equals(modelInContext.IsCreateContractActionAvailable.Value.Value, true);
		}
    }
	
	public class BuyerWorkAreaSpecificAreaGridsCreateContractAuthorizationAttribute : BuyerWorkAreaSpecificAreaGridsCreateContractAuthorizationAttributeGenerated
	{
	}
	
	/// <summary>
	/// Checks the same IsCreateContractActionAvailable flag as the contract attribute, so lot
	/// selection and contract creation are allowed or denied together.
	/// </summary>
	public class BuyerWorkAreaSpecificAreaGridsSelectLotForContractCreationAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
		protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
			return ValidateAuthorizationRulesInternal(filterContext);
		}
		
		public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
			var modelInContext = ((BuyerWorkAreaSpecificAreaGridsController)filterContext.Controller).Model;
			return object.Equals(modelInContext.IsCreateContractActionAvailable.Value.Value, true);
		}
    }
	
	public class BuyerWorkAreaSpecificAreaGridsSelectLotForContractCreationAuthorizationAttribute : BuyerWorkAreaSpecificAreaGridsSelectLotForContractCreationAuthorizationAttributeGenerated
	{
	}
	
	/// <summary>
	/// Allows the clarification action only when IsCreateClarificationActionAvailable on the
	/// controller's model equals true.
	/// </summary>
	public class BuyerWorkAreaSpecificAreaGridsCreateClarificationAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
		protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
			return ValidateAuthorizationRulesInternal(filterContext);
		}
		
		public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
			var modelInContext = ((BuyerWorkAreaSpecificAreaGridsController)filterContext.Controller).Model;
			return object.Equals(modelInContext.IsCreateClarificationActionAvailable.Value.Value, true);
		}
    }
	
	public class BuyerWorkAreaSpecificAreaGridsCreateClarificationAuthorizationAttribute : BuyerWorkAreaSpecificAreaGridsCreateClarificationAuthorizationAttributeGenerated
	{
	}
}
