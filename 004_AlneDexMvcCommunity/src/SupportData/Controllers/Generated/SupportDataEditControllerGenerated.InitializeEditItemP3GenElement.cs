/*
 * Builds part of the view element tree for the support data edit page: a per-row Edit link for the
 * elements grid, the table row holding the Add Element button, and the third main form row with
 * its toolbar placeholder. Each form container initializer creates its element only while the
 * backing field is null, then runs the child's initializer and adds the child's field to its own
 * collection, so one top-level call builds the whole subtree. The Edit link and the Add Element
 * button each attach a trigger that opens SupportDataItemEdit in a modal dialog and calls back
 * OnSupportDataItemConfirm on SupportDataEdit. The toolbar placeholder reads its selection from
 * the first row's toolbar, so that toolbar must already be built.
 */
#region

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.AttributeRouting;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.ServiceModelLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using MvcModels = AlneDex.Mvc.Community.SupportData.Models;
using Models = AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.SupportData.Models;
using Services = AlneDex.Services.Community.Contracts;

#endregion

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {

    /// <summary>
    /// Represents the generated controller of the support data edit page.
    /// </summary>
    public abstract partial class SupportDataEditControllerGenerated : CommunityControllerBase<SupportDataEditModel> {

        /// <summary>
        /// Unlike the form container initializers below, this is not cached in a field and returns
        /// a new link on every call, one per grid row; the row index makes the id unique, so row 2
        /// gets "lnkEditItemP3Gen_2". It reads item.Value, Model.CurrentData.Value and
        /// Model.ModelKey, so none of these may be null.
        /// </summary>
        public virtual MVCViewLink InitializeEditItemP3GenElement(MVCViewElement editColumnColumn, ISupportDataItemModelValueNode item, int rowIdxElementsGrid) {
            // One wrapper instance serves as help text, title and text, so the three always show
            // the same string.
            StringValueWrapper value = new StringValueWrapper("Edit");
            // Visibility is a delegate, so it is evaluated against the perspective current at that
            // moment: the link shows in every perspective except View.
            MVCViewLink result = new MVCViewLink("Community.SupportData.SupportDataEdit.lnkEditItemP3Gen@") {
                Controller = this,
                Id = $"lnkEditItemP3Gen_{rowIdxElementsGrid}",
                IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(SupportDataEditPerspectiveEnum.View, this.Model.CurrentPerspective)),
                ParentElement = editColumnColumn,
                HelpText = value,
                Title = value,
                Text = value,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // Runs only when the text is a StringFormatValueWrapper; each of its format values
            // becomes an entry whose id is empty and whose text is the value, or empty when the
            // value has none, and the list is serialized into the data-sentencevalues HTML
            // attribute.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var stringFormat = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var textItem in stringFormat.Values)
                {
                    string itemValue = String.Empty;
                    if (textItem.HasValue) itemValue = textItem.Value;
                    sentenceValues.Add(new { id = String.Empty, text = itemValue}); ;
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking opens the SupportDataItemEdit Update action in the EditItemModal dialog,
            // passing the page model key, the clicked item's id, the current support data type and
            // the selected language; the callback URL is built from ModelKey.Value.
            result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger{
                ModalDialogId = @"EditItemModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "SupportDataItemEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument { Name = "pmkey", Value = Model.ModelKey }, new MVCViewArgument { Name = "id", Value = item.Value.Id }, new MVCViewArgument { Name = "supportDataType", Value = this.Model.CurrentData.Value.Type }, new MVCViewArgument { Name = "selectedLanguage", Value = this.Model.MultiLanguageSelected }}),
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SupportDataEdit", "OnSupportDataItemConfirm"),
			});
            // Called after the trigger is attached, with the same controller and action name the
            // trigger targets.
            GetServiceActionConfiguration(new [] {"SupportDataItemEdit.Update"}, result);
			return result;
        }
        #region Initialize Form Containers

        /// <summary>
        /// The null check makes repeated calls no-ops, so the row and its subtree are built once
        /// per controller instance.
        /// </summary>
        public virtual void InitializeSupportDataElementsP2GenElementsTableRow2Element() {

            if (_fdsSupportDataElementsP2GenTblElementsTableTrRow2 == null) {
                _fdsSupportDataElementsP2GenTblElementsTableTrRow2 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = @"fdsSupportDataElementsP2Gen_tblElementsTable_trRow2",
                    ParentElement = _fdsSupportDataElementsP2GenTblElementsTable,
                
                    
                };
                // The cell collection must exist before the cell is added; the cell initializer
                // runs first so its field is non-null when added.
                _fdsSupportDataElementsP2GenTblElementsTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeSupportDataElementsP2GenElementsTableRow2Cell1Element();
                _fdsSupportDataElementsP2GenTblElementsTableTrRow2.Cells.Add(_fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Same lazy pattern as the row: builds the single cell once and fills it with the button
        /// container.
        /// </summary>
        public virtual void InitializeSupportDataElementsP2GenElementsTableRow2Cell1Element() {

            if (_fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1 == null) {
                _fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = @"fdsSupportDataElementsP2Gen_tblElementsTable_trRow2_tdCell1",
                    ParentElement = _fdsSupportDataElementsP2GenTblElementsTableTrRow2,
                
                    
                
                    
                };
                // Child collection is created before the child initializer runs so the add below
                // has a target.
                _fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSupportDataElementsP2GenElementsTableRow2Cell1ButtonsElement();
                _fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1.ChildElements.Add(_fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1DivButtons);
            }
        }

        /// <summary>
        /// Builds the div with the FenlalioButtonLine CSS class that holds the Add Element button.
        /// </summary>
        public virtual void InitializeSupportDataElementsP2GenElementsTableRow2Cell1ButtonsElement() {

            if (_fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1DivButtons == null) {
                _fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1DivButtons = new MVCViewDiv(null) {
                    Controller = this,
                    Id = @"fdsSupportDataElementsP2Gen_tblElementsTable_trRow2_tdCell1_divButtons",
                    CssClass = @"FenlalioButtonLine",
                    ParentElement = _fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1,
                
                    
                
                    
                };
                // The button initializer sets _btnAddElementGen, which is added right after;
                // skipping the call would add null.
                _fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAddElementGenElement();
                _fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnAddElementGen);
            }
        }

        /// <summary>
        /// Builds the Add Element button once; because the button is cached, its settings stay as
        /// they were at creation.
        /// </summary>
        public virtual void InitializeAddElementGenElement() {
			if (_btnAddElementGen == null) 
			{
                var textExp = new StringValueWrapper(@"Add Element");
                // Visibility is evaluated lazily and is true only in the Create or Update
                // perspective, a narrower rule than the Edit link's.
                this._btnAddElementGen = new MVCViewButton(@"Community.SupportData.SupportDataEdit.btnAddElementGen") {
                    Controller = this,
                    Id = @"btnAddElementGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(this.Model.CurrentPerspective, MvcModels.SupportDataEditPerspectiveEnum.Create) || Equals(this.Model.CurrentPerspective, MvcModels.SupportDataEditPerspectiveEnum.Update))),
                    IsEnabled = this.Model.CurrentData.Value.Type.HasValue,
                    ParentElement = _fdsSupportDataElementsP2GenTblElementsTableTrRow2TdCell1DivButtons,
                    HelpText = textExp,
                    Title = textExp,
                    Text = textExp,
                };
                // Same sentence-values serialization as for the Edit link, applied to the button
                // text.
                if (_btnAddElementGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var stringFormat = (_btnAddElementGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var textItem in stringFormat.Values)
                    {
                        string itemValue = String.Empty;
                        if (textItem.HasValue) itemValue = textItem.Value;
                        sentenceValues.Add(new { id = String.Empty, text = itemValue}); ;
                    }
                    _btnAddElementGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Opens the SupportDataItemEdit Create action in the AddModal dialog; unlike the
                // Update trigger it passes no item id, only the model key, support data type and
                // selected language, and it uses the same confirm callback.
                _btnAddElementGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger{
                    ModalDialogId = @"AddModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "SupportDataItemEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument { Name = "pmkey", Value = Model.ModelKey }, new MVCViewArgument { Name = "supportDataType", Value = this.Model.CurrentData.Value.Type }, new MVCViewArgument { Name = "selectedLanguage", Value = this.Model.MultiLanguageSelected }}),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SupportDataEdit", "OnSupportDataItemConfirm"),
			});
                // Passes the Create action name together with the button, matching the trigger's
                // target.
                GetServiceActionConfiguration(new [] {"SupportDataItemEdit.Create"}, this._btnAddElementGen);
            }
        }

        /// <summary>
        /// Lazily builds the third row of the main form table and its single cell.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Element() {

            if (_frmMainFormTblContainerTrRow3 == null) {
                _frmMainFormTblContainerTrRow3 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = @"frmMainForm_tblContainer_trRow3",
                    ParentElement = _frmMainFormTblContainer,
                
                    
                };
                // The collection is created before the cell initializer so the cell field can be
                // added once built.
                _frmMainFormTblContainerTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow3Cell1Element();
                _frmMainFormTblContainerTrRow3.Cells.Add(_frmMainFormTblContainerTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Builds the cell that holds the toolbar placeholder; the placeholder initializer must run
        /// before the add so its field is set.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1Element() {

            if (_frmMainFormTblContainerTrRow3TdCell1 == null) {
                _frmMainFormTblContainerTrRow3TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = @"frmMainForm_tblContainer_trRow3_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow3,
                
                    
                
                    
                };
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills the placeholder field, which is added to this cell on the next line.
                InitializeMainFormContainerRow3Cell1ToolBarPlaceholderElement();
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Builds the toolbar placeholder once: Back goes on the left, and Create, Update, Edit and
        /// ClosePopUp go on the right in that order.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderElement() {
            if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder == null) {
                var dc = this;
                // DefaultSelected and Selected are read from
                // _frmMainFormTblContainerTrRow1TdCell1TbToolBar, so that field must be
                // initialized before this runs; the translation function returns the folder label
                // unchanged.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>(@"") {
                    Controller = this,
                    Id = @"frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder",
                    CssClass = @"ToolBarPlaceHolder",
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1,
                    DefaultSelected = _frmMainFormTblContainerTrRow1TdCell1TbToolBar.DefaultSelected,
                    Selected = _frmMainFormTblContainerTrRow1TdCell1TbToolBar.Selected,
                    ReleaseName = @"Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // Each side's collection is created before its buttons are initialized and added,
                // and the add order sets the order the buttons appear in.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
                InitializeMainFormContainerRow3Cell1ToolBarPlaceholderBackElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack);
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                InitializeMainFormContainerRow3Cell1ToolBarPlaceholderCreateElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate);
                InitializeMainFormContainerRow3Cell1ToolBarPlaceholderUpdateElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnUpdate);
                InitializeMainFormContainerRow3Cell1ToolBarPlaceholderEditElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnEdit);
                InitializeMainFormContainerRow3Cell1ToolBarPlaceholderClosePopUpElement();
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
                // Runs last, after every button is added, so the hook receives the complete
                // toolbar.
                dc.OnPageToolBarInitialize(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder);
            }
        }

        #endregion
    }
}
