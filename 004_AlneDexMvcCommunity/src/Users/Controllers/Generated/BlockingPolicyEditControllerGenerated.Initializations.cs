/*
 * Builds the part of the blocking-policy edit screen that lists the companies a policy applies to.
 * It consists of a field set holding a three-row form table. The first row has an info icon and an
 * explanatory label, the second has Add and Remove buttons, and the third holds the companies
 * grid. Each Initialize method creates its element only while the backing field is null, creates
 * the element's child or cell collection, then calls its children's initializers and adds the
 * results in order. Calling the outermost method therefore builds the whole subtree once, and
 * children read their ParentElement from fields their caller has just assigned.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyEditControllerGenerated:CommunityControllerBase<BlockingPolicyEditModel>
    {
        #region Initializations
        /// <summary>
        /// Initializes the PACFSP2Gen Element.
        /// </summary>
        public virtual void InitializePACFSP2GenElement(){
            // When the field set already exists, the method does nothing, so its subtree is built
            // and attached only once however often this is called.
            if (_fdsPACFSP2Gen == null){
                // The same wrapper instance is given to HelpText, Title and Legend below, so all
                // three carry this text.
                StringValueWrapper fdsPACFSP2GenHelpText = new StringValueWrapper("Policy applied to entities");
                // ParentElement is read from the outer cell field as it stands now, so that cell
                // must be initialized first or the field set gets a null parent.
                this._fdsPACFSP2Gen = new MVCViewFieldSet("Community.Users.BlockingPolicyEdit.fdsPACFSP2Gen") {Controller = this, Id = "fdsPACFSP2Gen", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3, HelpText = fdsPACFSP2GenHelpText, Title = fdsPACFSP2GenHelpText, Legend = fdsPACFSP2GenHelpText, SentenceCode = "Community.Users.BlockingPolicyEdit.fdsPACFSP2Gen.ScreenElementHelpText"};
                // The collection has to exist before the child is added; the table initializer
                // reads _fdsPACFSP2Gen as its parent, so it runs only after the assignment above.
                this._fdsPACFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePACFSP2GenPACTElement();
                this._fdsPACFSP2Gen.ChildElements.Add(_fdsPACFSP2GenTblPACT);
            }
        }

        /// <summary>
        /// Initializes the PACFSP2GenPACT Element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTElement(){
            // If a caller reaches this before the field set is built, the table is created with a
            // null ParentElement and is not attached to anything.
            if (_fdsPACFSP2GenTblPACT == null){
                this._fdsPACFSP2GenTblPACT = new MVCViewTable {Controller = this, Id = "fdsPACFSP2Gen_tblPACT", CssClass = "Form", ParentElement = this._fdsPACFSP2Gen};
                // The order of the Add calls below fixes the row order: info text first, then the
                // buttons, then the grid.
                this._fdsPACFSP2GenTblPACT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePACFSP2GenPACTPACR1Element();
                this._fdsPACFSP2GenTblPACT.ChildElements.Add(_fdsPACFSP2GenTblPACTTrPACR1);
                this.InitializePACFSP2GenPACTPACR2Element();
                this._fdsPACFSP2GenTblPACT.ChildElements.Add(_fdsPACFSP2GenTblPACTTrPACR2);
                this.InitializePACFSP2GenPACTPACR3Element();
                this._fdsPACFSP2GenTblPACT.ChildElements.Add(_fdsPACFSP2GenTblPACTTrPACR3);
            }
        }

        /// <summary>
        /// Initializes the PACFSP2GenPACTPACR1 Element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR1Element(){
            if (_fdsPACFSP2GenTblPACTTrPACR1 == null){
                // Rows keep their contents in a Cells collection rather than ChildElements, and
                // each row here holds exactly one cell.
                this._fdsPACFSP2GenTblPACTTrPACR1 = new MVCViewTableRow {Controller = this, Id = "fdsPACFSP2Gen_tblPACT_trPACR1", ParentElement = this._fdsPACFSP2GenTblPACT};
                this._fdsPACFSP2GenTblPACTTrPACR1.Cells = new MVCViewTableCellCollection();
                this.InitializePACFSP2GenPACTPACR1PACC1Element();
                this._fdsPACFSP2GenTblPACTTrPACR1.Cells.Add(_fdsPACFSP2GenTblPACTTrPACR1TdPACC1);
            }
        }

        /// <summary>
        /// Initializes the PACFSP2GenPACTPACR1PACC1 Element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR1PACC1Element(){
            if (_fdsPACFSP2GenTblPACTTrPACR1TdPACC1 == null){
                // The cell is created and assigned before its children are built, because the icon
                // and label initializers read this field as their ParentElement.
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1 = new MVCViewTableCell {Controller = this, Id = "fdsPACFSP2Gen_tblPACT_trPACR1_tdPACC1", CssClass = "AlignLeft", ParentElement = this._fdsPACFSP2GenTblPACTTrPACR1};
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The icon is added before the label, so it is rendered ahead of the text in the
                // same cell.
                this.InitializeInfoCompanyElement();
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements.Add(_imgInfoCompany);
                this.InitializeTheSelectedCompaniesAreWhereThGenElement();
                this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1.ChildElements.Add(_lblTheSelectedCompaniesAreWhereThGen);
            }
        }

        /// <summary>
        /// Initializes the InfoCompany Element.
        /// </summary>
        public virtual void InitializeInfoCompanyElement(){
            // GenerateContentUrl turns the relative image path into a content URL, which is
            // wrapped so it can be set as the image Source.
            if (_imgInfoCompany == null){
                this._imgInfoCompany = new MVCViewImage {Controller = this, Id = "imgInfoCompany",ParentElement = this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1, Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (52).png"))};
            }
        }

        /// <summary>
        /// Initializes the TheSelectedCompaniesAreWhereThGen Element.
        /// </summary>
        public virtual void InitializeTheSelectedCompaniesAreWhereThGenElement(){
            if (_lblTheSelectedCompaniesAreWhereThGen == null){
                // The leading spaces are part of the label text itself; Text, HelpText and Title
                // all share this wrapper.
                StringValueWrapper labelTheSelectedCompaniesAreWhereThGenTextHelpText = new StringValueWrapper("  The selected Companies are where this Policy will be applied. If no Companies are selected the Policy will be applied to all Companies, according to previous selections.");
                this._lblTheSelectedCompaniesAreWhereThGen = new MVCViewLabel("Community.Users.BlockingPolicyEdit.lblTheSelectedCompaniesAreWhereThGen") {Controller = this, Id = "lblTheSelectedCompaniesAreWhereThGen", ParentElement = this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1, Text = labelTheSelectedCompaniesAreWhereThGenTextHelpText, HelpText = labelTheSelectedCompaniesAreWhereThGenTextHelpText, Title = labelTheSelectedCompaniesAreWhereThGenTextHelpText};
                // When the label text is a format wrapper, each of its values is collected with an
                // empty Key, and a missing value becomes an empty string. The list is then
                // serialized into the data-sentencevalues attribute. For example, values "A" and
                // one without a value give two entries, with Values "A" and "".
                if(_lblTheSelectedCompaniesAreWhereThGen.Text is StringFormatValueWrapper){
                    System.Collections.Generic.List<Object> labelTheSelectedCompaniesAreWhereThGenTextLocalizations = new System.Collections.Generic.List<Object>();
                    StringFormatValueWrapper localizationStringFormat =(StringFormatValueWrapper)_lblTheSelectedCompaniesAreWhereThGen.Text;
                    foreach (IValueWrapper<string> localizationValue in localizationStringFormat.Values) {
                        labelTheSelectedCompaniesAreWhereThGenTextLocalizations.Add(new { Key = string.Empty, Value = localizationValue.HasValue ? localizationValue.Value : string.Empty});
                    }
                    _lblTheSelectedCompaniesAreWhereThGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<Object>>(labelTheSelectedCompaniesAreWhereThGenTextLocalizations);
                }
            }
        }

        /// <summary>
        /// Initializes the PACFSP2GenPACTPACR2 Element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR2Element(){
            // This row follows the same pattern as the first and holds the single cell with the
            // Add and Remove buttons.
            if (_fdsPACFSP2GenTblPACTTrPACR2 == null){
                this._fdsPACFSP2GenTblPACTTrPACR2 = new MVCViewTableRow {Controller = this, Id = "fdsPACFSP2Gen_tblPACT_trPACR2", ParentElement = this._fdsPACFSP2GenTblPACT};
                this._fdsPACFSP2GenTblPACTTrPACR2.Cells = new MVCViewTableCellCollection();
                this.InitializePACFSP2GenPACTPACR2PACC2Element();
                this._fdsPACFSP2GenTblPACTTrPACR2.Cells.Add(_fdsPACFSP2GenTblPACTTrPACR2TdPACC2);
            }
        }

        /// <summary>
        /// Initializes the PACFSP2GenPACTPACR2PACC2 Element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR2PACC2Element(){
            if (_fdsPACFSP2GenTblPACTTrPACR2TdPACC2 == null){
                // The cell is assigned before its buttons are built, because both button
                // initializers use it as their ParentElement.
                this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2 = new MVCViewTableCell {Controller = this, Id = "fdsPACFSP2Gen_tblPACT_trPACR2_tdPACC2", CssClass = "AlignLeft", ParentElement = this._fdsPACFSP2GenTblPACTTrPACR2};
                this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Add is placed before Remove in the cell, which sets their display order.
                this.InitializeAddCompanyElement();
                this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2.ChildElements.Add(_btnAddCompany);
                this.InitializeRemoveCompanyElement();
                this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2.ChildElements.Add(_btnRemoveCompany);
            }
        }

        /// <summary>
        /// Initializes the AddCompany Element.
        /// </summary>
        public virtual void InitializeAddCompanyElement(){
            if (_btnAddCompany == null){
                StringValueWrapper btnAddCompanyTextHelpText = new StringValueWrapper("Add");
                // The button text "Add" also serves as its help text and title, through the shared
                // wrapper.
                this._btnAddCompany = new MVCViewButton("Community.Users.BlockingPolicyEdit.btnAddCompany") {Controller = this, Id = "btnAddCompany", ParentElement = this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2, Text = btnAddCompanyTextHelpText, HelpText = btnAddCompanyTextHelpText, Title = btnAddCompanyTextHelpText};
                // This follows the same data-sentencevalues handling as the label above, applied
                // to the button text.
                if(_btnAddCompany.Text is StringFormatValueWrapper){
                    System.Collections.Generic.List<Object> btnAddCompanyTextLocalizations = new System.Collections.Generic.List<Object>();
                    StringFormatValueWrapper localizationStringFormat =(StringFormatValueWrapper)_btnAddCompany.Text;
                    foreach (IValueWrapper<string> localizationValue in localizationStringFormat.Values) {
                        btnAddCompanyTextLocalizations.Add(new { Key = string.Empty, Value = localizationValue.HasValue ? localizationValue.Value : string.Empty});
                    }
                    _btnAddCompany.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<Object>>(btnAddCompanyTextLocalizations);
                }
                // Clicking opens CompanySearchView.Multiple in the Companies area in an 800 by 600
                // modal, with EscClose off and ModalClose on. It passes businessCardType
                // "Standard". The callback URL points to this controller's AddCompanies action and
                // is built from Model.ModelKey.Value, so the model and its key must already have a
                // value when this runs.
                this._btnAddCompany.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger{ModalDialogId = "AddCompanyModal", DialogHeight = 600, DialogWidth = 800, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Companies", ControllerName = "CompanySearchView", ActionName = "Multiple", Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "businessCardType", Value = new StringValueWrapper("Standard")}), CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BlockingPolicyEdit", "AddCompanies", false)});
                // The base class receives the button together with the single action name its
                // trigger opens.
                base.GetServiceActionConfiguration(new string[]{"CompanySearchView.Multiple"}, _btnAddCompany);
            }
        }

        /// <summary>
        /// Initializes the RemoveCompany Element.
        /// </summary>
        public virtual void InitializeRemoveCompanyElement(){
            if (_btnRemoveCompany == null){
                StringValueWrapper btnRemoveCompanyTextHelpText = new StringValueWrapper("Remove");
                // The button text "Remove" also serves as its help text and title, through the
                // shared wrapper.
                this._btnRemoveCompany = new MVCViewButton("Community.Users.BlockingPolicyEdit.btnRemoveCompany") {Controller = this, Id = "btnRemoveCompany", ParentElement = this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2, Text = btnRemoveCompanyTextHelpText, HelpText = btnRemoveCompanyTextHelpText, Title = btnRemoveCompanyTextHelpText};
                // This follows the same data-sentencevalues handling as the label above.
                if(_btnRemoveCompany.Text is StringFormatValueWrapper){
                    System.Collections.Generic.List<Object> btnRemoveCompanyTextLocalizations = new System.Collections.Generic.List<Object>();
                    StringFormatValueWrapper localizationStringFormat =(StringFormatValueWrapper)_btnRemoveCompany.Text;
                    foreach (IValueWrapper<string> localizationValue in localizationStringFormat.Values) {
                        btnRemoveCompanyTextLocalizations.Add(new { Key = string.Empty, Value = localizationValue.HasValue ? localizationValue.Value : string.Empty});
                    }
                    _btnRemoveCompany.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<Object>>(btnRemoveCompanyTextLocalizations);
                }
                // Clicking posts by AJAX to RemoveCompanies while blocking the form. It sends the
                // current multi-selection of the grid as grdCompaniesSelection. The grid id comes
                // from GetId("grdCompanies") at build time, so it matches whatever id GetId
                // produces for the grid.
                this._btnRemoveCompany.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "BlockingPolicyEdit", ActionName = "RemoveCompanies", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "grdCompaniesSelection", Value = new MVCViewSelectionArgumentValue{GridId = GetId("grdCompanies"), MultiSelection =  true}})});
                // The base class receives the button together with the action name that its
                // trigger calls.
                base.GetServiceActionConfiguration(new string[]{"BlockingPolicyEdit.RemoveCompanies"}, _btnRemoveCompany);
            }
        }

        /// <summary>
        /// Initializes the PACFSP2GenPACTPACR3 Element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR3Element(){
            // The third row holds one cell, which contains only the companies grid.
            if (_fdsPACFSP2GenTblPACTTrPACR3 == null){
                this._fdsPACFSP2GenTblPACTTrPACR3 = new MVCViewTableRow {Controller = this, Id = "fdsPACFSP2Gen_tblPACT_trPACR3", ParentElement = this._fdsPACFSP2GenTblPACT};
                this._fdsPACFSP2GenTblPACTTrPACR3.Cells = new MVCViewTableCellCollection();
                this.InitializePACFSP2GenPACTPACR3PACC3Element();
                this._fdsPACFSP2GenTblPACTTrPACR3.Cells.Add(_fdsPACFSP2GenTblPACTTrPACR3TdPACC3);
            }
        }

        /// <summary>
        /// Initializes the PACFSP2GenPACTPACR3PACC3 Element.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR3PACC3Element(){
            if (_fdsPACFSP2GenTblPACTTrPACR3TdPACC3 == null){
                // Unlike the other two cells, this one sets no CssClass.
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3 = new MVCViewTableCell {Controller = this, Id = "fdsPACFSP2Gen_tblPACT_trPACR3_tdPACC3", ParentElement = this._fdsPACFSP2GenTblPACTTrPACR3};
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid initializer has to leave _grdCompanies assigned; whatever that field
                // holds afterwards is what gets added as the cell's only child.
                this.InitializeCompaniesElement();
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3.ChildElements.Add(_grdCompanies);
            }
        }
        #endregion
    }
}
