/*
 * Fills three HTML page fields of the contract notice model from public file storage and adjusts
 * how several view elements are built. Before the download, each page field holds the id of its
 * stored file. The service returns the content, and each page is overwritten and flagged as filled
 * so later calls skip it. The flags then decide which page sections get their elements
 * initialized. Other overrides make every notice document visible, build a read-only extension
 * method radio group, prune hidden envelopes before the repeater is built, and redirect to the
 * access error page with a way back to the notice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ContractNoticeViewController
	{
		/// <summary>
		/// Downloads the HTML content of the pages kept as blobs in public file storage and updates the pages.
		/// </summary>
		private void DownloadAzureBlobHTMLContentAndUpdatePageHTML()
		{

			// Because && binds tighter than ||, each page is checked on its own: a download is
			// needed if any page is unflagged and has a non-empty value. For example, a filled
			// questionnaire plus an unfilled budget page holding id "x" gives true. Each flag is
			// read through .Value.Value, so every flag must hold a value here.
			bool shouldDownloadPages = !Model.QuestionnaireHTMLFilledFromPublicStorage.Value.Value &&
				!string.IsNullOrEmpty(Model.QuestionnaireHTML.Value) ||
				!Model.BudgetSettingsHTMLFilledFromPublicStorage.Value.Value &&
				!string.IsNullOrEmpty(Model.BudgetSettingsHTML.Value) ||
				!Model.EvaluationHTMLFilledFromPublicStorage.Value.Value &&
				!string.IsNullOrEmpty(Model.EvaluationHTML.Value);
			try
			{
				if (shouldDownloadPages)
				{
					// The response is declared outside the using block so the client is disposed
					// before the result is applied.
					GetHTMLContentFilesFromAzureStorageResponseMessage response = null;
					using (var tenderingServiceClient = new TenderingServiceClient())
					{
						// All three values are sent as they stand; only pages whose flag is still
						// false take the returned content.
						var serviceRequest = new GetHTMLContentFilesFromAzureStorageRequestMessage(CurrentUserContext);
						serviceRequest.QuestionnaireHTMLFileId = Model.QuestionnaireHTML.Value;
						serviceRequest.BudgetSettingsHTMLFileId = Model.BudgetSettingsHTML.Value;
						serviceRequest.EvaluationHTMLFileId = Model.EvaluationHTML.Value;
						response = tenderingServiceClient.GetHTMLContentFilesFromAzureStorage(serviceRequest);
					}

					if (response != null)
					{
						// A page is replaced only if it is unflagged and the service returned
						// non-empty content. Setting the flag keeps later calls from downloading
						// that page again.
						if (!Model.QuestionnaireHTMLFilledFromPublicStorage.Value.Value && !string.IsNullOrEmpty(response.QuestionnaireHTML))
						{
							Model.QuestionnaireHTML.Value = response.QuestionnaireHTML;
							Model.QuestionnaireHTMLFilledFromPublicStorage.Value = true;
						}
						if (!Model.BudgetSettingsHTMLFilledFromPublicStorage.Value.Value && !string.IsNullOrEmpty(response.BudgetSettingsHTML))
						{
							Model.BudgetSettingsHTML.Value = response.BudgetSettingsHTML;
							Model.BudgetSettingsHTMLFilledFromPublicStorage.Value = true;
						}
						if (!Model.EvaluationHTMLFilledFromPublicStorage.Value.Value && !string.IsNullOrEmpty(response.EvaluationHTML))
						{
							Model.EvaluationHTML.Value = response.EvaluationHTML;
							Model.EvaluationHTMLFilledFromPublicStorage.Value = true;
						}
					}
				}

				// Sections are initialized for every flagged page, including pages filled on an
				// earlier call, but not for pages whose download returned nothing.
				if (Model.QuestionnaireHTMLFilledFromPublicStorage.Value.Value)
				{
					this.InitializeSummaryTableRowCellContainerTableRow1Element();
				}

				if (Model.BudgetSettingsHTMLFilledFromPublicStorage.Value.Value)
				{
					this.InitializeContainerRow2Cell1FormBudgetSettingsRowElement();
				}

				if (Model.EvaluationHTMLFilledFromPublicStorage.Value.Value)
				{
					this.InitializeContainerRow2Cell1FormRowEvaluationCriteriaElement();
				}
			}
			catch (Exception exc)
			{
				// Errors from the service call and from the initializers are logged and passed on
				// to the caller.
				LogHelper.Instance.Error(exc);
				throw exc;
			}
		}

		public override void InitializeGridDocumentListElement()
		{
			// Each document in the notice's list is marked visible before the base builds the
			// grid. If the list or its document collection has no value, the base runs on the data
			// unchanged.
			if(Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.HasValue)
			{
				foreach(var doc in Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.Value)
				{
					doc.IsVisible = true;
				}
			}
			base.InitializeGridDocumentListElement();
		}

		public override void InitializeExtensionMethodFieldElement()
		{
			// The group is built only once; later calls leave the existing element untouched.
			if(this._rdbgExtensionMethodField == null)
			{
				this._rdbgExtensionMethodField = new MVCViewRadioButtonGroup()
				{
					Controller = this, Id = "rdbgExtensionMethodField", Name = "rdbgExtensionMethodField"
				};
				// The value node is read through a delegate, so it is taken from the model when
				// needed rather than when the element is built.
				this._rdbgExtensionMethodField.ValueNode = (delegate() {
					return this.Model.Auction.Value.ExtensionMethod;
				});
				// The group is disabled, so on this screen the extension method can be viewed but
				// not changed.
				this._rdbgExtensionMethodField.IsEnabled = false;
				this._rdbgExtensionMethodField.ParentElement = this._trAuctionSettingsRowTdExtensionMethodFieldCell;
				this._rdbgExtensionMethodField.AssociatedLabel = this._lblExtensionMethodLabel;
				// One radio button is made for each value in AuctionExtensionMethod. Each value is
				// converted by name from the marketplace enum to the tendering enum with
				// Enum.Parse, which throws if the tendering enum has no member with that name. The
				// button's value is the tendering enum's integer, and its text is looked up under
				// a screen code built from the member name.
				this._rdbgExtensionMethodField.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNode, AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract?>(this.Model.AuctionExtensionMethod, (delegate(AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNode itemExtensionMethodField) {
					var extensionMethodEnum = (AlneDex.Services.Community.Contracts.Tendering.ExtensionMethodEnumDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ExtensionMethodEnumDataContract), itemExtensionMethodField.Value.Value.ToString());
					return new MVCViewRadioButton()
					{
						Text = new TranslatorValueWrapper()
						{
							ScreenCode = "Marketplace.Eauctions.ExtensionMethodEnum." + extensionMethodEnum.ToString(), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.FieldValue, DefaultValue = new StringValueWrapper(extensionMethodEnum.ToString())
						}, Value = new StringValueWrapper(((int)extensionMethodEnum).ToString()), Checked = this.Model.Auction.Value.ExtensionMethod.HasValue && this.Model.Auction.Value.ExtensionMethod.Value.Equals(extensionMethodEnum)
					};
				}));
				// The node identifier and its label are attached only when an auction is present
				// and it has an extension method.
				if(this.Model.Auction.HasValue && this.Model.Auction.Value.ExtensionMethod != null)
				{
					var nodeIdRdbgExtensionMethodField = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.ExtensionMethod);
					nodeIdRdbgExtensionMethodField.Name = "rdbgExtensionMethodField";
					nodeIdRdbgExtensionMethodField.Label = new TranslatorValueWrapper()
					{
						ScreenCode = "BusinessLine.Tendering.ContractNoticeView.lblExtensionMethodLabel", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("Extension method:")
					};
					this.Model.Auction.Value.ExtensionMethod.NodeId = nodeIdRdbgExtensionMethodField;
				}
			}
		}
		/// <summary>
		/// Redirects to the acces error page that is set. 
		/// </summary>
		private void RedirectToAccessErrorPage()
		{
			using (var writer = CreateHtmlTextWriter())
			{
				var contractNoticeScreenLink = GetScreenLink("BusinessLine.Tendering.ContractNoticeView", "Index");
				// The return page points back to this screen for the current notice, for example
				// "{link}?notice={id}". It is passed to the access error screen as its ReturnPage
				// parameter.
				var returnPage = String.Format("{0}?notice={1}", contractNoticeScreenLink, Model.CurrentNotice.Value.UniqueIdentifier.Value);
				WriteRedirectToUrl(writer, String.Format("{0}?ReturnPage={1}", GetScreenLink("Common.Common.AccessErrorPage", "Index"), new UrlValueWrapper(returnPage)), true, false, false);
			}
		}
		public override void InitializeEnvelopeItemsRepeaterElement()
		{
			// Envelopes that end up hidden are removed from the model, not just hidden in the
			// view.
			if(this.Model.CurrentNotice.Value.RequiredEnvelopes != null && this.Model.CurrentNotice.Value.RequiredEnvelopes.HasValue)
			{
				CustomList<ContractEnvelopeModelValueNode> envelopesToRemove = new CustomList<ContractEnvelopeModelValueNode>();
				List<Task> executingTasks = new List<Task>();
				foreach(var item in this.Model.CurrentNotice.Value.RequiredEnvelopes.Value.ChildNodes)
				{
					var task = Task.Run(() =>
					{
						// Visibility is recomputed only for envelopes that have items; any other
						// envelope keeps its current IsVisible and is removed if that is false.
						if(item.Value.Items != null && item.Value.Items.HasValue)
						{
							item.IsVisible = IsContractEnvelopeModelValueNodeVisible(item);
						}

						if(!item.IsVisible)
						{
							lock(envelopesToRemove)
							{
								envelopesToRemove.Add(item);
							}
						}
					});

					executingTasks.Add(task);
				}

				// Envelope visibility is checked in parallel, one task per envelope. Removal waits
				// until every task has finished, because removing nodes while the loop still
				// enumerates ChildNodes would change the collection mid-iteration.
				// envelopesToRemove is filled from several threads at once, so each add takes its lock.
				Task.WaitAll(executingTasks.ToArray());
				foreach(var item in envelopesToRemove)
				{
					this.Model.CurrentNotice.Value.RequiredEnvelopes.Value.RemoveChildNode(item);
				}
				// The base repeater is built only if at least one visible envelope remains;
				// otherwise the element is left uninitialized.
				if(this.Model.CurrentNotice.Value.RequiredEnvelopes.Value.ChildNodes.Where(o => o.IsVisible).Count() > 0)
				{
					base.InitializeEnvelopeItemsRepeaterElement();
				}
			}
		}
	}
}
