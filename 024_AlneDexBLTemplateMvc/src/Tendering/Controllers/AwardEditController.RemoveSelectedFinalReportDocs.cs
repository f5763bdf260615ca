/*
 * Removes final-report documents through the tendering service, then trims the controller's model
 * to match, and handles creating a preliminary report. RemoveFRDocumentInternal checks that the
 * requested id belongs to a document in the model and passes it as a one-item list to
 * RemoveSelectedFinalReportDocs. That method calls the service. Only on success does it delete
 * matching nodes from the document list, the current report's id list and the selection list, then
 * decide whether the report and the created flag stay and which area to re-render.
 * CreateNewPreliminaryReportInternal toggles an enable flag, saves, and renders the preliminary
 * report table.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Cookies;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;
using System.Web.UI;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.SOA.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.Common.Services;
using AlneDex.Mvc.Community.Configuration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
	{

		/// <summary>
		/// Nothing in the model changes unless the service reports success, and a failed call
		/// returns with no message. Model.CurrentFinalReport must already carry a unique
		/// identifier, because its value is read without a check.
		/// </summary>
		private void RemoveSelectedFinalReportDocs(CustomList<long> idsToRemove)
		{
			using (var tenderingsServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				var req = new AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveFinalReportDocumentsRequestMessage(this.CurrentUserContext)
				{
					DocumentsToRemove = new CustomListDataContract<long>(idsToRemove),
					FinalReportUniqueIdentifier = Model.CurrentFinalReport.Value.UniqueIdentifier.Value
				};

				var resp = tenderingsServiceClient.RemoveFinalReportDocuments(req);

				if (resp.Success)
				{
					DocumentModelValueNode node = null;
					Int64ValueNode longNode = null;
					foreach (var docId in idsToRemove)
					{
						// FirstOrDefault tolerates duplicate ids in the document list, whereas the
						// SingleOrDefault lookups below throw if one list holds the same id twice.
						node = Model.FinalReportDocuments.Value.FirstOrDefault(o => o.Value.Id.Value.Value == docId);
						if (node != null)
						{
							Model.FinalReportDocuments.Value.RemoveChildNode(node);
						}
						if (Model.CurrentFinalReport.Value.DocumentsIds.Value != null)
						{
							// An id already missing from a list is skipped, so an id absent from
							// the model leaves that list untouched.
							longNode = Model.CurrentFinalReport.Value.DocumentsIds.Value.Where(o => o.HasValue && o.Value.Value == docId).SingleOrDefault();
							if (longNode != null)
							{
								Model.CurrentFinalReport.Value.DocumentsIds.Value.RemoveChildNode(longNode);
							}
						}
						if (Model.SelectedFRDocumentsIds.HasValue && Model.SelectedFRDocumentsIds.Value.ChildNodesCount > 0)
						{
							longNode = Model.SelectedFRDocumentsIds.Value.Where(o => o.HasValue && o.Value.Value == docId).SingleOrDefault();
							if (longNode != null)
							{
								Model.SelectedFRDocumentsIds.Value.RemoveChildNode(longNode);
							}
						}
					}

					// This runs only when the document list is present and has no children,
					// meaning the last final-report document was just removed; the preliminary
					// report's URI is then cleared.
					if (Model.FinalReportDocuments.HasValue && Model.FinalReportDocuments.Value.ChildNodesCount <= 0)
					{
						Model.CurrentPreliminaryReport.Value.PreliminarReportUri.Value = null;
					}

					// The current final report is taken out of the award's list by unique
					// identifier once no documents remain in it; SingleOrDefault throws if two
					// entries share that identifier.
					var finalReport = Model.CurrentAward.Value.FinalReports.Value.SingleOrDefault(o => o.HasValue && o.Value.UniqueIdentifier.Value == Model.CurrentFinalReport.Value.UniqueIdentifier.Value);
					// A document list with no value counts as empty here, so the report is also
					// dropped in that case. The check above required the list to have a value.
					if (finalReport != null && !(Model.FinalReportDocuments.HasValue && Model.FinalReportDocuments.Value.Any()))
					{
						Model.CurrentAward.Value.FinalReports.Value.RemoveChildNode(finalReport);
					}
					// The flag goes false when no reports remain or none is active. For example,
					// two remaining reports that are both inactive give a count of 0. Nothing here
					// sets it back to true.
					if (Model.CurrentAward.Value.FinalReports.Value.ChildNodesCount == 0 || Model.CurrentAward.Value.FinalReports.Value.Count(o => o.Value.IsActive.Value.Value) == 0)
					{
						Model.FinalReportCreated.Value = false;
					}
					AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.SUCCESS, BuildGenericSuccessMessage("Global.Actions.FinalReport", "Final Report"));
					// A non-empty list refreshes only the grid; otherwise the whole final-report
					// area is re-rendered, since the report itself may have been removed above.
					if (Model.FinalReportDocuments.HasValue && Model.FinalReportDocuments.Value.Any())
					{
						RefreshFinalReportDocumentsGrid();
					}
					else
					{
						RefreshFinalReportArea();
					}
				}
			}
		}
		protected override ActionResult RemoveFRDocumentInternal()
		{
			if (RemoveFRDocumentId != null)
			{
				if (RemoveFRDocumentId != null && Model.FinalReportDocuments.HasValue)
				{
					DocumentModelValueNode attDocumentNode = Model.FinalReportDocuments.Value.FirstOrDefault(o => o.Value.Id.Value.Value == RemoveFRDocumentId.Value);
					// The id must match a document node that has a value; otherwise no service
					// call is made and an empty result is returned.
					if (attDocumentNode != null && attDocumentNode.HasValue)
					{
						RemoveSelectedFinalReportDocs(new CustomList<long>() { RemoveFRDocumentId.Value });
					}
				}
			}

			return new EmptyResult();
		}
		protected override ActionResult CreateNewPreliminaryReportInternal(FormCollection frmData)
		{
			OnDocumentExecutedAction(MetaModelManager.AVAILABLE_ACTIONS.ACTION_CREATE_NEW_PRELIMINARY_REPORT);
			// A null flag stays null, while true and false swap on each call.
			Model.IsCreateNewPreliminaryReportActionEnabled.Value = Model.IsCreateNewPreliminaryReportActionEnabled.Value == null ? null : !Model.IsCreateNewPreliminaryReportActionEnabled.Value;
			Save(true, true, null);
			InitializePreliminaryReportSectionPreliminaryReportTableElement();
			using (var writer = CreateHtmlTextWriter())
			{
				// The table's markup is written through the writer from CreateHtmlTextWriter, and
				// the action returns EmptyResult rather than a view.
				_fdsPreliminaryReportSectionTblPreliminaryReportTable.Render(writer);
			}
			return new EmptyResult();
		}
	}
}
