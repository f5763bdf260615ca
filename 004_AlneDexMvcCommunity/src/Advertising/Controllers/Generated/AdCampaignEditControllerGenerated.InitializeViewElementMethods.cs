/*
 * Lazily builds the view-element tree for the campaign owner area table and the bottom button row
 * of the ad campaign edit form. Each Initialize method checks its backing field for null, creates
 * the element with its Id, CSS class and parent, then calls its children's Initialize methods and
 * adds each child to its collection. Calling a parent method therefore builds its whole subtree
 * once, and later calls change nothing. Children read their parent's field when they are created,
 * so the intended order is parent first. The owner text box is bound to Model.OwnerName, and the
 * toolbar placeholder copies its selection from the top toolbar field, which must already exist.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Security;
    using Fenlalio.CommonLibrary.MvcBase.Security.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;																							
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
									  
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Base;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using AlneDex.Mvc.Community.Advertising.Models;

    public abstract partial class AdCampaignEditControllerGenerated : CommunityControllerBase<AdCampaignEditModel>
    {
        #region Initialize View Element Methods

        /// <summary>
        /// Builds the owner table with CSS class Form and then its single row; a second call does
        /// nothing because the field is no longer null.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaCampaignOwnerTableElement()
        {
            if (this._fdsCampaignOwnerAreaTblCampaignOwnerTable == null) 
            {
                // ParentElement takes the value _fdsCampaignOwnerArea has at this moment; if that
                // field is still null here, the table keeps a null parent.
                this._fdsCampaignOwnerAreaTblCampaignOwnerTable = new MVCViewTable(null) { Controller = this, Id = "fdsCampaignOwnerArea_tblCampaignOwnerTable", CssClass = @"Form", ParentElement = this._fdsCampaignOwnerArea };
                this._fdsCampaignOwnerAreaTblCampaignOwnerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
                // The row is built only after the table field is assigned, so the row's
                // ParentElement refers to this table rather than null.
                this.InitializeCampaignOwnerAreaCampaignOwnerTableOwnerRowElement();
                this._fdsCampaignOwnerAreaTblCampaignOwnerTable.ChildElements.Add(this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow);
            }
        }

        /// <summary>
        /// Builds the owner row and its cells in the order label, field, validation.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaCampaignOwnerTableOwnerRowElement()
        {
            if (this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow == null) 
            {
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow = new MVCViewTableRow(null) { Controller = this, Id = "fdsCampaignOwnerArea_tblCampaignOwnerTable_trOwnerRow", ParentElement = this._fdsCampaignOwnerAreaTblCampaignOwnerTable };
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow.Cells = new MVCViewTableCellCollection() { };
                // The label cell is built before the field cell on purpose: InitializeOwnerElement
                // links the text box to _lblOwnerCompanyGen, which exists only once the label cell
                // has been initialized.
                this.InitializeCampaignOwnerAreaCampaignOwnerTableOwnerRowOwnerLabelCellElement();
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow.Cells.Add(this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell);
                this.InitializeCampaignOwnerAreaCampaignOwnerTableOwnerRowOwnerCellElement();
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow.Cells.Add(this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerCell);
                this.InitializeCampaignOwnerAreaCampaignOwnerTableOwnerRowValidationElement();
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow.Cells.Add(this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdValidation);
            }
        }

        /// <summary>
        /// Label cell with CSS class Label that holds the owner company label.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaCampaignOwnerTableOwnerRowOwnerLabelCellElement()
        {
            if (this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell == null) 
            {
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "fdsCampaignOwnerArea_tblCampaignOwnerTable_trOwnerRow_tdOwnerLabelCell", CssClass = @"Label", ParentElement = this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow };
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
                this.InitializeOwnerCompanyGenElement();
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell.ChildElements.Add(this._lblOwnerCompanyGen);
            }
        }

        public virtual void InitializeOwnerCompanyGenElement()
        {
            if (this._lblOwnerCompanyGen == null) 
            {
				StringValueWrapper _text___ = new StringValueWrapper(@"Owner Company");
                // The same wrapper serves as help text, title and text. AssociatedElementId
                // "txtOwner" matches the Id given to the text box in InitializeOwnerElement, which
                // ties the label to that box.
                this._lblOwnerCompanyGen = new MVCViewLabel("Community.Advertising.AdCampaignEdit.lblOwnerCompanyGen") { Controller = this, Id = "lblOwnerCompanyGen", ParentElement = this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell, HelpText = _text___, Title = _text___, Text = _text___, AssociatedElementId = "txtOwner" };
				// This branch runs only when the label text is a format wrapper. Each format value
				// becomes a pair with an empty key and the value's text, or an empty string when
				// HasValue is false. For example, values "A" and an unset value serialize as two
				// pairs with values "A" and "". The result is stored in the data-sentencevalues
				// attribute.
				if(this._lblOwnerCompanyGen.Text is StringFormatValueWrapper) 
				{
				List<object> _jsonValues = new List<object>();
				StringFormatValueWrapper textWrapper = this._lblOwnerCompanyGen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> item in textWrapper.Values) _jsonValues.Add(new KeyValuePair<string, string>(@"", item.HasValue ? item.Value : @""));
				this._lblOwnerCompanyGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_jsonValues); }
            }
        }

        /// <summary>
        /// Field cell with CSS class Field that holds the owner text box.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaCampaignOwnerTableOwnerRowOwnerCellElement()
        {
            if (this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerCell == null) 
            {
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerCell = new MVCViewTableCell(null) { Controller = this, Id = "fdsCampaignOwnerArea_tblCampaignOwnerTable_trOwnerRow_tdOwnerCell", CssClass = @"Field", ParentElement = this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow };
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
                this.InitializeOwnerElement();
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerCell.ChildElements.Add(this._txtOwner);
            }
        }

        public virtual void InitializeOwnerElement()
        {
            if (this._txtOwner == null) 
            {
				StringValueWrapper _text___ = new StringValueWrapper(@"");
                // ValueNode is a lambda, so it reads Model.OwnerName each time it is evaluated,
                // while Value takes the node once, at build time. IsEnabled is false, so the box
                // is shown disabled. Help text and title are both the empty wrapper.
                this._txtOwner = new MVCViewTextBox("Community.Advertising.AdCampaignEdit.txtOwner") { Controller = this, Id = "txtOwner", Name = "txtOwner", ValueNode = () => Model.OwnerName, IsEnabled = false, ParentElement = this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerCell, HelpText = _text___, Title = _text___, Value = Model.OwnerName };
                // This uses whatever _lblOwnerCompanyGen holds now; it is null if the label cell
                // has not been initialized before this method.
                this._txtOwner.AssociatedLabel = this._lblOwnerCompanyGen;
                // The identifier is attached only when the model node exists and is enabled.
                // ReferenceEquals avoids any overloaded == on the node type, and the && stops
                // IsEnabled from being read on null.
                if(!object.ReferenceEquals(Model.OwnerName, null) && Model.OwnerName.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.OwnerName);
                    nodeIdentifier.Name = "txtOwner";
                    // The label text and sentence code repeat those of the owner label, so the
                    // model node names the same field the user sees.
                    nodeIdentifier.Label = new StringValueWrapper(@"Owner Company");
                    nodeIdentifier.SentenceCode = new StringValueWrapper(@"Community.Advertising.AdCampaignEdit.lblOwnerCompanyGen");
                    Model.OwnerName.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Validation cell with CSS class Validation; here it holds the Select Owner button rather
        /// than validation output.
        /// </summary>
        public virtual void InitializeCampaignOwnerAreaCampaignOwnerTableOwnerRowValidationElement()
        {
            if (this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdValidation == null) 
            {
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "fdsCampaignOwnerArea_tblCampaignOwnerTable_trOwnerRow_tdValidation", CssClass = @"Validation", ParentElement = this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow };
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
                this.InitializeSelectOwnerGenElement();
                this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdValidation.ChildElements.Add(this._btnSelectOwnerGen);
            }
        }

        public virtual void InitializeSelectOwnerGenElement()
        {
            if (this._btnSelectOwnerGen == null) 
            {
				StringValueWrapper _text___ = new StringValueWrapper(@"Select Owner");
                this._btnSelectOwnerGen = new MVCViewButton("Community.Advertising.AdCampaignEdit.btnSelectOwnerGen") { Controller = this, Id = "btnSelectOwnerGen", ParentElement = this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdValidation, HelpText = _text___, Title = _text___, Text = _text___ };
				// Same serialization into data-sentencevalues as for the owner label, applied to
				// the button text.
				if(this._btnSelectOwnerGen.Text is StringFormatValueWrapper) 
				{
				List<object> _jsonValues = new List<object>();
				StringFormatValueWrapper textWrapper = this._btnSelectOwnerGen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> item in textWrapper.Values) _jsonValues.Add(new KeyValuePair<string, string>(@"", item.HasValue ? item.Value : @""));
				this._btnSelectOwnerGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_jsonValues); }
                // Clicking opens a modal that loads the Index action of
                // CompanySelectionViewSupport in this area. Esc does not close it, ModalClose is
                // true, a title is shown, and the outer scrollbar is off while the iframe
                // scrollbar is on.
                this._btnSelectOwnerGen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ModalDialogId = @"CompanySelectionView",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar=true,
                    AreaName = AREA_NAME,
                    ControllerName = @"CompanySelectionViewSupport",
                    ActionName = @"Index",
                });
            }
        }

        /// <summary>
        /// Button row attached under _frmMainFormTblMain, holding one cell with the toolbar
        /// placeholder.
        /// </summary>
        public virtual void InitializeButtonRowElement()
        {
            if (this._trButtonRow == null) 
            {
                this._trButtonRow = new MVCViewTableRow(null) { Controller = this, Id = "trButtonRow", ParentElement = this._frmMainFormTblMain };
                this._trButtonRow.Cells = new MVCViewTableCellCollection() { };
                this.InitializeButtonRowButtonCellElement();
                this._trButtonRow.Cells.Add(this._trButtonRowTdButtonCell);
            }
        }

        /// <summary>
        /// Cell without a CSS class whose only child is the toolbar placeholder.
        /// </summary>
        public virtual void InitializeButtonRowButtonCellElement()
        {
            if (this._trButtonRowTdButtonCell == null) 
            {
                this._trButtonRowTdButtonCell = new MVCViewTableCell(null) { Controller = this, Id = "trButtonRow_tdButtonCell", ParentElement = this._trButtonRow };
                this._trButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
                this.InitializeButtonRowButtonCellToolBarPlaceHolderElement();
                this._trButtonRowTdButtonCell.ChildElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolder);
            }
        }

        public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderElement()
        {
            if (this._trButtonRowTdButtonCellTbToolBarPlaceHolder == null) 
            {
                // DefaultSelected and Selected are read from _trTopButtonRowTdCell1TbToolBar when
                // this runs, so that toolbar must be initialized first or this throws a
                // NullReferenceException. TranslatedTextFunction ignores folderName and wraps
                // folderLabel unchanged.
                this._trButtonRowTdButtonCellTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("") { 
                    Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder", CssClass = @"ToolBarPlaceHolder", ParentElement = this._trButtonRowTdButtonCell, DefaultSelected = this._trTopButtonRowTdCell1TbToolBar.DefaultSelected, 
                    Selected = this._trTopButtonRowTdCell1TbToolBar.Selected, ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
                };
                // The back link goes on the left. Save, save-and-return and close-popup go on the
                // right, added in that order.
                this._trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection() { };
                this.InitializeButtonRowButtonCellToolBarPlaceHolderBackElement();
                this._trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack);
                this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection() { };
                this.InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveElement();
                this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
                this.InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveAndReturnElement();
                this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
                this.InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement();
                this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs only after all left and right items are added, so an override sees
                // the complete toolbar and can change or remove items.
                this.OnPageToolBarInitialize(this._trButtonRowTdButtonCellTbToolBarPlaceHolder);
            }
        }
        #endregion
    }
}
