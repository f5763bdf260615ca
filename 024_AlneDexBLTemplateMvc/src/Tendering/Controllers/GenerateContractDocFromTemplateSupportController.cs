/*
 * Generates a contract document from a print template for a procedure request and attaches it to
 * that request's contract document list. The parameterless CreateInternal prepares the modal by
 * clearing the template choice and, if the model has no template list yet, loading templates for
 * the user's company and the request's market from the office service. The form-post
 * CreateInternal first checks the request's state with the tendering service, then prints the
 * chosen template to PDF, registers the printed document as a contract document, adds the returned
 * nodes to the model and asks the opener to refresh. Each early exit shows a warning and returns
 * an empty result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	using Models;
	using Models.Generated;
	using Helpers;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	using AlneDex.Mvc.Marketplace.Office.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Services.Marketplace.Contracts.Office;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using Fenlalio.CommonLibrary.SOA;
	
	
	public class GenerateContractDocFromTemplateSupportController : Generated.GenerateContractDocFromTemplateSupportControllerGenerated {
		
		protected override ActionResult CreateInternal() {
			
			// Cleared on every opening of the form, so the user starts with no template chosen.
			Model.SelectedPrintTemplateId.Value = null;
			
			// The template list is kept on the model, so the search runs only the first time and
			// later openings reuse that result.
			if(!Model.AvailablePrintTemplateForContractDocs.HasValue) {
				
				PDocPrintTemplateSearchTemplateResponseMessage searchResponse = null;
				PDocPrintTemplateSearchTemplateRequestMessage searchRequest = new PDocPrintTemplateSearchTemplateRequestMessage(CurrentUserContext);
				searchRequest.QueryParameters = new PDocPrintTemplateSearchTemplateQueryParametersDataContract();
				
				searchRequest.QueryParameters.CompanyCode = CurrentUserContext.GetCompanyCode();
				searchRequest.QueryParameters.Target = PDocTargetDataContract.ContractDocument;
				searchRequest.QueryParameters.MarketCode = Model.CurrentRequest.Value.Market.Value;
				
				using (OfficeServiceClient api = new OfficeServiceClient()) {
					searchResponse = api.PDocPrintTemplateSearchTemplate(searchRequest);
				}
				
				// The search results are turned into model nodes under a null parent.
				Model.AvailablePrintTemplateForContractDocs.Value = OfficeModelsAdapter.Transform((NodeBase<PDocPrintTemplateModelValueNode>)null, searchResponse.QueryResult);
			}
			
			return base.CreateInternal();
		}
		
		protected override ActionResult CreateInternal(FormCollection frmData) {
			
			using(AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient()) {
				
				//Get procedure request
				AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage getRequestRequest = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage(CurrentUserContext);
				// The state check looks the request up by its unique identifier, while the print
				// request below uses its numeric Id.
				getRequestRequest.UniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier.Value;
				
				AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierResponseMessage getRequestResponse = tenderingClient.GetProcedureRequestByUniqueIdentifier(getRequestRequest);
				
				//Check if the request has valid state
				if(getRequestResponse != null && getRequestResponse.QueryResult != null) {
					
					//The request was Invalidated and it's not for an amendment
					if(getRequestResponse.QueryResult.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Invalidated && Model.CurrentAmendment.Value == null) {
						// An invalidated request blocks generation only when no amendment is
						// current. If the response or its QueryResult is null, the check is
						// skipped and generation goes on.
						AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, BusinessLineSentences.TenderingMessages.RequestContractDocumentsInvalidState.Value);
						return new EmptyResult();
					}
				}
			}
			
			//Generate document from print template
			#region Generate from print template
			
			if(Model.SelectedPrintTemplateId != null && Model.SelectedPrintTemplateId.HasValue) {
				
				long? selectedTemplateValue = Model.SelectedPrintTemplateId.Value;
				
				// Both checks are needed: HasValue on the model property says a value was set, but
				// that value is itself a nullable long, and the parameterless CreateInternal sets
				// it to null.
				if(selectedTemplateValue.HasValue) {
					
					ProcedureRequestPrintReportRequestMessage printRequest = new ProcedureRequestPrintReportRequestMessage(CurrentUserContext);
					
					printRequest.RequestId = Model.CurrentRequest.Value.Id.Value.Value;
					printRequest.PrintTemplateId = Model.SelectedPrintTemplateId.Value.Value;
					// The template is always printed as PDF and tagged as a contract document
					// report.
					printRequest.PrintToPDF = true;
					printRequest.ReportType = AlneDex.Services.Marketplace.Contracts.Office.PDocTargetDataContract.ContractDocument;
					
					ProcedureRequestPrintReportResponseMessage printResponse = null;
					
					using(TenderingServiceClient client = new TenderingServiceClient()) {
						try {
							printResponse = client.ProcedureRequestPrintReport(printRequest);
						} catch(System.Exception ex) {
							// Only exceptions whose text contains "aspose.words.document", in any
							// letter case, become the unsupported-format warning; any other
							// exception is thrown again.
							if(ex.ToString().ToLower().Contains("aspose.words.document")) {
								AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, BusinessLineSentences.TenderingMessages.TemplateFormatNotSupported.Value);
								return new EmptyResult();
							} else {
								throw ex;
							}
						}
					}
					
					// A failed print keeps the modal open; the service's ErrorMessage is shown
					// when it has one.
					if(!printResponse.Success) {
						if(!string.IsNullOrEmpty(printResponse.ErrorMessage)) {
							AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, printResponse.ErrorMessage);
						}
						return new EmptyResult();
					}
					
					//Add the currenlty generated document as part of the contract document list
					if(printResponse.Document != null) {
						
						// The new entry takes its file id, id, name and description from the
						// printed document, and starts unpaid, not public and with zero
						// signatures.
						var contractDocument = new AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentDataContract();
						contractDocument.DocumentFileId = printResponse.Document.FileId;
						contractDocument.OriginalDocumentId = printResponse.Document.Id;
						contractDocument.DocumentName = printResponse.Document.Name;
						contractDocument.DocumentDescription = printResponse.Document.Description;
						contractDocument.IsPaid = false;
						contractDocument.IsPublic = false;
						contractDocument.Signatures = 0;
						
						CustomList<AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentDataContract> respModel = new CustomList<AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentDataContract>();
						
						var addedDocNode = new ContractDocumentModelValueNodeCollectionValueNode();
						bool success = false;
						
						respModel.Add(contractDocument);
						
						using(TenderingServiceClient client = new TenderingServiceClient()) {
							
							AddContractDocumentsRequestMessage requestMessage = new AddContractDocumentsRequestMessage(CurrentUserContext);
							// The add is flagged as an amendment only when the model has a current
							// amendment with a unique identifier.
							requestMessage.IsRequestAmendment = Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.UniqueIdentifier.HasValue;
							requestMessage.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
							requestMessage.RequestAmendmentUniqueIdentifier = Model.RequestAmendmentUID.Value;
							requestMessage.ContractDocumentsToAdd = new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentDataContract>(respModel);
							
							AddContractDocumentsResponseMessage addResposne = client.AddContractDocuments(requestMessage);
							addedDocNode.Value = TenderingModelsAdapter.Transform((NodeBase<ContractDocumentModelValueNode>)null, addResposne.AddedContractDocuments);
							
							// When the add fails, no nodes reach the model's list, yet the modal
							// still closes below.
							success = addResposne.Success;
						}
						
						if(success) {
							
							foreach(var docNode in addedDocNode.Value) {
								Model.DocumentList.Value.ContractDocuments.Value.AddChildNode(docNode);
								
								// For market code "GovCo", each added document is made public
								// right after it is added, overriding the private flag set above.
								if(Model.PPIMarketCode.Value.Equals("GovCo")) {
									Model.MakeDocumentPublic(docNode.Value.Id.Value.Value, CurrentUserContext);
								}
							}
						}
					}
					
					// Reached after every successful print, even when the response has no document
					// or the add failed. The opener's "RefreshContractDocuments" action then
					// reloads the list.
					return CloseModalAndCallOpenerAction(AreaName, "RequestContractDocuments", "RefreshContractDocuments");
				}
			}
			
			#endregion
			
			// Reached when no template was selected, so nothing is printed and the modal stays
			// open.
			return new EmptyResult();
		}
	}
}
