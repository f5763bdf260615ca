/*
 * Builds the button row at the foot of the award edit form for adding notes and non-compliances to
 * a qualification item, and defines the hooks that vary text by the active perspective. Every
 * element lives in a cached field that its Initialize method fills only while the field is null,
 * so repeated calls reuse the same instance. Each container method builds its children first and
 * then adds the now-filled fields to its ChildElements, giving the chain cell, then button div,
 * then Confirm and Cancel buttons. CleanElements nulls these cached fields so that the next
 * initialization pass rebuilds the whole tree.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Data;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {

        #region RenderElement

        /// <summary>
        /// Creates the second cell of the main table's second row and hangs the button div beneath
        /// it; it does nothing if the cell already exists.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Cell2Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 == null)
            {
                // ParentElement reads the row field as it stands at this moment, so the row must
                // be initialized before this runs or the cell gets a null parent.
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2_tdCell2",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2,
                };
                // The collection is created before any child is added, so the cell starts with no
                // children even when the method is reached through an override.
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer runs before the Add so that the field being added is no
                // longer null; if the order were swapped, a null entry would go into the
                // collection.
                this.InitializeRenderElementRow1Cell1MainTableRow2Cell2ButtonsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
            }
        }
        #endregion

        #region RenderElementMainTableRow2Cell2Buttons

        /// <summary>
        /// Builds the div that holds the action buttons; the CSS class comes from a fixed string
        /// wrapper and is read once through Value.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Cell2ButtonsElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = @"tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons",
                    CssClass = (new StringValueWrapper("FenlalioButtonLine")).Value,
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2,
                };
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Confirm is added before Cancel, which fixes their order in ChildElements; both
                // use pull-right, so their order on screen also depends on that float.
                this.InitializeConfirmApproveButtonElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnConfirmApproveButton);
                this.InitializeCloseGenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCloseGen);
            }
        }
        #endregion

        #region ConfirmApproveButton

        /// <summary>
        /// Builds the Confirm button, which posts back to the Confirm action through Ajax while
        /// blocking the form.
        /// </summary>
        public virtual void InitializeConfirmApproveButtonElement()
        {
            if (_btnConfirmApproveButton == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same caption.
                StringValueWrapper __title = (new StringValueWrapper("Confirm "));
                _btnConfirmApproveButton = new MVCViewButton(@"BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.btnConfirmApproveButton")
                {
                    Controller = this,
                    Id = @"btnConfirmApproveButton",
                    CssClass = (new StringValueWrapper("btn btn-main btn-sm pull-right")).Value,
                    IsVisible = (new DelegateValueWrapper<bool?>(delegate()
                    {
                        // The button shows only while the current award's base state is New; for
                        // example, an award in any other state hides it. The delegate dereferences
                        // Model.CurrentAward.Value and its BaseState, so these must be set by the
                        // time the delegate runs.
                        return (bool?) (this.Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.New);
                    })),
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons,
                    HelpText = __title,
                    Title = __title,
                    Text = __title,
                };
                // This applies only when the text is a format wrapper; for any other wrapper no
                // data-sentencevalues attribute is written.
                if (_btnConfirmApproveButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper formatSentence = (StringFormatValueWrapper) _btnConfirmApproveButton.Text;
                    // Each format value becomes an entry with an empty Key, and a value that has
                    // none becomes an empty string; for example, one value holding "A" and one
                    // unset give [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach (IValueWrapper<string> sentenceValue in formatSentence.Values)
                        sentenceValues.Add(new { Key = String.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : String.Empty)});
                    // The list is serialized into an HTML attribute so that client script can read
                    // the sentence values from the button's markup.
                    _btnConfirmApproveButton.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // BypassFormSubmit is false, so the click submits the form to this controller's
                // Confirm action in the current area, using Ajax and blocking the form while the
                // request is pending.
                _btnConfirmApproveButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The button is passed to GetServiceActionConfiguration under the key for this
                // screen's Confirm action.
                this.GetServiceActionConfiguration(new String[] {"AddNoteAndNonComplianceToQualificationItemSupport.Confirm" }, _btnConfirmApproveButton);
            }
        }
        #endregion

        #region CloseGen

        /// <summary>
        /// Builds the Cancel button the same way as Confirm, except it has no visibility condition
        /// and posts to CloseAndRefresh.
        /// </summary>
        public virtual void InitializeCloseGenElement()
        {
            if (_btnCloseGen == null)
            {
                StringValueWrapper __title = (new StringValueWrapper("Cancel"));
                _btnCloseGen = new MVCViewButton(@"BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.btnCloseGen")
                {
                    Controller = this,
                    Id = @"btnCloseGen",
                    CssClass = (new StringValueWrapper("btn btn-link HeaderUnderline pull-right")).Value,
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons,
                    HelpText = __title,
                    Title = __title,
                    Text = __title,
                };
                if (_btnCloseGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper formatSentence = (StringFormatValueWrapper) _btnCloseGen.Text;
                    foreach (IValueWrapper<string> sentenceValue in formatSentence.Values)
                        sentenceValues.Add(new { Key = String.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : String.Empty)});
                    _btnCloseGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Cancel also submits the form rather than bypassing it, so the fields' current
                // values go with the CloseAndRefresh request.
                _btnCloseGen.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CloseAndRefresh",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The button is passed to GetServiceActionConfiguration under the key for this
                // screen's CloseAndRefresh action.
                this.GetServiceActionConfiguration(new String[] {"AddNoteAndNonComplianceToQualificationItemSupport.CloseAndRefresh" }, _btnCloseGen);
            }
        }
        #endregion

        /// <summary>
        /// Runs the base initialization, then builds the main form tree, then calls the
        /// after-initialization hook; the hook is last, so overrides see a fully built tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Perspective hook for placeholder values keyed by element; the switch lists Default,
        /// AddNote and AddNoteAndCompliances, but no branch assigns, so every perspective, listed
        /// or not, yields null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // Reads the perspective from the model, so Model must be set before any of these
            // placeholder hooks runs.
            switch (this.Model.CurrentPerspective_AddNoteAndNonComplianceToQualificationItem)
            {
                case AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.Default:
                    break;
                case AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.AddNote:
                    break;
                case AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.AddNoteAndCompliances:
                    break;
            }
            // A null result leaves the element's placeholder value unset for this key; an override
            // can return a wrapper for a given perspective instead.
            return result;
        }

        /// <summary>
        /// Same perspective switch for help text; it returns null in every case unless overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_AddNoteAndNonComplianceToQualificationItem)
            {
                case AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.Default:
                    break;
                case AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.AddNote:
                    break;
                case AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.AddNoteAndCompliances:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Same perspective switch for tooltips; it returns null in every case unless overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_AddNoteAndNonComplianceToQualificationItem)
            {
                case AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.Default:
                    break;
                case AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.AddNote:
                    break;
                case AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.AddNoteAndCompliances:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Drops every cached element reference listed here, from the main form down to the two
        /// buttons, so each null-checked Initialize method will construct a fresh element on its
        /// next call.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clearing the form and the table containers along with their descendants keeps the
            // tree consistent, because a kept child would still point its ParentElement at a
            // discarded parent.
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsAssessmentItems = null;
            _tblAllInboxNonCompliances = null;
            _tblAllInboxNonCompliancesTrInboxHeader = null;
            _tblAllInboxNonCompliancesTrInboxHeaderTdInboxDescription = null;
            _spnInboxDescriptionGen = null;
            _tblAllInboxNonCompliancesTrInboxHeaderTdInboxNotes = null;
            _spnInboxJustificationGen = null;
            _tblAllInboxNonCompliancesTrInboxHeaderTdInboxUserCol = null;
            _spnInboxWhoAddedGen = null;
            _tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveCol = null;
            _tblAllInboxNonCompliancesTrInboxHeaderTdInboxRemoveColSpnInboxRemove = null;
            _brkInboxBreak = null;
            _fdsAllNonCompliancesRegion = null;
            _lblNoNonCompliances = null;
            _tblAllNonCompliances = null;
            _tblAllNonCompliancesTrHeader = null;
            _tblAllNonCompliancesTrHeaderTdDescription = null;
            _spnDescriptionGen = null;
            _tblAllNonCompliancesTrHeaderTdNotes = null;
            _spnJustificationGen = null;
            _tblAllNonCompliancesTrHeaderTdUserCol = null;
            _spnWhoAddedGen = null;
            _tblAllNonCompliancesTrHeaderTdRemoveCol = null;
            _tblAllNonCompliancesTrHeaderTdRemoveColSpnRemove = null;
            _fdsSearchRegion1P2Gen = null;
            _fdsSearchRegion1P2GenTblSearchTable = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1 = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = null;
            _lblNoncomplianceTypeGen = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = null;
            _selNonComplianceType = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 = null;
            _trOtherNonComplianceRow = null;
            _trOtherNonComplianceRowTdCell1 = null;
            _lblOtherTypeGen = null;
            _trOtherNonComplianceRowTdCell2 = null;
            _txaOtherType1Gen = null;
            _trOtherNonComplianceRowTdCell3 = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow3 = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1 = null;
            _lblJustification1Gen = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2 = null;
            _txaNotes2Gen = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell3 = null;
            _fdsFieldsetAllNotes = null;
            _lblNoNotes = null;
            _fdsAddNotesRegion = null;
            _tblNotesTable = null;
            _tblNotesTableTrRow3 = null;
            _tblNotesTableTrRow3TdCell1 = null;
            _txaInputText = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;
            // The buttons are cleared with their div, so a rebuild creates new buttons and adds
            // their triggers again; without this, the old button instances would be reused.
            _btnConfirmApproveButton = null;
            _btnCloseGen = null;
        }
    }
}
