/*
 * Builds and resets the view elements of a ride display screen. It creates a per-row "Detail" link
 * that opens a document popup, plus an attachments button bar holding "Download selected" and
 * "Download All" buttons. The bar and its buttons are cached in fields and built only when their
 * field is null, so repeated calls reuse them until CleanElements clears the fields. The bar's div
 * is created before its buttons because each button reads the div field as its parent at creation
 * time. InitializeElements runs the base setup, then the main form and step manager, then an
 * after-hook. The perspective methods supply "Title" placeholder values only for the ViewReply
 * perspective, and InitializeModelAttributes gives the model's reply and collection nodes fresh
 * empty values.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Criteria;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<RideDisplayModel>
    {
        /// <summary>
        /// Unlike the button initializers, this method has no cached field and builds a new link on
        /// every call. The row index goes into the Id, so row 3 gives "lnkLinkDetailP3Gen_3" and
        /// each grid row keeps a distinct id.
        /// </summary>
        public virtual MVCViewLink InitializeLinkDetailP3GenElement(MVCViewElement detailColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so the three always show
            // the same caption.
            StringValueWrapper linkText = new StringValueWrapper(@"Detail");
            
            // OpenInNewWindow is a delegate that always returns false.
            MVCViewLink lnkDetailControl =
                new MVCViewLink("BusinessLine.Tendering.RideDisplay.lnkLinkDetailP3Gen@") { Controller = this, Id = string.Format("lnkLinkDetailP3Gen_{0}", rowIdxGridAttachments), ParentElement = detailColumn, HelpText = linkText, Title = linkText, Text = linkText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => (bool)(false))};
            // This block runs only when Text holds a StringFormatValueWrapper. It then turns each
            // format argument into an entry with an empty Group and the argument's value, using an
            // empty string when the argument has no value.
            if(lnkDetailControl.Text is StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                foreach(IValueWrapper<string> formatArgument in (lnkDetailControl.Text as StringFormatValueWrapper).Values) {
                    sentenceValues.Add(new {
                        Group = string.Empty, Value = formatArgument.HasValue ? formatArgument.Value : string.Empty});
                }
                // The entries are written as JSON into the data-sentencevalues attribute. For
                // example, arguments "A" and an unset one produce two entries with values "A" and
                // "".
                lnkDetailControl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            
            #region Add Triggers
            
            // A click opens the Documents area's DocumentDisplay.Detail action in a 750 by 550,
            // resizable, scrolling popup named "DisplayDocument". The row item's document Id is
            // passed as "id". The callback URL is built from the model key and points at this
            // controller's RefreshContracts action.
            lnkDetailControl.OnClick.Add(
                new MVCViewElementOpenPopupViewTrigger() {AreaName = "Documents", ControllerName = "DocumentDisplay", ActionName = "Detail", PopupWindowName = "DisplayDocument", PopupWidth = 750, PopupHeight = 550, ShowScrollBars = true, PopupResizable = true, Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument(){Name = "id", Value = item.Value.Id,},}), CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, RideDisplayControllerGenerated.AREA_NAME, "RideDisplay", "RefreshContracts", false)});
            // Passes the action key "DocumentDisplay.Detail", matching the trigger's controller
            // and action, to GetServiceActionConfiguration together with the link.
            GetServiceActionConfiguration(new List<string>(){ "DocumentDisplay.Detail"}, lnkDetailControl);
            
            #endregion
            
            return lnkDetailControl;
        }
        
        /// <summary>
        /// The null check means a second call does nothing until CleanElements resets
        /// _fdsAttachmentsP3GenDivButtons. The div must exist before the buttons are initialized so
        /// their ParentElement can point at it.
        /// </summary>
        public virtual void InitializeAttachmentsP3GenButtonsElement()
        {
            if(this._fdsAttachmentsP3GenDivButtons == null)
            {
                // The div's parent is whatever _fdsAttachmentsP3Gen holds at this moment. If the
                // fieldset has not been built yet, ParentElement is null.
                this._fdsAttachmentsP3GenDivButtons = new MVCViewDiv(null) { Controller = this, Id = "fdsAttachmentsP3Gen_divButtons", CssClass = @"FenlalioButtonLine", ParentElement = this._fdsAttachmentsP3Gen};
                // The child collection is created fresh here, so the Add calls below start from an
                // empty list.
                _fdsAttachmentsP3GenDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Because each initialize call comes before its Add, the bar shows "Download
                // selected" first and "Download All" second. If a button field was already set,
                // its initializer leaves it alone and the existing instance is added.
                InitializeDownloadSelectedGenElement();
                
                _fdsAttachmentsP3GenDivButtons.ChildElements.Add(this._btnDownloadSelectedGen);
                
                InitializeDownloadAllGenElement();
                
                _fdsAttachmentsP3GenDivButtons.ChildElements.Add(this._btnDownloadAllGen);
            }
        }
        
        /// <summary>
        /// ParentElement is taken from _fdsAttachmentsP3GenDivButtons at creation time. If this
        /// method is called before the bar is built, the button keeps a null parent even after it
        /// is added to the div later.
        /// </summary>
        public virtual void InitializeDownloadSelectedGenElement()
        {
            if(this._btnDownloadSelectedGen == null)
            {
                StringValueWrapper btnDownloadSelectedGenText = new StringValueWrapper(@"Download selected");
                
                this._btnDownloadSelectedGen = new MVCViewButton("BusinessLine.Tendering.RideDisplay.btnDownloadSelectedGen") { Controller = this, Id = "btnDownloadSelectedGen", ParentElement = this._fdsAttachmentsP3GenDivButtons, HelpText = btnDownloadSelectedGenText, Title = btnDownloadSelectedGenText, Text = btnDownloadSelectedGenText};
                // Same format-argument handling as the detail link: each argument becomes an entry
                // with an empty Group, and unset values become "".
                if(this._btnDownloadSelectedGen.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    foreach(IValueWrapper<string> formatArgument in (this._btnDownloadSelectedGen.Text as StringFormatValueWrapper).Values) {
                        sentenceValues.Add(new {
                            Group = string.Empty, Value = formatArgument.HasValue ? formatArgument.Value : string.Empty});
                    }
                    this._btnDownloadSelectedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                
                #region Add Triggers
                
                // The click posts by Ajax to DownloadSelectedDocuments and blocks the form while
                // it runs. The single argument, grdGridAttachmentsSelection, carries the multi-row
                // selection of the grid whose id GetId resolves from "grdGridAttachments".
                this._btnDownloadSelectedGen.OnClick.Add(
                    new MVCViewElementCallActionTrigger() {AreaName = RideDisplayControllerGenerated.AREA_NAME, ControllerName = "RideDisplay", ActionName = "DownloadSelectedDocuments", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument(){Name = "grdGridAttachmentsSelection", Value = new MVCViewSelectionArgumentValue(){GridId = this.GetId("grdGridAttachments"), MultiSelection = true},},})});
                // The action key "RideDisplay.DownloadSelectedDocuments" matches the trigger
                // above.
                GetServiceActionConfiguration(new List<string>(){ "RideDisplay.DownloadSelectedDocuments"}, this._btnDownloadSelectedGen);
                
                #endregion
            }
        }
        
        /// <summary>
        /// Follows the same lazy pattern as InitializeDownloadSelectedGenElement, and has the same
        /// dependency on the div field existing first.
        /// </summary>
        public virtual void InitializeDownloadAllGenElement()
        {
            if(this._btnDownloadAllGen == null)
            {
                StringValueWrapper btnDownloadAllGenText = new StringValueWrapper(@"Download All");
                
                this._btnDownloadAllGen = new MVCViewButton("BusinessLine.Tendering.RideDisplay.btnDownloadAllGen") { Controller = this, Id = "btnDownloadAllGen", ParentElement = this._fdsAttachmentsP3GenDivButtons, HelpText = btnDownloadAllGenText, Title = btnDownloadAllGenText, Text = btnDownloadAllGenText};
                // Same format-argument serialization as the other elements. It runs only when Text
                // is a StringFormatValueWrapper.
                if(this._btnDownloadAllGen.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    foreach(IValueWrapper<string> formatArgument in (this._btnDownloadAllGen.Text as StringFormatValueWrapper).Values) {
                        sentenceValues.Add(new {
                            Group = string.Empty, Value = formatArgument.HasValue ? formatArgument.Value : string.Empty});
                    }
                    this._btnDownloadAllGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                
                #region Add Triggers
                
                // Unlike the selected-download button, this trigger uses GET and sends no
                // arguments, so no grid selection reaches DownloadAllDocuments.
                this._btnDownloadAllGen.OnClick.Add(
                    new MVCViewElementCallActionTrigger() {AreaName = RideDisplayControllerGenerated.AREA_NAME, ControllerName = "RideDisplay", ActionName = "DownloadAllDocuments", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get});
                // The action key "RideDisplay.DownloadAllDocuments" matches the trigger above.
                GetServiceActionConfiguration(new List<string>(){ "RideDisplay.DownloadAllDocuments"}, this._btnDownloadAllGen);
                
                #endregion
            }
        }
        
        #region Initialize Control Methods
        
        /// <summary>
        /// The order matters: base setup comes first, and OnAfterInitializeElements is called last
        /// so the hook sees the main form and step manager already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            
            InitializeMainFormElement();
            
            InitializeStepManagerElement();
            
            OnAfterInitializeElements();
        }
        
        #region Perspective Handling Methods
        
        /// <summary>
        /// The method returns null unless the current perspective is ViewReply and the key is
        /// "Title". In that case it returns "View Ride". An element is optional: when one is
        /// passed, it is tagged with the ViewReply_Title sentence code, and a null element skips
        /// the tagging.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // Perspectives other than the two listed fall through the switch and also return null.
            switch(Model.CurrentPerspective)
            {
                case RideDisplayPerspectiveEnum.ViewReply: {
                    if(key == "Title") {
                        result =
                            new StringValueWrapper(@"View Ride");
                        if (element != null)
                        {
                            element.SetSentenceCode(
                                "BusinessLine.Tendering.RideDisplay.ViewReply_Title");
                        }
                    }
                    break;
                }
                case RideDisplayPerspectiveEnum.Default: {
                    break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Places control help text according with the perspective on screen
        /// </summary>
        /// <param name="key">Placeholder key</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For ViewReply with key "Title", the method returns a non-null wrapper holding empty
            // text. Any other key or perspective yields null.
            IValueWrapper<string> result = null;
            switch(Model.CurrentPerspective)
            {
                case RideDisplayPerspectiveEnum.ViewReply: {
                    // The caller therefore receives an empty string here rather than null.
                    if(key == "Title")
                        result = new StringValueWrapper(@"");
                    break;
                }
                case RideDisplayPerspectiveEnum.Default: {
                    break;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Places control tool tip text according with the perspective on screen
        /// </summary>
        /// <param name="key">Placeholder key</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same shape as the help-text method: only ViewReply with key "Title" gives a non-null
            // result, and that result holds empty text.
            IValueWrapper<string> result = null;
            switch(Model.CurrentPerspective)
            {
                case RideDisplayPerspectiveEnum.ViewReply: {
                    if(key == "Title")
                        result = new StringValueWrapper(@"");
                    break;
                }
                case RideDisplayPerspectiveEnum.Default: {
                    break;
                }
            }
            return result;
        }
        
        #endregion
        
        #region Clean up Methods
        
        /// <summary>
        /// Clearing these fields makes the lazy initializers build new instances on their next
        /// call. For example, after this runs, InitializeDownloadSelectedGenElement finds
        /// _btnDownloadSelectedGen null and creates a new button.
        /// </summary>
        protected virtual void CleanElements()
        {
            // The form and table fields are cleared before the toolbar, step and attachment
            // fields. The assignments do not depend on each other, so the order has no effect.
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrRow1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1 = null;
            this._tbToolBar = null;
            this._tbToolBarBtnPreviousStep = null;
            this._btnPrint = null;
            this._tbToolBarBtnDorviFen = null;
            this._tbToolBarBtnClosePopUp = null;
            this._tbToolBarLnkBack = null;
            this._frmMainFormTblMainTableTrRow2 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = null;
            this._frmMainFormTblMainTableTrRow3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1 = null;
            this._tbToolBarPlaceHolder = null;
            this._tbToolBarPlaceHolderBtnPreviousStep = null;
            this._tbToolBarPlaceHolderBtnPrint = null;
            this._tbToolBarPlaceHolderBtnDorviFen = null;
            this._tbToolBarPlaceHolderBtnClosePopUp = null;
            this._tbToolBarPlaceHolderLnkBack = null;
            this._stpmStepManager = null;
            this._stpGeneralInfo = null;
            this._stpGeneralInfoTblContainer = null;
            this._stpGeneralInfoTblContainerTrRow1 = null;
            this._stpGeneralInfoTblContainerTrRow1TdCell1 = null;
            this._fdsHeaderP2Gen = null;
            this._fdsHeaderP2GenTblHeaderTable = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
            this._lblPublicOperation = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnPublicOperation = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow2 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = null;
            this._lblOperationOwner = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2CtzBusinessCard = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow3 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = null;
            this._lblRideName = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnRideName = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow4 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = null;
            this._lblPublishBy = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell2CtzBusinessCard = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow5 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 = null;
            this._lblPublishDate = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 = null;
            this._dtmbPublishDatedtb = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow6 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 = null;
            this._lblAccessStatus = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 = null;
            this._spnAccessStatusSpan = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 = null;
            this._stpQuestionnaireStep = null;
            this._stpAttachments = null;
            this._fdsAttachmentsP3Gen = null;
            // The attachments bar and both of its buttons are cleared together, so the next
            // InitializeAttachmentsP3GenButtonsElement call rebuilds the div and creates fresh
            // buttons parented to it.
            this._fdsAttachmentsP3GenDivButtons = null;
            this._btnDownloadSelectedGen = null;
            this._btnDownloadAllGen = null;
        }
        
        #endregion
        
        #endregion
        
        /// <summary>
        /// No default values are assigned for this model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Each assignment replaces the current value, so calling this method discards any reply,
        /// selections, attachments or envelopes already on the model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // CurrentReply gets a new, empty ReplyAnalysisModel.
            this.Model.CurrentReply.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModel();
            
            // Each collection node is created and then has InitializeChildNodes called on it
            // before anything else uses it. The same pair of steps repeats for every collection
            // below.
            this.Model.SelectedEvaluations.Value = new NodeBase<Int64ValueNode>();
            this.Model.SelectedEvaluations.Value.InitializeChildNodes();
            
            this.Model.SelectedAttachments.Value = new NodeBase<Int64ValueNode>();
            this.Model.SelectedAttachments.Value.InitializeChildNodes();
            
            // Attachments holds DocumentModelValueNode items, the same node type that
            // InitializeLinkDetailP3GenElement receives as its item.
            this.Model.Attachments.Value = new NodeBase<DocumentModelValueNode>();
            this.Model.Attachments.Value.InitializeChildNodes();
            
            // OpenEnvelopes is reset to an empty node of InboxEnvelopeModelValueNode items.
            this.Model.OpenEnvelopes.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode>();
            this.Model.OpenEnvelopes.Value.InitializeChildNodes();
        }
    }
}
