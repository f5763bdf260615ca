/*
 * Drives the second step of editing a buyer dossier. It adjusts the generated view elements
 * according to the current perspective and init action, and it handles partial-page actions that
 * change the dossier's languages, documents, workflow flag and internal comments. Most handlers
 * change the bound Model, re-run the matching Initialize...Element method, render only that
 * element into the response and return an EmptyResult, so the written HTML fragment is the whole
 * reply. Document additions and removals go through the tendering service first, and the local
 * DocumentsList changes only from what that service returns or confirms.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	/// <summary>
	/// Extends the generated controller by overriding its hooks and the *Internal action bodies;
	/// the underscore-prefixed view element fields are inherited from the generated base.
	/// </summary>
	public class BuyerDossierEditSecondStepController : BuyerDossierEditSecondStepControllerGenerated {
		public override void InitializeElements() {
			// In the UpdateDossier perspective the anchor bar is hidden. The flag is set before
			// the base call, so any visibility the base initialization sets is applied after it.
			if (Model.CurrentPerspective == BuyerDossierEditSecondStepPerspectiveEnum.UpdateDossier) {
				_ancbarAnchorBar.IsVisible = new BooleanValueWrapper(false);
			}
			base.InitializeElements();
		}

		public override void InitializeSignAllGenElement() {
			// Recomputes Model.SignAllDocumentIds from the current document list, so the value is
			// current by the time the base builds the Sign All element.
			UpdateAllDocumentsToSign();
			base.InitializeSignAllGenElement();
		}

		public override void OnAfterModelBinds() {
			base.OnAfterModelBinds();

			// Only the ViewDossier perspective reloads documents and languages after binding;
			// other perspectives keep exactly what was bound.
			if (Model.CurrentPerspective == BuyerDossierEditSecondStepPerspectiveEnum.ViewDossier) {
				#region Refresh Internal documents
				using (var client = new DocumentsServiceClient()) {
					// Skipped when the dossier or its internal document id list is missing.
					// docId.Value.Value requires every id node to hold a value.
					if (Model.CurrentDossier.Value != null && Model.CurrentDossier.Value.InternalDocsIds != null && Model.CurrentDossier.Value.InternalDocsIds.Value != null) {
						CustomList<long> docIds = new CustomList<long>();
						foreach (var docId in Model.CurrentDossier.Value.InternalDocsIds.Value) {
							docIds.Add(docId.Value.Value);
						}
						// One batch request fetches all internal documents by their ids.
						var request = new GetDocumentsByIdRequestMessage(CurrentUserContext);
						request.IdList = new EntityIdListDataRecord(docIds);
						var serviceResponse = client.GetDocumentsById(request);
						// Each fetched document replaces the DocumentsList entry with the same id.
						// Entries with no id or no match are left unchanged, and a fetched
						// document that is not already in the list is not added. Example: ids 5
						// and 9 are fetched and the list holds 9 and 12, so only entry 9 is
						// replaced.
						foreach (var docDC in serviceResponse.QueryResult.Items) {
							var modelFromService = DocumentsModelsAdapter.Transform(null, docDC);
							foreach (var doc in Model.DocumentsList.Value.ChildNodes) {
								if (doc.Value.Id.HasValue) {
									var docId = doc.Value.Id.Value;
									if (docId == modelFromService.Id.Value.Value) {
										doc.Value = modelFromService;
										break;
									}
								}
							}
						}
					}
				}
				#endregion Refresh Internal documents

				#region Refresh Languages
				// Looks up the current company's defaults by its code. Only the default language
				// is used below, and it stays null when the service returns no row.
				var companyReq = new GetCompanyDefaultValuesByCodeRequestMessage(CurrentUserContext);
				var companyResp = new GetCompanyDefaultValuesByCodeResponseMessage();
				companyReq.QueryParameters = new GetCompanyDefaultValuesByCodeQueryParametersDataContract();
				companyReq.QueryParameters.Code = CurrentUserContext.CurrentCompanyCode;

				string defaultLanguage = null;
				using (var client = new AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient()) {
					companyResp = client.GetCompanyDefaultValuesByCodeGateway(companyReq);
					var companyDataDC = companyResp.QueryResult.FirstOrDefault();
					if (companyDataDC != null) {
						defaultLanguage = companyDataDC.DefaultLanguageCode;
						string defaultCurrency = companyDataDC.DefaultCurrencyCode;
					}
				}
				// There are two cases. If the dossier already has languages, each one is mirrored
				// into LanguageOptions as a code/HTML-code pair. Otherwise, when the company
				// default language is known, it is added both to the dossier and as the only
				// option.
				if (Model.CurrentDossier.Value.Languages.HasValue
					&& Model.CurrentDossier.Value.Languages.Value.ChildNodesCount > 0) {
					#region Add holding company default language
					if (!Model.LanguageOptions.HasValue) {
						Model.LanguageOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
					}

					foreach (var lang in Model.CurrentDossier.Value.Languages.Value.ChildNodes) {
						// The language comes from the reference-data cache by localization code
						// and is dereferenced without a null check, so every dossier language code
						// must be present in the cache.
						var langDb = LanguageRefDataCache.Instance.Get(lang.Value.LocalizationCode.Value);
						var keyValuePair = new KeyValuePairModelValueNode();
						keyValuePair.Value = new KeyValuePairModel();
						keyValuePair.Value.Key.Value = langDb.Code.Value;
						keyValuePair.Value.Value.Value = langDb.HtmlCode.Value;
						// The duplicate check compares both key and value, so an option that is
						// already present is not added again when this runs on a later bind.
						bool exists = false;
						if (Model.LanguageOptions.Value.ChildNodesCount > 0) {
							foreach (var item in Model.LanguageOptions.Value.ChildNodes) {
								if (keyValuePair.Value.Key.Value.Equals(item.Value.Key.Value)
									&& keyValuePair.Value.Value.Value.Equals(item.Value.Value.Value)) {
									exists = true;
									break;
								}
							}
						}
						if (!exists) {
							Model.LanguageOptions.Value.AddChildNode(keyValuePair);
						}
					}
					#endregion Add holding company default language
				}
				else if (defaultLanguage != null) {
					var defaultLang = LanguageRefDataCache.Instance.Get(defaultLanguage);
					var defaultLanguageInstance = new DossierLanguageModelValueNode();
					defaultLanguageInstance.Value = new DossierLanguageModel();
					defaultLanguageInstance.Value.LocalizationCode.Value = defaultLang.Code.Value;
					defaultLanguageInstance.Value.LocalizationNorm.Value = defaultLang.Norm.Value;
					defaultLanguageInstance.Value.LocalizationVersion.Value = defaultLang.Version.Value;
					if (!Model.CurrentDossier.Value.Languages.HasValue) {
						Model.CurrentDossier.Value.Languages.Value = new NodeBase<DossierLanguageModelValueNode>();
					}
					Model.CurrentDossier.Value.Languages.Value.AddChildNode(defaultLanguageInstance);

					var keyValuePair = new KeyValuePairModelValueNode();
					keyValuePair.Value = new KeyValuePairModel();
					keyValuePair.Value.Key.Value = defaultLang.Code.Value;
					keyValuePair.Value.Value.Value = defaultLang.HtmlCode.Value;
					// LanguageOptions is replaced rather than appended to, so in this branch it
					// holds exactly the default language.
					Model.LanguageOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
					Model.LanguageOptions.Value.AddChildNode(keyValuePair);
				}
				#endregion Refresh Languages
			}
		}

		public override void OnAfterInitializeElements() {
			base.OnAfterInitializeElements();
			// Hides the internal documents row for a new dossier, but only if the row is still
			// visible after base initialization. IsVisible.Value.Value requires the wrapper to
			// hold a value.
			if (_trInternalDocs != null) {
				if (_trInternalDocs.IsVisible.Value.Value && Model.CurrentDossier.Value.IsNew) {
					_trInternalDocs.IsVisible = BooleanValueWrapper.FALSE;
				}
			}
		}

		#region Actions

		protected override ActionResult AddLanguageInternal(FormCollection frmData) {
			// The selected code is read from a fixed form field name. An empty selection returns
			// without rendering anything.
			var selectedLanguage = frmData["VB_incBuyerDossierConfigureProcessselLocalizationSelect"];
			if (string.IsNullOrEmpty(selectedLanguage)) {
				return new EmptyResult();
			}

			var language = LanguageRefDataCache.Instance.Get(selectedLanguage);

			var keyPair = new KeyValuePairModelValueNode();
			keyPair.Value = new KeyValuePairModel();
			keyPair.Value.Key.Value = language.Code.Value;
			keyPair.Value.Value.Value = language.HtmlCode.Value;

			if (!Model.LanguageOptions.HasValue) {
				Model.LanguageOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
			}
			// A language is added only when no option has the same key, so picking the same
			// language again changes nothing and renders nothing.
			if (Model.LanguageOptions.Value.ChildNodesCount == 0
				|| Model.LanguageOptions.Value.Where(o => o.Value.Key.Value == keyPair.Value.Key.Value).FirstOrDefault() == null) {
				Model.LanguageOptions.Value.AddChildNode(keyPair);

				// The same language is recorded on the dossier with its code, norm and version,
				// which keeps LanguageOptions and the dossier's Languages in step.
				var language2 = new DossierLanguageModelValueNode();
				language2.Value = new DossierLanguageModel();
				language2.Value.LocalizationCode.Value = language.Code.Value;
				language2.Value.LocalizationNorm.Value = language.Norm.Value;
				language2.Value.LocalizationVersion.Value = language.Version.Value;

				if (!Model.CurrentDossier.Value.Languages.HasValue) {
					Model.CurrentDossier.Value.Languages.Value = new NodeBase<DossierLanguageModelValueNode>();
				}

				Model.CurrentDossier.Value.Languages.Value.AddChildNode(language2);

				// Re-initializes the chosen-languages grid and renders only that grid as the
				// response fragment.
				InitializeChosenLanguagesElement();
				using (var writer = CreateHtmlTextWriter()) {
					_grdChosenLanguages.Render(writer);
				}
			}
			return new EmptyResult();
		}

		protected override ActionResult DismissWorkflowChangedInternal() {
			// The new value is copied to both the dossier and the page model before the row is
			// rebuilt and written.
			Model.CurrentDossier.Value.DismissWorkflow.Value = DismissWorkflowChangedValue;
			Model.DismissWorkflow.Value = DismissWorkflowChangedValue;
			InitializeDismissWorkflowRowElement();

			using (var writer = CreateHtmlTextWriter()) {
				WriteRow(writer, _trDismissWorkflowRow);
			}
			return new EmptyResult();
		}

		protected override ActionResult RemoveAllSelectedLanguagesInternal() {
			bool somethingRemoved = false;

			// somethingRemoved becomes true as soon as a selection exists, even if no entry
			// matches, so the grid is re-rendered in that case too.
			if (Model.LanguageOptionsSelected.HasValue) {
				somethingRemoved = true;
				foreach (var languageCode in Model.LanguageOptionsSelected.Value) {

					//confirm that one language remains
					if (Model.CurrentDossier.Value.MinNumberOfLanguages.HasValue) {
						var minnimum = Model.CurrentDossier.Value.MinNumberOfLanguages.Value;
						if (minnimum.HasValue && minnimum.Value > 0) {
							if (Model.LanguageOptions.Value.ChildNodesCount <= Model.CurrentDossier.Value.MinNumberOfLanguages.Value.Value) {
								InitializeChosenLanguagesElement();
								using (var writer = CreateHtmlTextWriter()) {
									_grdChosenLanguages.Render(writer);
								}
								AddMessageToPanel(
								   MessageType.Warning,
								   string.Format(TenderingMessages.BuyerDossierEditMinNumberOfLanguagesError.Value, Model.CurrentDossier.Value.MinNumberOfLanguages.Value.Value)
							   );
								return new EmptyResult();
							}
						}
					}

					// Removes the option and the dossier language that match the code. Removals
					// made earlier in the loop stay in place when a later pass stops at the
					// minimum.
					Model.LanguageOptions.Value.RemoveChildNode(
						Model.LanguageOptions.Value.Where(o => o.Value.Key.Value == languageCode.Value).FirstOrDefault());
					Model.CurrentDossier.Value.Languages.Value.RemoveChildNode(
						Model.CurrentDossier.Value.Languages.Value.Where(obj => obj.Value.LocalizationCode.Value == languageCode.Value).FirstOrDefault());
				}
			}
			if (somethingRemoved) {
				InitializeChosenLanguagesElement();
				using (var writer = CreateHtmlTextWriter()) {
					_grdChosenLanguages.Render(writer);
				}
			}
			return new EmptyResult();
		}

		protected override ActionResult UpdateViewStatusInternal(FormCollection frmData) {
			// Rebuilds every element, then sets ShowTeamAlert when teams are in use and
			// DossierHelper.ValidateTeamsAreaAlert reports an alert for the current user. A new
			// dossier is checked against Owner permission and an existing one against Write. The
			// flag is only ever set to true here, so an earlier true value stays in place.
			InitializeElements();
			if (Model.UsingTeams.Value.Value) {
				if (Model.CurrentDossier.Value.IsNew && DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value, CurrentUserContext.UserCode, Model.CurrentDossier.Value.ProfileDocUniqueName.Value, PermissionLevelsDataContract.Owner)) {
					Model.ShowTeamAlert.Value = true;
				} else if (!Model.CurrentDossier.Value.IsNew && DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value, CurrentUserContext.UserCode, Model.CurrentDossier.Value.ProfileDocUniqueName.Value, PermissionLevelsDataContract.Write)) {
					Model.ShowTeamAlert.Value = true;
				}
			}
			return new EmptyResult();
		}

		protected override ActionResult RefreshContractsInternal() {
			// Reloads each listed document's description with one service call per document, then
			// renders the grid and its buttons. A null response or result leaves that description
			// as it was. Id.Value.Value requires every listed document to have an id.
			foreach (var doc in Model.DocumentsList.Value) {
				using (var client = new DocumentsServiceClient()) {
					var req = new DocumentGetByIdRequestMessage(CurrentUserContext);
					req.Id = doc.Value.Id.Value.Value;
					var response = client.DocumentGetById(req);
					if (response != null && response.QueryResult != null) {
						doc.Value.Description.Value = response.QueryResult.Description;
					}
				}
			}
			return RefreshInternalDocuments();
		}

		protected override ActionResult RemoveDocumentsInternal() {
			// The removal is sent to the tendering service with the dossier's unique identifier.
			// The local list is pruned only when the service reports success, while the selection
			// is cleared in either case.
			var list = new CustomList<long>();
			if (Model.SelectedDocs.HasValue
				&& Model.SelectedDocs.Value.ChildNodesCount > 0) {
				foreach (var item in Model.SelectedDocs.Value) {
					list.Add(item.Value.Value);
				}
				using (var client = new TenderingServiceClient()) {
					var req = new RemoveDocumentsFromBuyerDossierRequestMessage(CurrentUserContext);
					req.DocumentsToRemove = new CustomListDataContract<long>(list);
					req.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
					var response = client.RemoveDocumentsFromBuyerDossier(req);
					if (response.Success) {
						foreach (var node in Model.SelectedDocs.Value) {
							var doc = Model.DocumentsList.Value.Where(o => o.Value.Id.Value.Value == node.Value.Value).FirstOrDefault();
							if (doc != null) {
								Model.DocumentsList.Value.RemoveChildNode(doc);
							}
						}
					}
				}
				Model.SelectedDocs.Value = new NodeBase<Int64ValueNode>();
				return RefreshInternalDocuments();
			}
			// Reached only when nothing is selected; it shows a warning and renders nothing.
			AddMessageToPanel(
				MessageType.Warning,
				TenderingMessages.BuyerDossierEditNoDocumentsSelectedToRemoveWarningMessage.Value
			);
			return new EmptyResult();
		}

		public override void InitializeAddDocumentsGenElement() {
			base.InitializeAddDocumentsGenElement();

			// Passes the FileId values of the dossier's documents, rather than their document Id,
			// to the add-documents dialog as a comma-separated docsIds argument. Example: files 4
			// and 7 give "4,7"; the value is empty when there are no documents. The generated
			// element must supply both the trigger and the argument, or InvalidProgramException is
			// thrown.
			var trigger = _btnAddDocumentsGen.OnClick.OfType<MVCViewElementOpenPageInModalDialogBoxTrigger>().SingleOrDefault();
			if (trigger != null) {
				var docsArgument = trigger.Arguments.SingleOrDefault(item => item.Name == "docsIds");
				if (docsArgument != null) {
					docsArgument.Value = new StringValueWrapper(
						Model.DocumentsList.HasValue && Model.DocumentsList.Value.HasChildNodes
							? string.Join(",",
							Model.DocumentsList.Value.ChildNodes.Select(item => item.Value.FileId.Value))
							: string.Empty);
				} else {
					throw new InvalidProgramException("AddDocumentsGenElement: DocsIds");
				}
			} else {
				throw new InvalidProgramException("AddDocumentsGenElement: MVCViewElementOpenPageInModalDialogBoxTrigger");
			}
		}

		protected override ActionResult OnCompanyDocsAddedInternal() {
			// Reads the popup's selection model that is stored under
			// OnCompanyDocsAddedPopupModelKey.
			var docs = GetModelInstance<SelectCompanyDocsModel>(OnCompanyDocsAddedPopupModelKey);

			// InternalDocsIds is created when missing, so the duplicate lookup below always has a
			// list to search.
			if (!Model.CurrentDossier.Value.InternalDocsIds.HasValue) {
				Model.CurrentDossier.Value.InternalDocsIds.Value = new NodeBase<Int64ValueNode>();
			}
			if (docs != null && docs.SelectedDocs.HasValue) {
				var toSave = new NodeBase<DocumentModelValueNode>();
				if (docs.SelectedDocs.Value.ChildNodesCount > 0) {
					foreach (var node in docs.SelectedDocs.Value.ChildNodes) {
						// Each selected id is looked up in the popup's company documents. Ids
						// already in InternalDocsIds are skipped, and the rest are marked
						// SaveToCompanyDocs and queued for saving.
						var doc = docs.CompanyDocuments.Value.ChildNodes.FirstOrDefault(
							o => o.Value.Id.Value == node.Value);
						if (doc != null) {
							var selectedBuyerDocs = Model.CurrentDossier.Value.InternalDocsIds.Value.ChildNodes.FirstOrDefault(
								o => o.Value.Value == doc.Value.Id.Value.Value);
							if (selectedBuyerDocs == null) {
								doc.Value.SaveToCompanyDocs.Value = true;
								toSave.AddChildNode(doc);
							}
						}
					}
				}

				// The service is called only when something new was queued. The success message
				// appears only when the service returns added documents, and the grid is rendered
				// in every case.
				if (toSave.Count() > 0) {
					#region Save Buyer Dossier Selected Docs
					using (var client = new TenderingServiceClient()) {
						var req = new AddDocumentsToBuyerDossierRequestMessage(CurrentUserContext);
						req.DocumentsToAdd = DocumentsModelsAdapter.Transform(toSave);
						req.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
						var response = client.AddDocumentsToBuyerDossier(req);
						if (response.AddedDocuments != null) {
							var dossierDocs = DocumentsModelsAdapter.Transform(null, response.AddedDocuments);
							if (!Model.DocumentsList.HasValue) {
								Model.DocumentsList.Value = new NodeBase<DocumentModelValueNode>();
							}
							foreach (var doc in dossierDocs) {
								Model.DocumentsList.Value.AddChildNode(doc);
							}
							AddMessageToPanel(
								MessageType.Success,
								TenderingMessages.BuyerDossierEditOnCompanyDocsAddedSuccessfully.Value
							);
						}
					}
					#endregion Save Buyer Dossier Selected Docs
				}
			}
			return RefreshInternalDocuments();
		}

		protected override ActionResult OnDocumentsUploadedInternal() {
			// The popup model can be either uploader type. Only DocumentUploaderModel supplies a
			// sign-and-upload message and the requireAttachRemaining flag; in all other cases the
			// generic upload-success text is used.
			var docs = GetModelInstance<MVCInstanceModelBase>(OnDocumentsUploadedPopupModelKey);

			DocumentUploaderModel documentUploaderModel = null;
			DocumentAlternateUploadModel documentAlternateUploadModel = null;
			bool requireAttachRemaining = false;
			string message = CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value;
			if (docs is DocumentUploaderModel) {
				documentUploaderModel = (DocumentUploaderModel)docs;
				message = DocHelper.GetDocumentSignAndUploadMessage(documentUploaderModel, out requireAttachRemaining);
			}
			if (docs is DocumentAlternateUploadModel) {
				documentAlternateUploadModel = (DocumentAlternateUploadModel)docs;
			}

			if (!Model.DocumentsList.HasValue) {
				Model.DocumentsList.Value = new NodeBase<DocumentModelValueNode>();
			}
			// Documents from the uploader model are sent when that model is present, and those of
			// the alternate model otherwise. Whatever the service reports as added is appended to
			// the list.
			using (var client = new TenderingServiceClient()) {
				var req = new AddDocumentsToBuyerDossierRequestMessage(CurrentUserContext);
				if (documentUploaderModel != null) {
					req.DocumentsToAdd = DocumentsModelsAdapter.Transform(documentUploaderModel.DocumentList.Value);
				} else {
					req.DocumentsToAdd = DocumentsModelsAdapter.Transform(documentAlternateUploadModel.Documents.Value);
				}
				req.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
				var response = client.AddDocumentsToBuyerDossier(req);
				if (response.AddedDocuments != null) {
					var dossierDocs = DocumentsModelsAdapter.Transform(null, response.AddedDocuments);
					foreach (var doc in dossierDocs) {
						Model.DocumentsList.Value.AddChildNode(doc);
					}
				}
			}

			// The message is shown as a warning when remaining attachments are required, and as a
			// success otherwise.
			if (requireAttachRemaining) {
				this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage {
					MessageType = MessageType.Warning,
					Text = message
				});
			} else {
				this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage {
					MessageType = MessageType.Success,
					Text = message
				});
			}

			return RefreshInternalDocuments();
		}

		protected override ActionResult OnDocumentsSignedInternal() {
			// Runs as the callback of the multi-signature popup. The signed documents are fetched
			// again by id and replace their DocumentsList entries, matched by id; after that only
			// the document grid is rendered.
			var docs = GetModelInstance<DocumentUploaderModel>(OnDocumentsSignedPopupModelKey);
			var docIds = new CustomList<long>();

			if (docs.DocumentList != null) {
				foreach (var doc in docs.DocumentList.Value) {
					docIds.Add(doc.Value.Id.Value.Value);
				}

				#region Refresh Documents in the list
				using (var client = new DocumentsServiceClient()) {
					var req = new GetDocumentsByIdRequestMessage(CurrentUserContext);
					req.IdList = new EntityIdListDataRecord(docIds);
					var serviceResponse = client.GetDocumentsById(req);
					foreach (var docDC in serviceResponse.QueryResult.Items) {
						var ftsDoc = DocumentsModelsAdapter.Transform(null, docDC);
						foreach (var doc in Model.DocumentsList.Value.ChildNodes) {
							if (doc.Value.Id.HasValue) {
								var dossId = doc.Value.Id.Value;
								if (dossId.Value == ftsDoc.Id.Value.Value) {
									doc.Value = ftsDoc;
									break;
								}
							}
						}
					}
				}
				#endregion Refresh Documents in the list
			}
			// The success message is added whether or not the popup returned a document list.
			this.AddMessageToPanel(MessageType.Success, TenderingMessages.BuyerDossierEditDocumentsSignedSuccess.Value);
			InitializeGridDocumentListElement();
			using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
				_grdGridDocumentList.Render(writer);
			}

			return new EmptyResult();
		}

		protected override ActionResult SignSelectedDocumentsInternal() {
			// Builds a semicolon-separated list of ids for the selected documents found in
			// DocumentsList. Example: selections 3 and 8 give "3;8". A selected id that is not in
			// the list is skipped, and SingleOrDefault throws if two listed documents share an id.
			if (Model.SelectedDocs.HasValue
				&& Model.SelectedDocs.Value.ChildNodesCount > 0) {
				var builder = new StringBuilder();
				bool firstInserted = true;
				foreach (var node in Model.SelectedDocs.Value) {
					var doc = Model.DocumentsList.Value.SingleOrDefault(obj => obj.Value.Id.Value == node.Value);
					if (doc != null) {
						if (firstInserted) {
							firstInserted = false;
							builder.Append(doc.Value.Id.Value.Value);
						} else {
							builder.Append(string.Format(";{0}", doc.Value.Id.Value.Value));
						}
					}
				}

				// A detached button bound to this controller is the element the trigger renders
				// against.
				var signButton = new MVCViewButton(null);
				signButton.Controller = this;

				// The popup opens the multi-signature view of the Documents area for this dossier.
				// When it finishes, it calls back OnDocumentsSigned on this controller.
				var trigger = new MVCViewElementOpenPopupViewTrigger {
					AreaName = "Documents",
					ControllerName = "DocumentUploader",
					ActionName = "MultiSignatureInclude2",
					PopupWidth = 750,
					PopupHeight = 550,
					ShowScrollBars = true,
					PopupResizable = true,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument() {
							Name = "documentIds",
							Value = new StringValueWrapper(
							builder.ToString())
						},
						new MVCViewArgument() {
							Name = "SaveToCompanyDocs",
							Value = Model.SaveToCompanyDocs
						},
						new MVCViewArgument() {
							Name = "customOwnerCodes",
							Value = Model.CustomOwnerCodes
						},
						new MVCViewArgument() {
							Name = "customOwnerTypes",
							Value = Model.CustomOwnerTypes
						},
						new MVCViewArgument() {
							Name = "signatureType",
							Value = Model.SignatureType
						},
						new MVCViewArgument() {
							Name = "storageType",
							Value = new StringValueWrapper("File")
						},
						new MVCViewArgument() {
							Name = "parentUniqueIdentifier",
							Value = new StringValueWrapper(Model.CurrentDossier.Value.UniqueIdentifier.Value)
						},
						new MVCViewArgument() {
							Name = "checkTimestampBalance",
							Value = new BooleanValueWrapper(false)
						},
						new MVCViewArgument() {
							Name = "market",
							Value = new StringValueWrapper(string.Empty)
						}
					),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "BuyerDossierEditSecondStep", "OnDocumentsSigned", false)
				};

				// The trigger output is wrapped in a script tag, so the returned fragment opens
				// the popup. When nothing is selected, nothing is written.
				using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
					writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
					trigger.Render(signButton, writer, null);
					writer.Write("</script>");
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Shared final step of the document actions. It rebuilds and renders the document grid
		/// followed by the internal-docs button bar, so both reflect the changed list.
		/// </summary>
		public ActionResult RefreshInternalDocuments() {
			this.InitializeGridDocumentListElement();
			this.InitializeInternalDocsFsInternalDocsTableRow2Cell1ButtonsElement();

			using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
				_grdGridDocumentList.Render(writer);
				_fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons.Render(writer);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Builds the semicolon-separated id list that Sign All uses. Example: ids 2, 5 and 9 give
		/// "2;5;9". With no documents the value becomes an empty string, not null.
		/// </summary>
		private void UpdateAllDocumentsToSign() {
			var stringBuilder = new StringBuilder();
			if (Model.DocumentsList.HasValue
				&& Model.DocumentsList.Value.Count() > 0) {
				var firstDocument = true;
				foreach (var document in Model.DocumentsList.Value) {
					if (firstDocument) {
						stringBuilder.Append(document.Value.Id.Value.ToString());
						firstDocument = false;
					} else {
						stringBuilder.Append(";");
						stringBuilder.Append(document.Value.Id.Value.ToString());
					}
				}
			}

			Model.SignAllDocumentIds.Value = stringBuilder.ToString();
		}
		#endregion

		#region Properties
		/// <summary>
		/// The current step and document live on the model, so they carry across model binding
		/// between requests.
		/// </summary>
		public override StepMetaDataModel CurrentStep {
			get { return this.Model.CurrentStep.Value; }
			set { this.Model.CurrentStep.Value = value; }
		}

		public override IProcedureDocumentModel CurrentDocument {
			get { return this.Model.CurrentDossier.Value; }
		}

		/// <summary>
		/// This page has no approval area and no task approval key, and the setter discards any
		/// value it is given.
		/// </summary>
		protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea {
			get { return null; }
		}

		public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey {
			get {
				return null;
			}
			set {
			}
		}

		#endregion Properties

		#region Utilities
		public override string GetInitActionName() {
			// The name of the init action enum value is used as the init action name.
			return Model.InitAction.ToString();
		}

		public override void RefresPageElements() {
			this.InitializeElements();
		}

		/// <summary>
		/// In View mode, after the base has set visibility, each document-editing button that
		/// exists and is visible gets hidden. Buttons that are absent or already hidden are left
		/// alone.
		/// </summary>
		protected override void ShowHideActions() {
			base.ShowHideActions();
			if (Model.InitAction == BuyerDossierEditSecondStepInitActionEnum.View) {
				if (_btnRemoveSelected1Gen != null
					&& _btnRemoveSelected1Gen.IsVisible.HasValue
					&& _btnRemoveSelected1Gen.IsVisible.Value.HasValue
					&& _btnRemoveSelected1Gen.IsVisible.Value.Value) {
					_btnRemoveSelected1Gen.IsVisible = BooleanValueWrapper.FALSE;
				}

				if (_btnAddDocumentsGen != null
					&& _btnAddDocumentsGen.IsVisible.HasValue
					&& _btnAddDocumentsGen.IsVisible.Value.HasValue
					&& _btnAddDocumentsGen.IsVisible.Value.Value) {
					_btnAddDocumentsGen.IsVisible = BooleanValueWrapper.FALSE;
				}

				if (_btnUploadDocumentGen != null
					&& _btnUploadDocumentGen.IsVisible.HasValue
					&& _btnUploadDocumentGen.IsVisible.Value.HasValue
					&& _btnUploadDocumentGen.IsVisible.Value.Value) {
					_btnUploadDocumentGen.IsVisible = BooleanValueWrapper.FALSE;
				}

				if (_btnSignAllGen != null
					&& _btnSignAllGen.IsVisible.HasValue
					&& _btnSignAllGen.IsVisible.Value.HasValue
					&& _btnSignAllGen.IsVisible.Value.Value) {
					_btnSignAllGen.IsVisible = BooleanValueWrapper.FALSE;
				}

				if (_btnSignSelectedGen != null
					&& _btnSignSelectedGen.IsVisible.HasValue
					&& _btnSignSelectedGen.IsVisible.Value.HasValue
					&& _btnSignSelectedGen.IsVisible.Value.Value) {
					_btnSignSelectedGen.IsVisible = BooleanValueWrapper.FALSE;
				}
			}
		}
		#endregion

		#region Internal Comments
		protected override ActionResult AddInternalCommentInternal() {
			// Empty text adds nothing and renders nothing.
			if (String.IsNullOrEmpty(AddInternalCommentcommentValue)) {
				return new EmptyResult();
			} 
			if (!Model.CurrentDossier.Value.UserInternalComments.HasValue) {
				Model.CurrentDossier.Value.UserInternalComments.Value = new NodeBase<InternalCommentsModelValueNode>();
			}

			var comment = new InternalCommentsModelValueNode();
			comment.Value = new InternalCommentsModel();
			// The owner fields come from the current user context, and the timestamp is taken in
			// UTC.
			comment.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
			comment.Value.OwnerCompanyCode.Value = this.CurrentUserContext.CurrentCompanyCode;
			comment.Value.OwnerName.Value = this.CurrentUserContext.DisplayName;

			comment.Value.UserComment.Value = AddInternalCommentcommentValue;
			comment.Value.ExecutionDate.Value = DateTime.UtcNow;

			Model.CurrentDossier.Value.UserInternalComments.Value.AddChildNode(comment);
			// The dossier is persisted after the comment is added; then the input is cleared and
			// the comments fieldset is rendered again.
			Model.CurrentDossier.Value.Persist();

			Model.PerformerComment.Value = null;

			InitializeInternalCommentsFsElement();

			using (var writer = CreateHtmlTextWriter()) {
				_fdsInternalCommentsFs.Render(writer);
			}
			return new EmptyResult();
		}

		protected override ActionResult EditCommentInternal() {
			// Loads the chosen comment's text into the editor and stores its id, so Confirm knows
			// which comment to update. An id that matches no comment throws.
			Model.PerformerComment.Value = Model.CurrentDossier.Value.UserInternalComments.Value.Where(o => o.Value.Id.Value == EditCommentId).FirstOrDefault().Value.UserComment.Value;
			Model.PerformerCommentId.Value = EditCommentId;

			InitializeInternalUserCommentElement();
			InitializeInternalCommentButtonsElement();

			using (var writer = CreateHtmlTextWriter()) {
				_txaInternalUserComment.Render(writer);
				_divInternalCommentButtons.Render(writer);
			}
			return new EmptyResult();
		}

		protected override ActionResult ConfirmInternalCommentInternal() {
			if (String.IsNullOrEmpty(ConfirmInternalCommentcommentValue)) {
				return new EmptyResult();
			}

			// Updates the text and timestamp of the comment with the given id, then sorts the
			// comments newest first, which moves the edited one to the top. The editor text and id
			// are cleared afterwards.
			var comment = Model.CurrentDossier.Value.UserInternalComments.Value.Where(o => o.Value.Id.Value == ConfirmInternalCommentcommentId).FirstOrDefault();
			comment.Value.UserComment.Value = ConfirmInternalCommentcommentValue;
			comment.Value.ExecutionDate.Value = DateTime.UtcNow;

			Model.CurrentDossier.Value.UserInternalComments.Value.OrderChildNodesByDescending(o => o.Value.ExecutionDate.Value);
			Model.PerformerComment.Value = null;
			Model.PerformerCommentId.Value = null;
			
			InitializeInternalCommentsFsElement();

			using (var writer = CreateHtmlTextWriter()) {
				_fdsInternalCommentsFs.Render(writer);
			}
			return new EmptyResult();
		}

		protected override ActionResult CancelInternalCommentInternal() {
			// Clears the editor state and renders the empty editor together with its buttons.
			Model.PerformerComment.Value = null;
			Model.PerformerCommentId.Value = null;
			
			InitializeInternalUserCommentElement();
			InitializeInternalCommentButtonsElement();

			using (var writer = CreateHtmlTextWriter()) {
				_txaInternalUserComment.Render(writer);
				_divInternalCommentButtons.Render(writer);
			}
			return new EmptyResult();
		}
		#endregion

	}
}
