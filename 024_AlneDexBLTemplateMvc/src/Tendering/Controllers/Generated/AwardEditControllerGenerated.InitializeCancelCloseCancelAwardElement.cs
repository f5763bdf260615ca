/*
 * Builds, once each, the view-element objects for two dialogs on the award edit page: the actions
 * of the cancel-award dialog, and a modal dialog confirming a preliminary report without scores.
 * Each Initialize method checks its backing field for null, creates the element with its id, CSS
 * class, parent and texts, attaches click triggers where needed, and registers it through
 * AddViewElementInstance under a string key. The preliminary-report dialog is built top-down:
 * dialog, then table, row, cell, warning div and message spans. Each parent assigns its own field
 * before calling its child's initializer, so the child's ParentElement points at a live parent.
 * The parent then adds the child's field to one of its collections.
 */
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Config;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Resources = Fenlalio.CommonLibrary.MvcLib.Properties.Resources;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.MVC;
using AlneDex.ReferenceData.Mvc.Client;
/// <summary>
/// The Tendering NameSpace
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// This class is the base class for a generated Controller.
    /// </summary>
    /// <remarks>Contains methods necessary for Controller to comply to the MVC Architecture.
    /// Should NOT be manualy changed</remarks>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {
        /// <summary>
        /// Initialyzes the CancelCloseCancelAward Element
        /// </summary>
        public virtual void InitializeCancelCloseCancelAwardElement() {
            // The null guard means repeated calls neither rebuild the link nor register it again,
            // and it adds no second click trigger.
            if (_lnkCancelCloseCancelAward == null) {
                // ParentElement takes whatever _mdboxCancelAwardDialog holds right now, so it is
                // null unless the cancel-award dialog was initialized before this method runs.
                _lnkCancelCloseCancelAward 
                    = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkCancelCloseCancelAward") { Controller = this, Id = "lnkCancelCloseCancelAward", CssClass = "Underline", ParentElement = _mdboxCancelAwardDialog, HelpText = new StringValueWrapper(@"Cancel"), Title = new StringValueWrapper(@"Cancel"), Text = new StringValueWrapper(@"Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // The branch only runs when Text is a StringFormatValueWrapper. It turns each
                // format argument into an object with an empty __format and the argument's value,
                // or an empty string when the argument has no value. The list is then serialized
                // into the data-sentencevalues HTML attribute. For example, arguments "A" and an
                // unset one give two entries: __value "A" and __value "".
                if (_lnkCancelCloseCancelAward.Text is StringFormatValueWrapper){
                    List<object> __formatInfo = new List<object>();
                    StringFormatValueWrapper __formatValue = (_lnkCancelCloseCancelAward.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __format in __formatValue.Values)
                            __formatInfo.Add(new {__format = string.Empty, __value = __format.HasValue ? __format.Value : string.Empty});
                    _lnkCancelCloseCancelAward.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(__formatInfo);
                }
                // Clicking only calls the client-side CloseModalDialog function, passing the link
                // itself as the first argument. No trigger posts to the server, so cancelling just
                // closes the dialog.
                _lnkCancelCloseCancelAward.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true});
                // The key registered here omits the "lnk" prefix used in the element Id.
                AddViewElementInstance("CancelCloseCancelAward", _lnkCancelCloseCancelAward);
            }
        }
        
        /// <summary>
        /// Initialyzes the CloseCancelAward Element
        /// </summary>
        public virtual void InitializeCloseCancelAwardElement() {
            // This guard makes the method safe to call more than once, in the same way as the link
            // above.
            if (_btnCloseCancelAward == null) {
                // Like the cancel link, this button takes _mdboxCancelAwardDialog as its parent at
                // construction time, so the dialog must be initialized first.
                _btnCloseCancelAward 
                    = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnCloseCancelAward") { Controller = this, Id = "btnCloseCancelAward", CssClass = "btn btn-sm btn-main " , ParentElement = _mdboxCancelAwardDialog, HelpText = new StringValueWrapper(@"Confirm"), Title = new StringValueWrapper(@"Confirm"), Text = new StringValueWrapper(@"Confirm")};
                // This is the same format-argument serialization as on the cancel link, applied to
                // the button's Text.
                if (_btnCloseCancelAward.Text is StringFormatValueWrapper){
                    List<object> __formatInfo = new List<object>();
                    StringFormatValueWrapper __formatValue = (_btnCloseCancelAward.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __format in __formatValue.Values)
                            __formatInfo.Add(new {__format = string.Empty, __value = __format.HasValue ? __format.Value : string.Empty});
                    _btnCloseCancelAward.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(__formatInfo);
                }
                // The first click trigger posts to the Cancel action of this controller and area
                // over AJAX. It blocks the form while the request runs and does not bypass form
                // submission, so the form data goes with the request.
                _btnCloseCancelAward.OnClick.Add(new MVCViewElementPostBackTrigger(AreaName,ControllerName,"Cancel" ) {BypassFormSubmit = false, BypassFormSubmitByBadTriggerValidationError = false, UseAjax=true, BlockForm = true});
                // The dialog-closing call is added to OnClick after the postback trigger, so it
                // comes second in the trigger list.
                _btnCloseCancelAward.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true});
                // The button is passed with the service action key "AwardEdit.Cancel" after its
                // triggers are attached.
                GetServiceActionConfiguration(new[]{"AwardEdit.Cancel"}, _btnCloseCancelAward);
                AddViewElementInstance("CloseCancelAward", _btnCloseCancelAward);
            }
        }
        
        /// <summary>
        /// Initialyzes the CreatePreliminaryReportWithoutScore Element
        /// </summary>
        public virtual void InitializeCreatePreliminaryReportWithoutScoreElement()  {
            // The guard keeps the whole subtree from being rebuilt. Each child initializer also
            // has its own null check, so calling one directly beforehand is harmless.
            if (_mdboxCreatePreliminaryReportWithoutScore == null) {
                _mdboxCreatePreliminaryReportWithoutScore 
                    = new MVCViewModalDialog("BusinessLine.Tendering.AwardEdit.mdboxCreatePreliminaryReportWithoutScore") { Controller = this, Id = "mdboxCreatePreliminaryReportWithoutScore", CssClass = "FenlalioModalDialogBox",  HelpText = new StringValueWrapper(@""), Title = new StringValueWrapper(@""), DialogTitle = new StringValueWrapper(@"Confirm creation of preliminary report"), AddTitle = BooleanValueWrapper.TRUE, AddTitleCloseButton = BooleanValueWrapper.TRUE, AddActionsArea = BooleanValueWrapper.TRUE, AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE, AutoOpen = BooleanValueWrapper.FALSE, ScrollBar = BooleanValueWrapper.FALSE, EscClose = BooleanValueWrapper.FALSE, ModalClose = BooleanValueWrapper.FALSE, DialogHeight = new IntValueWrapper(250), DialogWidth = new IntValueWrapper(650) };
                // The actions collection is created before any child is added. Otherwise the Add
                // calls below would have no collection to add to.
                _mdboxCreatePreliminaryReportWithoutScore.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer must run before its field is added. Otherwise the field
                // may still be null when Add is called. Calling the cancel link first places it
                // ahead of the create button in the actions area.
                InitializeCancelCreatePreliminaryReportButtonElement();
                _mdboxCreatePreliminaryReportWithoutScore.ActionsAreaElements.Add(_lnkCancelCreatePreliminaryReportButton);
                InitializeCreatePreliminaryReportButtonElement();
                _mdboxCreatePreliminaryReportWithoutScore.ActionsAreaElements.Add(_btnCreatePreliminaryReportButton);
                // The content area holds a single table, which carries the nested row, cell and
                // warning text.
                _mdboxCreatePreliminaryReportWithoutScore.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                // By now _mdboxCreatePreliminaryReportWithoutScore is already assigned, so the
                // table picks it up as its ParentElement.
                InitializeCreatePreliminaryReportWithoutScoremodalContentTableElement();
                _mdboxCreatePreliminaryReportWithoutScore.ChildElements.Add(_mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTable);
                // The inline style keeps the dialog markup hidden when the page first renders.
                _mdboxCreatePreliminaryReportWithoutScore.Attributes["Style"] = "display:none"; 
                // The dialog is also placed in ViewData under its Id, so a view can fetch it by
                // that key as well as through the registered element instances.
                ViewData["mdboxCreatePreliminaryReportWithoutScore"] = _mdboxCreatePreliminaryReportWithoutScore;
                // The instance key drops the "mdbox" prefix used in the field name and Id.
                AddViewElementInstance("CreatePreliminaryReportWithoutScore", _mdboxCreatePreliminaryReportWithoutScore);
            }
        }
        
        /// <summary>
        /// Initialyzes the modalContentTable Element
        /// </summary>
        public virtual void InitializeCreatePreliminaryReportWithoutScoremodalContentTableElement() {
            // The table's Id is built from the dialog Id plus a suffix, and the row and cell below
            // follow the same pattern. Each level's Id therefore encodes its full path in the
            // tree.
            if (_mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTable == null) {
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTable 
                    = new MVCViewTable(null) { Controller = this, Id = "mdboxCreatePreliminaryReportWithoutScore_tblmodalContentTable", ParentElement = _mdboxCreatePreliminaryReportWithoutScore};
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                InitializeCreatePreliminaryReportWithoutScoremodalContentTablerow1Element();
                // The table has exactly one row.
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTable.ChildElements.Add(_mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1);
                AddViewElementInstance("CreatePreliminaryReportWithoutScoremodalContentTable", _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTable);
            }
        }
        
        /// <summary>
        /// Initialyzes the trrow1 Element
        /// </summary>
        public virtual void InitializeCreatePreliminaryReportWithoutScoremodalContentTablerow1Element() {
            if (_mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1 == null) {
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1 
                    = new MVCViewTableRow(null) { Controller = this, Id = "mdboxCreatePreliminaryReportWithoutScore_tblmodalContentTable_trrow1", ParentElement = _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTable};
                // Rows keep their children in Cells, an MVCViewTableCellCollection, rather than in
                // ChildElements as the other containers do.
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection(); 
                InitializeCreatePreliminaryReportWithoutScoremodalContentTablerow1cell1Element();
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1.Cells.Add(_mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1);
                AddViewElementInstance("CreatePreliminaryReportWithoutScoremodalContentTablerow1", _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1);
            }
        }
        
        /// <summary>
        /// Initialyzes the tdcell1 Element
        /// </summary>
        public virtual void InitializeCreatePreliminaryReportWithoutScoremodalContentTablerow1cell1Element() {
            if (_mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1 == null) {
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1 
                    = new MVCViewTableCell(null) { Controller = this, Id = "mdboxCreatePreliminaryReportWithoutScore_tblmodalContentTable_trrow1_tdcell1",  CssClass="bWarning", ParentElement = _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1};
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                InitializeCreatePreliminaryReportWithoutScoremodalContentTablerow1cell1Warning1Element();
                // The cell's only child is the warning div built by the method below.
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1DivWarning1);
                AddViewElementInstance("CreatePreliminaryReportWithoutScoremodalContentTablerow1cell1", _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1);
            }
        }
        
        /// <summary>
        /// Initialyzes the Warning1 Element
        /// </summary>
        public virtual void InitializeCreatePreliminaryReportWithoutScoremodalContentTablerow1cell1Warning1Element() {
            if (_mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1DivWarning1 == null) {
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1DivWarning1 
                    = new MVCViewDiv(null) { Controller = this, Id = "mdboxCreatePreliminaryReportWithoutScore_tblmodalContentTable_trrow1_tdcell1_divWarning1", ParentElement =_mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1 };
                // This style is added through AddAttributes keyed by a StringValueWrapper, not
                // through the Attributes dictionary used elsewhere. It lets the div scroll its
                // content, fill the cell's width and sit 30 pixels below the cell's top.
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; width:100%; position: relative; padding-top:30px;");
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                InitializeCreatePreliminaryReportWithoutScoreWarningMessageLine1Element();
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_spnCreatePreliminaryReportWithoutScoreWarningMessageLine1);
                InitializeCreatePreliminaryReportWithoutScoreWarningMessageLine2Element();
                _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_spnCreatePreliminaryReportWithoutScoreWarningMessageLine2);
                AddViewElementInstance("CreatePreliminaryReportWithoutScoremodalContentTablerow1cell1Warning1", _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1DivWarning1);
            }
        }
        
        /// <summary>
        /// Initialyzes the WarningMessageLine1 Element
        /// </summary>
        public virtual void InitializeCreatePreliminaryReportWithoutScoreWarningMessageLine1Element() {
            if (_spnCreatePreliminaryReportWithoutScoreWarningMessageLine1 == null) {
                _spnCreatePreliminaryReportWithoutScoreWarningMessageLine1 
                    = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnCreatePreliminaryReportWithoutScoreWarningMessageLine1") { Controller = this, Id = "spnCreatePreliminaryReportWithoutScoreWarningMessageLine1", CssClass = "bMessage DisplayBlock" , ParentElement = _mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1DivWarning1, HelpText = new StringValueWrapper(@"You have not defined the rank and/or the score of one or more proposals."), Title = new StringValueWrapper(@"You have not defined the rank and/or the score of one or more proposals."), Text = new StringValueWrapper(@"You have not defined the rank and/or the score of one or more proposals.")};
                // This is the same format-argument serialization as on the link and button, here
                // for the span's Text.
                if (_spnCreatePreliminaryReportWithoutScoreWarningMessageLine1.Text is StringFormatValueWrapper){
                    List<object> __formatInfo = new List<object>();
                    StringFormatValueWrapper __formatValue = (_spnCreatePreliminaryReportWithoutScoreWarningMessageLine1.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __format in __formatValue.Values)
                            __formatInfo.Add(new {__format = string.Empty, __value = __format.HasValue ? __format.Value : string.Empty});
                    _spnCreatePreliminaryReportWithoutScoreWarningMessageLine1.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(__formatInfo);
                }
                // The span is registered under its key, completing the first message line of the
                // warning.
                AddViewElementInstance("CreatePreliminaryReportWithoutScoreWarningMessageLine1", _spnCreatePreliminaryReportWithoutScoreWarningMessageLine1);
            }
        }
    }
}
