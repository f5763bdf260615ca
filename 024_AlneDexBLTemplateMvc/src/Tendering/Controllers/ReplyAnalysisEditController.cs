/*
 * Customizes the generated reply-analysis edit screen. It exposes the current step, the reply
 * document and the approval key from the view model. Editing is turned off when the reply is only
 * viewed or has been invalidated by an amendment, and the counter-proposal button is hidden when
 * that action is unavailable. It also builds a zip export of the reply and applies document state
 * changes sent by postback. Several members call base.InitializeElements before they use the
 * generated element fields.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WebControls;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.DataSheet;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using AlneDex.Services.Marketplace.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
  public partial class ReplyAnalysisEditController : Generated.ReplyAnalysisEditControllerGenerated {
    /// <summary>
    /// CSSClass for ReplyAnalysis col state InTreatment
    /// </summary>
    protected const string STATE_REPLYANALYSIS_INTREATMENT_CSS = "ReplyAnalysisInTreatment";
    /// <summary>
    /// CSSClass for ReplyAnalysis col state Rejected
    /// </summary>
    protected const string STATE_REPLYANALYSIS_REJECTED_CSS = "ReplyAnalysisRejected";
    /// <summary>
    /// CSSClass for ReplyAnalysis col state Qualified
    /// </summary>
    protected const string STATE_REPLYANALYSIS_QUALIFIED_CSS = "ReplyAnalysisQualified";
    /// <summary>
    /// CSSClass for ReplyAnalysis col state Disqualified
    /// </summary>
    protected const string STATE_REPLYANALYSIS_DISQUALIFIED_CSS = "ReplyAnalysisDisqualified";
    /// <summary>
    /// CSSClass for ReplyAnalysis col state Finished
    /// </summary>
    protected const string STATE_REPLYANALYSIS_FINISHED_CSS = "ReplyAnalysisFinished";
    /// <summary>
    /// CSSClass for ReplyAnalysis col state Archived
    /// </summary>
    protected const string STATE_REPLYANALYSIS_ARCHIVED_CSS = "ReplyAnalysisArchived";
    /// <summary>
    /// CSSClass for ReplyAnalysis row default
    /// </summary>
    protected const string STATE_REPLYANALYSIS_DEFAULT_CSS = "ReplyAnalysisDefault";

    /// <summary>
    /// The current step of the procedure
    /// </summary>
    public override StepMetaDataModel CurrentStep {
      get {
        return Model.CurrentStep.Value;
      }
      set {
        Model.CurrentStep.Value = value;
      }
    }

    /// <summary>
    /// Returns the current document.
    /// </summary>
    /// <returns></returns>
    public override IProcedureDocumentModel CurrentDocument {
      get { return Model.CurrentReply.Value; }
    }

    /// <summary>
    /// The approval area from the view model.
    /// </summary>
    protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea {
      get {
        return _divApprovalArea;
      }
    }

    /// <summary>
    /// The process string for approval
    /// </summary>
    public override StringValueNode TaskApprovalModelKey {
      get {
        return Model.TaskApprovalModelKey;
      }
      set {
        // Only the inner value is copied into the model's existing node, so the model keeps its
        // own node instance. A null argument throws here because value.Value is read.
        Model.TaskApprovalModelKey.Value = value.Value;
      }
    }

    /// <summary>
    /// The elements to be printed
    /// </summary>
    public override CustomList<MVCViewElement> PrintElements {
      get {
        CustomList<MVCViewElement> result = new CustomList<MVCViewElement>();
        // Calls the base initializer directly, not the override below, so the view-only and
        // amendment disabling and the button visibility rules are not applied while building the
        // print list.
        base.InitializeElements();

        // Print order is the main cell, then questionnaire, attachments and evaluation. Each read
        // of the property builds a new list.
        result.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
        result.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRowTdCell1);
        result.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRowTdCell1);
        result.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1);

        return result;
      }
    }

    /// <summary>
    /// Returns the action name to be used for the current view's init action.
    /// </summary>
    /// <returns></returns>
    public override string GetInitActionName() {
      return Model.InitAction.ToString();
    }

    /// <summary>
    /// Re-renders only the toolbar and the remove and create buttons. The using block disposes the
    /// writer once all three have been written.
    /// </summary>
    public override void RefresPageElements() {
      InitializeElements();

      using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter()) {
        _tbToolBar.Render(htmlTextWriter);
        _btnRemoveSelectedGen.Render(htmlTextWriter);
        _btnCreateGen.Render(htmlTextWriter);
      }
    }

    /// <summary>
    /// Initializes the extra information label element.
    /// </summary>
    /// <param name="extraInformationColumn">The extra information column.</param>
    /// <param name="item">The item.</param>
    /// <param name="rowIdxGridAttachments">The row idx grid attachments.</param>
    /// <returns></returns>
    public override MVCViewSpan InitializeExtraInformationLabelElement(MVCViewElement extraInformationColumn, DocumentModelValueNode item, int rowIdxGridAttachments) {
      MVCViewSpan spanVisibilityWarning = base.InitializeExtraInformationLabelElement(extraInformationColumn, item, rowIdxGridAttachments);
      // The warning starts hidden whatever the base method decided. Only the tag check below can
      // show it again.
      spanVisibilityWarning.IsVisible = new BooleanValueWrapper(false);
      // If any link in the item, value, tags chain is null, the warning simply stays hidden.
      if (item != null && item.Value != null && item.Value.Tags != null && item.Value.Tags.Value != null) {
        // Tags are matched by comparing each tag name with the string form of
        // DocumentAddedByBuyerFromMessage. One matching tag is enough to show the warning.
        if (item.Value.Tags.Value.FirstOrDefault(t => t.Name.Value == (string)TagNameEnum.DocumentAddedByBuyerFromMessage) != null) {
          spanVisibilityWarning.IsVisible = new BooleanValueWrapper(true);
        }
      }

      return spanVisibilityWarning;
    }

    /// <summary>
    /// Initializes the elements.
    /// </summary>
    public override void InitializeElements() {
      // IsEnabled is decided before base.InitializeElements runs, so the base call already sees
      // the disabled flag.
      if (Model.CurrentPerspective == ReplyAnalysisEditPerspectiveEnum.ViewReply ) {
        Model.IsEnabled = false;
      } else if (Model.CurrentReply.Value.InvalidatedByAmendment != null && Model.CurrentReply.Value.InvalidatedByAmendment.Value != null && Model.CurrentReply.Value.InvalidatedByAmendment.Value.Value) {
        Model.IsEnabled = false;
      }

      base.InitializeElements();

      UpdateButtonsVisibility();
      // The button is hidden only when the flag is known and false. A null flag leaves whatever
      // visibility UpdateButtonsVisibility and the base set.
      if (Model.IsCreateCounterProposalActionAvailable != null && Model.IsCreateCounterProposalActionAvailable.Value != null && _btnCreateCounterProposal != null) {
        if (!(bool)Model.IsCreateCounterProposalActionAvailable.Value) {
          this._btnCreateCounterProposal.IsVisible = BooleanValueWrapper.FALSE;
        }
      }
     
    }

    /// <summary>
    /// global Saves the documents
    /// </summary>
    /// <param name="frmData"></param>
    /// <returns></returns>
    protected override ActionResult ExportAllInternal(FormCollection frmData) {
      // Only ArchiveClientException is caught: it is logged and a generic error is shown in the
      // message panel. Other exceptions propagate, and an EmptyResult is returned after a success
      // or a caught archive error.
      try {
        ExportAll();
      } catch (ArchiveClientException archiveClientException) {
        LogHelper.Instance.Error(archiveClientException);
        AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);

      }
      return new EmptyResult();
    }

    private void ExportAll() {
      // The zip name is the reply identifier with dots turned into underscores plus a UTC
      // timestamp. For example, "A.1" becomes "A_1_" followed by yyyyMMddHHmmss and ".zip".
      string reference = Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_") + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";
      // These three lists are parallel: index i in each describes the same file, so every addition
      // must touch all three together.
      CustomList<string> guids = new CustomList<string>();
      CustomList<string> keyLocations = new CustomList<string>();
      CustomList<string> filenames = new CustomList<string>();

      base.InitializeElements();
      // The main table is switched to rendering mode before printing, so the PDF is produced from
      // the rendered form of the page.
      _frmMainFormTblMainTable.ViewMode = MVCViewElementViewMode.RenderingMode;
      // This instance is replaced by the out argument of PrintRequestToFile. Only the returned
      // model's file id, key location and name are used.
      DocumentModel documentModel = new DocumentModel();
      PrintRequestToFile(Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_") + ".pdf", Model.CurrentReply.Value.Reference.Value, out documentModel);
      guids.Add(documentModel.FileId);
      keyLocations.Add(documentModel.KeyLocation);
      filenames.Add(documentModel.Name);

      // Attachments come after the PDF, so the rendered reply is always the first entry of the
      // download.
      foreach (var item in Model.Attachments.Value.ChildNodes) {
        guids.Add(item.Value.FileId.Value);
        keyLocations.Add(item.Value.KeyLocation.Value);
        filenames.Add(item.Value.Name.Value);
      }

      AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController dataSheetManager = GetQuestionnaireController();
      AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetExportPriceListToExcelResponseMessage exportResult;
      // Price lists are exported only when the reply has divisions with children. Empty divisions
      // are skipped.
      if (Model.ReplyDivisions.HasValue && Model.ReplyDivisions.ChildNodesCount > 0) {
        foreach (var division in Model.ReplyDivisions) {
          if (division.ChildNodesCount > 0) {
            // The counter restarts at 1 for each division and advances only on a successful
            // export. For example, if the second of three questionnaires fails, the files end in
            // _1 and _2.
            int loptItemCounter = 1;
            foreach (var questionnaire in division) {
              exportResult = dataSheetManager.ExportPriceListToExcel(questionnaire.Value.Id.Value.Value);
              // A null result or one carrying messages is skipped without logging. A result
              // flagged with errors is logged as a warning only when it has message items.
              if (exportResult != null && !exportResult.HasMessages) {
                if (exportResult.ErrorsDuringExport == false) {
                  guids.Add(exportResult.ExportedFileId);
                  // Exported price lists are given the key location "Temp", unlike the PDF and
                  // attachments, which keep their own key locations.
                  keyLocations.Add("Temp");
                  // The file extension comes from the user's export format, so the suffix follows
                  // whatever that setting holds.
                  filenames.Add(string.Format("{0}.{1}", (Model.CurrentReply.Value.UniqueIdentifier + "_" + loptItemCounter.ToString()), CurrentUserContext.ExportFormat.ToString()));
                  loptItemCounter++;
                } else if (exportResult.Messages != null && exportResult.Messages.Items != null && exportResult.Messages.Items.Count > 0) {
                  LogHelper.Instance.Warn("DataSheetExportPriceListToExcel " + Model.CurrentReply.Value.UniqueIdentifier.Value + ":  " + String.Join(", ", exportResult.Messages.Items.ToList()));
                }
              }
            }
          }

        }
        
      }
      
      // All collected files, in list order, are handed to DownloadFileList under the zip name
      // built above.
      DownloadFileList(guids, keyLocations, filenames, reference);
    }

    /// <summary>
    /// Changes the state of the proposta
    /// </summary>
    /// <param name="frmData"></param>
    /// <returns></returns>
    protected override ActionResult ChangeDocStateInternal(FormCollection frmData) {
      // The new state is taken verbatim from PostBackArguments, with no check here. The same value
      // is then passed to OnDocumentChangedState, and a success message naming the reply analysis
      // definition is shown.
      Model.CurrentReply.Value.State.Value = PostBackArguments;
      OnDocumentChangedState(PostBackArguments);
      AddMessageToPanel(MessageType.Info, BuildEntitiesSuccessMessages(TenderingMetaModel.Instance.ReplyAnalysisDefinition.Value.MetaModelCompleteName()));

      return new EmptyResult();
    }
  }
}
