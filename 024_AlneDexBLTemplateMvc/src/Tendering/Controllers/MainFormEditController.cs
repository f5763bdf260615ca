/*
 * Edits a tendering main form that holds an embedded DataSheetManager questionnaire, mapping the
 * generated base's step, document, approval-area and task-key hooks onto this controller's model.
 * Three actions use it: Save, Open and Close. Save and Close first push the JSON business-item and
 * price-list values into the questionnaire controller and save them. Open and Close then call the
 * tendering service and copy the returned division and action back into the model. After Open and
 * Close, RefresPageElements rerenders the toolbars, the comments row and the questionnaire
 * fieldset into HTML text writers so the page can be updated in place.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using AlneDex.CommonBusiness.Models;
using AlneDex.DataSheetManager.DataSheet.ViewModels;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.DataSheetManager.DataSheet.Models;
using System.Web.Mvc;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers;

public class MainFormEditController : MainFormEditControllerGenerated
{
    public override StepMetaDataModel CurrentStep { get => Model.CurrentStep.Value; set => Model.CurrentStep.Value = value; }

    public override IProcedureDocumentModel CurrentDocument => Model.CurrentReply.Value;

    protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea => _divApprovalArea;

    /// <summary>
    /// The setter copies only the inner Value into the model's existing node rather than replacing
    /// the node. A null argument therefore throws.
    /// </summary>
    public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
    {
        get
        {
            return Model.TaskApprovalModelKey;
        }

        set
        {
            Model.TaskApprovalModelKey.Value = value.Value;
        }
    }

    /// <summary>
    /// Each read builds a new list whose only element is the main form table, so only that table is
    /// offered for printing.
    /// </summary>
    public override Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> PrintElements => new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() { _frmMainFormTblMainTable };

    public override string GetInitActionName()
    {
        return Model.InitAction.ToString();
    }

    /// <summary>
    /// The toolbars are refreshed first. Then the questionnaire controller's flat-tree flag, its
    /// model key and this model's questionnaire key are all cleared before
    /// RefreshDataSheetFlatTreeRowModels runs, so the rows are rebuilt against cleared state
    /// instead of the cached tree.
    /// </summary>
    public override void RefresPageElements()
    {
        RefreshToolbar();
        DataSheetManagerController controller = GetQuestionnaireController();
        controller.Model.FlatTreeInitialized.Value = false;
        controller.ModelKey = null;
        Model.QuestionnaireModelKey.Value = null;
        controller.RefreshDataSheetFlatTreeRowModels();

        InitializeRowCommentsElement();
        // The questionnaire fieldset is created only if it does not exist yet, because it must be
        // non-null before the Render call below.
        if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest == null)
        {
            InitializeMainFormMainTableRow2Cell1ContentMainCell1QuestElement();
        }

        using (HtmlTextWriter sw = CreateHtmlTextWriter())
        {
            WriteRow(sw, _trRowComments);

            //FORCING RENDER OF CHANGE IN SPECIFIC CONTROLLER
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1FdsQuest.Render(sw);
        }
    }

    /// <summary>
    /// Rebuilds both toolbars, then runs the OnAfterInitializeElements hook so its adjustments
    /// apply to the new toolbars before both are rendered into one writer.
    /// </summary>
    private void RefreshToolbar()
    {
        //REFRESH TOOLBAR
        InitializeMainFormMainTableRow1Cell1ToolBarElement();
        InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
        OnAfterInitializeElements();

        //RENDER
        using (HtmlTextWriter sw = CreateHtmlTextWriter())
        {
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(sw);
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.Render(sw);
        }
    }

    /// <summary>
    /// Returns true on every path that completes. The callers' success branches therefore run
    /// whenever SaveDataSheetViewModel does not throw.
    /// </summary>
    private bool SaveViewModel(string JSONBusinessItemValues, string JSONPriceListLineValues)
    {
        DataSheetManagerController controller = GetQuestionnaireController();
        controller.Model.JSONBusinessItemValues.Value = JSONBusinessItemValues;
        controller.Model.JSONPriceListLineValues.Value = JSONPriceListLineValues;
        controller.SaveDataSheetViewModel();
        return true;
    }


    #region OverridableMethods

    protected override ActionResult SaveInternal()
    {
        if (SaveViewModel(SaveViewModelsDataJSONStringBusinessItemValues, SaveViewModelsDataJSONPricelistLineValues))
        {
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, BuildGenericSuccessMessage("Global.Actions.Form", "Form", 5));
        }
        return new EmptyResult();
    }

    /// <summary>
    /// Both the division Id and the EnvelopeId must have values, because reading .Value.Value on an
    /// empty nullable throws. CloseModal is returned whether or not the save branch ran.
    /// </summary>
    protected override ActionResult CloseQuestionnaireInternal(FormCollection frm)
    {
        if (SaveViewModel(CloseQuestionnaireViewModelsDataJSONStringBusinessItemValues, CloseQuestionnaireViewModelsDataJSONPricelistLineValues))
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.CloseMainFormInEditionRequestMessage req =
                    new AlneDex.BLTemplate.Services.Contracts.Tendering.CloseMainFormInEditionRequestMessage(CurrentUserContext)
                    {
                        DivisionId = Model.CurrentReplyDivision.Value.Id.Value.Value,
                        InboxEnvelopeId = Model.EnvelopeId.Value.Value,
                        Note = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.NoteInEdition.Value)
                    };
                var resp = client.CloseMainFormInEdition(req);
                Model.CurrentReplyDivision.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform((AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModel)null, resp.Division);
                Model.ActionInEdition.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeActionModel)null, resp.AddedAction);
                // The note is replaced only when the service reports an added note. Otherwise the
                // note that was sent stays in the model.
                if (resp.AddedNote != null)
                {
                    Model.NoteInEdition.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModel)null, resp.AddedNote);
                }
            }

            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, TenderingMessages.MainFormEditCloseQuestionnaireSuccess.Value);


            RefresPageElements();
        }

        return CloseModal();
    }



    /// <summary>
    /// Unlike Close, this action saves no questionnaire values and sends no note. It returns an
    /// empty result instead of closing a modal, and it has the same division and envelope id
    /// preconditions.
    /// </summary>
    protected override ActionResult OpenQuestionnaireInternal()
    {
        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
        {

            AlneDex.BLTemplate.Services.Contracts.Tendering.OpenMainFormForEditionRequestMessage req =
                new AlneDex.BLTemplate.Services.Contracts.Tendering.OpenMainFormForEditionRequestMessage(CurrentUserContext)
                {
                    DivisionId = Model.CurrentReplyDivision.Value.Id.Value.Value,
                    InboxEnvelopeId = Model.EnvelopeId.Value.Value
                };
            var resp = client.OpenMainFormForEdition(req);
            Model.CurrentReplyDivision.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform((AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModel)null, resp.Division);
            Model.ActionInEdition.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeActionModel)null, resp.AddedAction);
        }

        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, TenderingMessages.MainFormEditOpenQuestionnaireSuccess.Value);

        RefresPageElements();

        return new EmptyResult();
    }

    #endregion
}
