/*
 * Builds the view-element tree for an issuer-entry support form over a recognized-certificate edit
 * model, and serves the actions that show and submit it. InitializeElements starts at
 * InitializeMainFormElement. Each Initialize*Element method creates its element only when the
 * backing field is null and links it to this controller and, below the form, to its parent. Where
 * the element has children, it then calls their initializers and adds the results in display
 * order. CleanElements nulls every element field, so the next InitializeElements builds a fresh
 * tree. Index, Add, CheckFileId and ImportFileId then share one pipeline: credit check,
 * before-meta-action, an overridable *Internal method, after-meta-action, and credit recording
 * when the action succeeded.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Delegates;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Validation.Exceptions;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    /// <summary>
    /// Represents a controller that handles requests that performs the AddIssuerInRCSupport.aspx applicative services.
    /// AddIssuerInRC
    /// </summary>
    public abstract class AddIssuerInRCSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<RecognizedCertificateEditModel> {
        
        /// <summary>
        /// The area name
        /// </summary>
        private const string AREA_NAME = "Certificatekb";
        
        /// <summary>
        /// The controller name
        /// </summary>
        private const string CONTROLLER_NAME = "AddIssuerInRCSupport";
        
        /// <summary>
        /// The view name
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Certificatekb/Views/RecognizedCertificateEdit/AddIssuerInRCSupportView.aspx";
        
        /// <summary>
        /// The frmMainForm form
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// The frmMainForm.tblAIT1 table
        /// </summary>
        protected MVCViewTable _frmMainFormTblAIT1;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trTitleRow table row
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblAIT1TrTitleRow;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trTitleRow.tdTitleCell table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrTitleRowTdTitleCell;
        
        /// <summary>
        /// The lblAddIssuer label
        /// </summary>
        protected MVCViewLabel _lblAddIssuerGen;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trSeparatorRow table row
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblAIT1TrSeparatorRow;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trSeparatorRow.tdSeparatorCell table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrSeparatorRowTdSeparatorCell;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow table row
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblAIT1TrParamsRow;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCell;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams field set
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams table
        /// </summary>
        protected MVCViewTable _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_0 table row
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_0.tdCell1 table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1;
        
        /// <summary>
        /// The divIssuerDescription div
        /// </summary>
        protected MVCViewDiv _divIssuerDescription;
        
        /// <summary>
        /// The lblSelectTheIssuersDigitalCertifiGen label
        /// </summary>
        protected MVCViewLabel _lblSelectTheIssuersDigitalCertifiGen;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_1 table row
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_1.tdCell1 table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_1.tdCell2 table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2;
        
        /// <summary>
        /// The brkBreakline breakline
        /// </summary>
        protected MVCViewBreakline _brkBreakline;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_1.tdCell3 table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_2 table row
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_2.tdCell1 table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1;
        
        /// <summary>
        /// The lblIssuerValue label
        /// </summary>
        protected MVCViewLabel _lblIssuerValueLabel;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_2.tdCell2 table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2;
        
        /// <summary>
        /// The txtIssuerValue text box
        /// </summary>
        protected MVCViewTextBox _txtIssuerValue;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_2.tdCell3 table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_3 table row
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_3.tdCell1 table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_3.tdCell2 table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2;
        
        /// <summary>
        /// The btnButtonAddIssuer button
        /// </summary>
        protected MVCViewButton _btnButtonAddIssuer;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trParamsRow.tdParamsCell.fdsParams.tblParams.trRow_3.tdCell3 table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trButtonRow table row
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblAIT1TrButtonRow;
        
        /// <summary>
        /// The frmMainForm.tblAIT1.trButtonRow.tdButtonCell table cell
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblAIT1TrButtonRowTdButtonCell;
        
        /// <summary>
        /// The btnAdd3Gen button
        /// </summary>
        protected MVCViewButton _btnAdd3Gen;
        
        /// <summary>
        /// The btnCancelGen button
        /// </summary>
        protected MVCViewButton _btnCancelGen;
        
        /// <summary>
        /// The divHiddenElements div
        /// </summary>
        protected MVCViewDiv _divHiddenElements;
        
        /// <summary>
        /// The hdnCheckFileId Hidden Field
        /// </summary>
        protected MVCViewHidden _hdnCheckFileId;
        
        /// <summary>
        /// The hdnImportFileId Hidden Field
        /// </summary>
        protected MVCViewHidden _hdnImportFileId;
        
        /// <summary>
        /// Gets the release name.
        /// </summary>
        /// <value>
        /// The release name.
        /// </value>
        public override string ReleaseName {
            // Fixed release label. The action methods pass the same literal as the last argument
            // of CreditManagementHelper.CreditViewAction, so the two should stay in step if either
            // is changed.
            get {
                return "Community";
            }
        }
        
        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public override string AreaName {
            // Returns the AREA_NAME constant. The hidden-field postback triggers read this
            // property, but the Add button trigger and the upload popup callback URL read
            // AREA_NAME directly. An override of this property therefore redirects the
            // hidden-field postbacks but not those two.
            get {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>
        /// The name of the controller.
        /// </value>
        public override string ControllerName {
            // Returns the CONTROLLER_NAME constant. As with AreaName, the hidden-field triggers go
            // through this property while the Add trigger and the popup callback URL use the
            // constant itself, so an override changes only the hidden-field postbacks.
            get {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>
        /// The name of the view.
        /// </value>
        public override string ViewName {
            // Every render in this class goes through this.ViewName: the *Internal methods, the
            // failure branches and the invalid-model branch of Add. Overriding it redirects all of
            // them to another view path.
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Gets the screen code.
        /// </summary>
        /// <value>
        /// The screen code.
        /// </value>
        public override string ScreenCode {
            // Used as the prefix of the credit keys recorded after a successful action. For
            // example, Add records "Community.Certificatekb.AddIssuerInRC" +
            // ".AddIssuerInRCSupport.Add", giving
            // "Community.Certificatekb.AddIssuerInRC.AddIssuerInRCSupport.Add". The same string
            // also prefixes the label and button sentence codes, and it is added to
            // IncludedScreenCodes.
            get {
                return "Community.Certificatekb.AddIssuerInRC";
            }
        }
        
        /// <summary>
        /// Gets the list of availabled screen codes for the bread crumb navigation.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // Builds the breadcrumb list once per controller instance; later calls reuse the
            // cached field.
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateManagement");
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
                this.availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateEdit");
            }
            // Returns the cached list object itself, not a copy. A caller that adds or removes
            // entries changes what every later call on this instance returns.
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// The list of available screen codes
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Initialize the main form.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // The null guard makes repeated InitializeElements calls within one request no-ops for
            // the form. Only CleanElements, by nulling the field, lets the tree be rebuilt.
            if ((this._frmMainForm == null)) {
                this._frmMainForm = new MVCViewForm();
                // The controller back-reference is set on every element in the tree, so each
                // element can reach this controller and its model.
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                // The child collection must exist before the child initializers run, because each
                // child is added to it right after its initializer returns.
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The form is assigned to its field before this call, so the table's ParentElement
                // can point at it. Calling the table initializer on its own, before the form
                // exists, would leave that parent null.
                this.InitializeMainFormAIT1Element();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblAIT1);
                // The hidden-element div is added after the table, so the children are ordered
                // table first, then hidden fields.
                this.InitializeHiddenElementsElement();
                this._frmMainForm.ChildElements.Add(this._divHiddenElements);
                // Publishes the finished form in ViewData under its Id, "frmMainForm", which is
                // how the view can look the tree up by that key.
                base.ViewData[this._frmMainForm.Id] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1Element() {
            // Reached from InitializeMainFormElement after the form field is set. The guard means
            // a second call leaves the existing table and its rows untouched.
            if ((this._frmMainFormTblAIT1 == null)) {
                this._frmMainFormTblAIT1 = new MVCViewTable();
                this._frmMainFormTblAIT1.Controller = this;
                // Ids follow the element path joined with underscores: form "frmMainForm" plus
                // table "tblAIT1" gives "frmMainForm_tblAIT1". Each deeper element appends its own
                // segment in the same way.
                this._frmMainFormTblAIT1.Id = "frmMainForm_tblAIT1";
                this._frmMainFormTblAIT1.CssClass = "Form";
                this._frmMainFormTblAIT1.ParentElement = this._frmMainForm;
                this._frmMainFormTblAIT1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The four rows are added in the order title, separator, params, buttons. Changing
                // the order of these Add calls changes the order of the rows in the collection.
                this.InitializeMainFormAIT1TitleRowElement();
                this._frmMainFormTblAIT1.ChildElements.Add(this._frmMainFormTblAIT1TrTitleRow);
                this.InitializeMainFormAIT1SeparatorRowElement();
                this._frmMainFormTblAIT1.ChildElements.Add(this._frmMainFormTblAIT1TrSeparatorRow);
                this.InitializeMainFormAIT1ParamsRowElement();
                this._frmMainFormTblAIT1.ChildElements.Add(this._frmMainFormTblAIT1TrParamsRow);
                this.InitializeMainFormAIT1ButtonRowElement();
                this._frmMainFormTblAIT1.ChildElements.Add(this._frmMainFormTblAIT1TrButtonRow);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 title row element.
        /// </summary>
        public virtual void InitializeMainFormAIT1TitleRowElement() {
            // The title row holds a single cell, which in turn holds the page heading label.
            if ((this._frmMainFormTblAIT1TrTitleRow == null)) {
                this._frmMainFormTblAIT1TrTitleRow = new MVCViewTableRow();
                this._frmMainFormTblAIT1TrTitleRow.Controller = this;
                this._frmMainFormTblAIT1TrTitleRow.Id = "frmMainForm_tblAIT1_trTitleRow";
                this._frmMainFormTblAIT1TrTitleRow.ParentElement = this._frmMainFormTblAIT1;
                // Rows keep their cells in a dedicated cell collection rather than in
                // ChildElements, so cells are added through Cells.
                this._frmMainFormTblAIT1TrTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormAIT1TitleRowTitleCellElement();
                this._frmMainFormTblAIT1TrTitleRow.Cells.Add(this._frmMainFormTblAIT1TrTitleRowTdTitleCell);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 title row title cell element.
        /// </summary>
        public virtual void InitializeMainFormAIT1TitleRowTitleCellElement() {
            // Title cell gets the "PageTitle" CSS class and one child, the heading label.
            if ((this._frmMainFormTblAIT1TrTitleRowTdTitleCell == null)) {
                this._frmMainFormTblAIT1TrTitleRowTdTitleCell = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrTitleRowTdTitleCell.Controller = this;
                this._frmMainFormTblAIT1TrTitleRowTdTitleCell.Id = "frmMainForm_tblAIT1_trTitleRow_tdTitleCell";
                this._frmMainFormTblAIT1TrTitleRowTdTitleCell.CssClass = "PageTitle";
                this._frmMainFormTblAIT1TrTitleRowTdTitleCell.ParentElement = this._frmMainFormTblAIT1TrTitleRow;
                this._frmMainFormTblAIT1TrTitleRowTdTitleCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already assigned at this point, so the label created next can
                // use it as its ParentElement.
                this.InitializeAddIssuerGenElement();
                this._frmMainFormTblAIT1TrTitleRowTdTitleCell.ChildElements.Add(this._lblAddIssuerGen);
            }
        }
        
        /// <summary>
        /// Initializes the AddIssuer label.
        /// </summary>
        public virtual void InitializeAddIssuerGenElement() {
            // Creates the heading label once. The same guard-then-build pattern applies to every
            // label and button below.
            if ((this._lblAddIssuerGen == null)) {
                // A single wrapper instance is assigned to HelpText, Title and Text. All three
                // share one reference, so they carry the same text.
                StringValueWrapper ToolTipValue = new StringValueWrapper("Add Issuer");
                // The constructor argument is the label's sentence code,
                // "Community.Certificatekb.AddIssuerInRC.lblAddIssuerGen". This differs from its
                // Id, "lblAddIssuerGen", which is what the Id path uses.
                this._lblAddIssuerGen = new MVCViewLabel("Community.Certificatekb.AddIssuerInRC.lblAddIssuerGen");
                this._lblAddIssuerGen.Controller = this;
                this._lblAddIssuerGen.Id = "lblAddIssuerGen";
                this._lblAddIssuerGen.ParentElement = this._frmMainFormTblAIT1TrTitleRowTdTitleCell;
                this._lblAddIssuerGen.HelpText = ToolTipValue;
                this._lblAddIssuerGen.Title = ToolTipValue;
                this._lblAddIssuerGen.Text = ToolTipValue;
                // This runs only when Text is a StringFormatValueWrapper. Each of its format
                // values is turned into a key/value pair with an empty key, and the list is
                // serialized into the element's data-sentencevalues attribute.
                if ((this._lblAddIssuerGen.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = ((StringFormatValueWrapper)(this._lblAddIssuerGen.Text));
                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values) {
                        // A value that reports no value becomes an empty string. For example,
                        // format values ["CN", missing] become the pairs ("", "CN") and ("", "").
                        string value = ((item.HasValue ? item.Value : string.Empty));
                        SentenceValues.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, value));
                    }
                    // Serialized with the HTML-attribute helper, so the JSON is placed in an
                    // attribute value instead of being written as raw markup.
                    this._lblAddIssuerGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 separator row element.
        /// </summary>
        public virtual void InitializeMainFormAIT1SeparatorRowElement() {
            // The separator row follows the title row and contains one empty cell.
            if ((this._frmMainFormTblAIT1TrSeparatorRow == null)) {
                this._frmMainFormTblAIT1TrSeparatorRow = new MVCViewTableRow();
                this._frmMainFormTblAIT1TrSeparatorRow.Controller = this;
                this._frmMainFormTblAIT1TrSeparatorRow.Id = "frmMainForm_tblAIT1_trSeparatorRow";
                this._frmMainFormTblAIT1TrSeparatorRow.ParentElement = this._frmMainFormTblAIT1;
                this._frmMainFormTblAIT1TrSeparatorRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormAIT1SeparatorRowSeparatorCellElement();
                this._frmMainFormTblAIT1TrSeparatorRow.Cells.Add(this._frmMainFormTblAIT1TrSeparatorRowTdSeparatorCell);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 separator row separator cell element.
        /// </summary>
        public virtual void InitializeMainFormAIT1SeparatorRowSeparatorCellElement() {
            // The separator cell has no CSS class and no ChildElements collection. Its only role
            // is to occupy a row between the title and the parameters.
            if ((this._frmMainFormTblAIT1TrSeparatorRowTdSeparatorCell == null)) {
                this._frmMainFormTblAIT1TrSeparatorRowTdSeparatorCell = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrSeparatorRowTdSeparatorCell.Controller = this;
                this._frmMainFormTblAIT1TrSeparatorRowTdSeparatorCell.Id = "frmMainForm_tblAIT1_trSeparatorRow_tdSeparatorCell";
                this._frmMainFormTblAIT1TrSeparatorRowTdSeparatorCell.ParentElement = this._frmMainFormTblAIT1TrSeparatorRow;
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowElement() {
            // The params row carries one cell, and that cell wraps the issuer field set.
            if ((this._frmMainFormTblAIT1TrParamsRow == null)) {
                this._frmMainFormTblAIT1TrParamsRow = new MVCViewTableRow();
                this._frmMainFormTblAIT1TrParamsRow.Controller = this;
                this._frmMainFormTblAIT1TrParamsRow.Id = "frmMainForm_tblAIT1_trParamsRow";
                this._frmMainFormTblAIT1TrParamsRow.ParentElement = this._frmMainFormTblAIT1;
                this._frmMainFormTblAIT1TrParamsRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormAIT1ParamsRowParamsCellElement();
                this._frmMainFormTblAIT1TrParamsRow.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCell);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellElement() {
            // The params cell's only child is the field set, which is initialized below before
            // being added.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCell == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCell = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCell.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCell.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCell.ParentElement = this._frmMainFormTblAIT1TrParamsRow;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetElement();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCell.ChildElements.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetElement() {
            // The field set groups the issuer parameter table under a legend.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet = new MVCViewFieldSet();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCell;
                // The legend has both a sentence code and a literal default text, "Issuer
                // Parameters". The sentence code is the screen code plus the element path, with
                // "swParams" in place of "fdsParams".
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet.SentenceCode = "Community.Certificatekb.AddIssuerInRC.frmMainForm_tblAIT1_trParamsRow_tdParamsCell_swParams";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet.Legend = new StringValueWrapper("Issuer Parameters");
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableElement();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet.ChildElements.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableElement() {
            // Holds four rows. Row 0 has one cell spanning the table width. Rows 1 to 3 each have
            // three cells styled Label, Field and Validation.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable = new MVCViewTable();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.CssClass = "Form";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Rows are initialized and added strictly in order 0, 1, 2, 3. Each row's cells
                // point back at this table through ParentElement.
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0);
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1);
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2);
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable.ChildElements.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_0 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Element() {
            // Row 0 holds the description text above the issuer fields.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 = new MVCViewTableRow();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell1Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_0 cell_1 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow0Cell1Element() {
            // This cell holds the description div and spans the width of the three-cell rows
            // below.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow0_tdCell1";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0;
                // A span of 3 matches the Label, Field and Validation cells of rows 1 to 3, so the
                // description covers the full table width.
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeIssuerDescriptionElement();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ChildElements.Add(this._divIssuerDescription);
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Initializes the divIssuerDescription div.
        /// </summary>
        public virtual void InitializeIssuerDescriptionElement() {
            // The description div is a container whose only child is the instruction label.
            if ((this._divIssuerDescription == null)) {
                this._divIssuerDescription = new MVCViewDiv();
                this._divIssuerDescription.Controller = this;
                this._divIssuerDescription.Id = "divIssuerDescription";
                this._divIssuerDescription.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1;
                this._divIssuerDescription.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSelectTheIssuersDigitalCertifiGenElement();
                this._divIssuerDescription.ChildElements.Add(this._lblSelectTheIssuersDigitalCertifiGen);
            }
        }
        
        /// <summary>
        /// Initializes the SelectTheIssuersDigitalCertifiGen label.
        /// </summary>
        public virtual void InitializeSelectTheIssuersDigitalCertifiGenElement() {
            // Instruction label telling the user to select the issuer's certificate.
            if ((this._lblSelectTheIssuersDigitalCertifiGen == null)) {
                StringValueWrapper ToolTipValue = new StringValueWrapper("Select the issuers digital certificate");
                this._lblSelectTheIssuersDigitalCertifiGen = new MVCViewLabel("Community.Certificatekb.AddIssuerInRC.lblSelectTheIssuersDigitalCertifiGen");
                this._lblSelectTheIssuersDigitalCertifiGen.Controller = this;
                this._lblSelectTheIssuersDigitalCertifiGen.Id = "lblSelectTheIssuersDigitalCertifiGen";
                // Sets the label's font colour from a hex colour string.
                this._lblSelectTheIssuersDigitalCertifiGen.FontColor = "#0000FF";
                this._lblSelectTheIssuersDigitalCertifiGen.ParentElement = this._divIssuerDescription;
                this._lblSelectTheIssuersDigitalCertifiGen.HelpText = ToolTipValue;
                this._lblSelectTheIssuersDigitalCertifiGen.Title = ToolTipValue;
                this._lblSelectTheIssuersDigitalCertifiGen.Text = ToolTipValue;
                if ((this._lblSelectTheIssuersDigitalCertifiGen.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = ((StringFormatValueWrapper)(this._lblSelectTheIssuersDigitalCertifiGen.Text));
                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values) {
                        string value = ((item.HasValue ? item.Value : string.Empty));
                        SentenceValues.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, value));
                    }
                    this._lblSelectTheIssuersDigitalCertifiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_1 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Element() {
            // Row 1 keeps the three-column Label/Field/Validation layout. Only its Field cell has
            // content, a line break.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 = new MVCViewTableRow();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell1Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1);
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell2Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2);
                // The Validation cell is created and added even though it has no children, which
                // keeps all three rows at three cells.
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell3Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_1 cell_1 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell1Element() {
            // Empty Label cell in row 1; only the CSS class and parent link are set.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell1";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.CssClass = "Label";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1;
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_1 cell_2 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell2Element() {
            // The Field cell of row 1 holds only the line break element.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell2";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.CssClass = "Field";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBreaklineElement();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2.ChildElements.Add(this._brkBreakline);
            }
        }
        
        /// <summary>
        /// Initializes the brkBreakline breakline.
        /// </summary>
        public virtual void InitializeBreaklineElement() {
            // Line break element with only an Id and its parent link.
            if ((this._brkBreakline == null)) {
                this._brkBreakline = new MVCViewBreakline();
                this._brkBreakline.Controller = this;
                this._brkBreakline.Id = "brkBreakline";
                this._brkBreakline.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2;
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_1 cell_3 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow1Cell3Element() {
            // Empty Validation cell, styled "Validation", completing row 1's three columns.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow1_tdCell3";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3.CssClass = "Validation";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1;
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_2 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Element() {
            // Row 2 pairs the issuer label (cell 1) with the issuer text box (cell 2), plus a
            // Validation cell.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 = new MVCViewTableRow();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Cell 1 must be initialized before cell 2. The text box initializer reads
                // _lblIssuerValueLabel for its AssociatedLabel, which would still be null if the
                // order were swapped.
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell1Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1);
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell2Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2);
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell3Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_2 cell_1 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell1Element() {
            // The Label cell hosts the caption for the issuer text box.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell1";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.CssClass = "Label";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeIssuerValueLabelElement();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1.ChildElements.Add(this._lblIssuerValueLabel);
            }
        }
        
        /// <summary>
        /// Initializes the IssuerValue label.
        /// </summary>
        public virtual void InitializeIssuerValueLabelElement() {
            // Creates the caption for the issuer text box on first call only.
            if ((this._lblIssuerValueLabel == null)) {
                // AddIfNew keeps IncludedScreenCodes free of duplicates when the label is rebuilt
                // after CleanElements.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.AddIssuerInRC");
                // The sentence code ends in "txtIssuerValue", the same key the text box is
                // constructed with, so the caption and the field resolve the same sentence.
                this._lblIssuerValueLabel = new MVCViewLabel("Community.Certificatekb.AddIssuerInRC.txtIssuerValue");
                this._lblIssuerValueLabel.Controller = this;
                this._lblIssuerValueLabel.Id = "lblIssuerValueLabel";
                this._lblIssuerValueLabel.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1;
                // "txtIssuerValue" is exactly the Id given to the text box in
                // InitializeIssuerValueElement. Renaming either Id breaks the pairing.
                this._lblIssuerValueLabel.AssociatedElementId = "txtIssuerValue";
                // Unlike the other labels, only Text is set; HelpText and Title are left
                // unassigned.
                this._lblIssuerValueLabel.Text = new StringValueWrapper("Issuer:");
                if ((this._lblIssuerValueLabel.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = ((StringFormatValueWrapper)(this._lblIssuerValueLabel.Text));
                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values) {
                        string value = ((item.HasValue ? item.Value : string.Empty));
                        SentenceValues.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, value));
                    }
                    this._lblIssuerValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_2 cell_2 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell2Element() {
            // The Field cell holds the issuer text box.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell2";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.CssClass = "Field";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeIssuerValueElement();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2.ChildElements.Add(this._txtIssuerValue);
            }
        }
        
        /// <summary>
        /// Initializes the txtIssuerValue text box.
        /// </summary>
        public virtual void InitializeIssuerValueElement() {
            // Builds the read-only issuer text box once, tied to the model's Issuer node.
            if ((this._txtIssuerValue == null)) {
                // An empty wrapper serves as both HelpText and Title, so the box shows no tooltip
                // text.
                StringValueWrapper ToolTipValue = new StringValueWrapper("");
                this._txtIssuerValue = new MVCViewTextBox("Community.Certificatekb.AddIssuerInRC.txtIssuerValue");
                this._txtIssuerValue.Controller = this;
                this._txtIssuerValue.Id = "txtIssuerValue";
                // Name equals Id ("txtIssuerValue"). Name is the key under which a browser posts
                // the field in form data.
                this._txtIssuerValue.Name = "txtIssuerValue";
                // ValueNode is a delegate, so the model is read each time it is invoked. The Value
                // assignment below is a snapshot taken once at initialization.
                this._txtIssuerValue.ValueNode = () => {
                    return this.Model.Issuer.Value.Issuer;
                };
                this._txtIssuerValue.CssClass = "VortalTextBox";
                // The box is disabled and value binding is turned off, so this screen displays the
                // issuer but does not take it back from posted form data.
                this._txtIssuerValue.IsEnabled = false;
                this._txtIssuerValue.AvoidValueBinding = BooleanValueWrapper.TRUE;
                this._txtIssuerValue.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2;
                this._txtIssuerValue.HelpText = ToolTipValue;
                this._txtIssuerValue.Title = ToolTipValue;
                // Reads Model.Issuer.Value.Issuer while the element is built. Model must therefore
                // be set before InitializeElements runs, which Index and Add ensure by returning
                // CloseModal when Model is null.
                this._txtIssuerValue.Value = this.Model.Issuer.Value.Issuer;
                // Relies on the label having been built first by the row 2 cell 1 initializer.
                this._txtIssuerValue.AssociatedLabel = this._lblIssuerValueLabel;
                // A node identifier is attached only when Issuer has a value, its inner node is
                // non-null and that node is enabled. In any other case NodeId on the model node is
                // left as it was.
                if (((this.Model.Issuer.HasValue && (this.Model.Issuer.Value.Issuer != null)) 
                            && this.Model.Issuer.Value.Issuer.IsEnabled)) {
                    // The identifier wraps the issuer node and records the element name, the
                    // caption text and the sentence code. The node then carries the same name and
                    // label as the on-screen field.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtIssuerValueNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Issuer.Value.Issuer);
                    txtIssuerValueNodeIdentifier.Name = "txtIssuerValue";
                    txtIssuerValueNodeIdentifier.Label = new StringValueWrapper("Issuer:");
                    txtIssuerValueNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Certificatekb.AddIssuerInRC.txtIssuerValue");
                    // Assigning NodeId on the model node links the node to this view element. This
                    // is why the text box must be initialized before any code that relies on the
                    // node's identifier.
                    this.Model.Issuer.Value.Issuer.NodeId = txtIssuerValueNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_2 cell_3 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow2Cell3Element() {
            // Empty Validation cell for row 2.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow2_tdCell3";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3.CssClass = "Validation";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2;
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_3 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Element() {
            // Row 3 keeps the three-column layout. Its Field cell holds the upload button.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 = new MVCViewTableRow();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell1Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1);
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell2Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2);
                this.InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell3Element();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3.Cells.Add(this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_3 cell_1 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell1Element() {
            // Empty Label cell for row 3.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell1";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.CssClass = "Label";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3;
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_3 cell_2 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell2Element() {
            // The Field cell of row 3 hosts the select/upload certificate button.
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell2";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.CssClass = "Field";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeButtonAddIssuerElement();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2.ChildElements.Add(this._btnButtonAddIssuer);
            }
        }
        
        /// <summary>
        /// Initializes the btnButtonAddIssuer button.
        /// </summary>
        public virtual void InitializeButtonAddIssuerElement() {
            // Builds the button that opens the upload popup, once per element tree.
            if ((this._btnButtonAddIssuer == null)) {
                StringValueWrapper ToolTipValue = new StringValueWrapper("Select/Upload Certificate");
                this._btnButtonAddIssuer = new MVCViewButton("Community.Certificatekb.AddIssuerInRC.btnButtonAddIssuer");
                this._btnButtonAddIssuer.Controller = this;
                this._btnButtonAddIssuer.Id = "btnButtonAddIssuer";
                this._btnButtonAddIssuer.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2;
                this._btnButtonAddIssuer.HelpText = ToolTipValue;
                this._btnButtonAddIssuer.Title = ToolTipValue;
                this._btnButtonAddIssuer.Text = ToolTipValue;
                if ((this._btnButtonAddIssuer.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = ((StringFormatValueWrapper)(this._btnButtonAddIssuer.Text));
                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values) {
                        string value = ((item.HasValue ? item.Value : string.Empty));
                        SentenceValues.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, value));
                    }
                    this._btnButtonAddIssuer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceValues);
                }
                // The click opens a 750 by 550 popup with scroll bars and resizing, on the
                // SingleInclude action of the DocumentAlternateUpload controller in the Documents
                // area. The CallBackUrl is built from the model key, this area and controller
                // constants, and the "UploadIssuer" action, so the popup is given a return address
                // tied to this model.
                this._btnButtonAddIssuer.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
                            AreaName = "Documents", 
                            ControllerName = "DocumentAlternateUpload", 
                            ActionName = "SingleInclude", 
                            PopupWidth = 750, 
                            PopupHeight = 550, 
                            ShowScrollBars = true, 
                            PopupResizable = true, 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            // The single popup argument is storageType with the
                                            // value "Public", passed along with the popup request.
                                            Name = "storageType", 
                                            Value = new StringValueWrapper("Public")}}), 
                            CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "UploadIssuer")});
                // Passes the popup's service action key, "DocumentAlternateUpload.SingleInclude",
                // together with the button, so the button is configured for that service action as
                // well as this controller's own actions.
                this.GetServiceActionConfiguration(new string[] {
                            "DocumentAlternateUpload.SingleInclude"}, this._btnButtonAddIssuer);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 params row params cell params field set params table row_3 cell_3 element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ParamsRowParamsCellParamsFieldSetParamsTableRow3Cell3Element() {
            if ((this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 == null)) {
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3.Controller = this;
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3.Id = "frmMainForm_tblAIT1_trParamsRow_tdParamsCell_fdsParamsFieldSet_tblParamsTable_trRow3_tdCell3";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3.CssClass = "Validation";
                this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3.ParentElement = this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3;
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 button row element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ButtonRowElement() {
            // The button row is the last of the four table rows and holds one cell with both
            // action buttons.
            if ((this._frmMainFormTblAIT1TrButtonRow == null)) {
                this._frmMainFormTblAIT1TrButtonRow = new MVCViewTableRow();
                this._frmMainFormTblAIT1TrButtonRow.Controller = this;
                this._frmMainFormTblAIT1TrButtonRow.Id = "frmMainForm_tblAIT1_trButtonRow";
                this._frmMainFormTblAIT1TrButtonRow.ParentElement = this._frmMainFormTblAIT1;
                this._frmMainFormTblAIT1TrButtonRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormAIT1ButtonRowButtonCellElement();
                this._frmMainFormTblAIT1TrButtonRow.Cells.Add(this._frmMainFormTblAIT1TrButtonRowTdButtonCell);
            }
        }
        
        /// <summary>
        /// Initializes the main form AIT1 button row button cell element.
        /// </summary>
        public virtual void InitializeMainFormAIT1ButtonRowButtonCellElement() {
            // The button cell uses its own CSS class for the action line.
            if ((this._frmMainFormTblAIT1TrButtonRowTdButtonCell == null)) {
                this._frmMainFormTblAIT1TrButtonRowTdButtonCell = new MVCViewTableCell();
                this._frmMainFormTblAIT1TrButtonRowTdButtonCell.Controller = this;
                this._frmMainFormTblAIT1TrButtonRowTdButtonCell.Id = "frmMainForm_tblAIT1_trButtonRow_tdButtonCell";
                this._frmMainFormTblAIT1TrButtonRowTdButtonCell.CssClass = "VortalButtonLine";
                this._frmMainFormTblAIT1TrButtonRowTdButtonCell.ParentElement = this._frmMainFormTblAIT1TrButtonRow;
                this._frmMainFormTblAIT1TrButtonRowTdButtonCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Add is inserted before Cancel, which sets their order in the cell's child
                // collection.
                this.InitializeAdd3GenElement();
                this._frmMainFormTblAIT1TrButtonRowTdButtonCell.ChildElements.Add(this._btnAdd3Gen);
                this.InitializeCancelGenElement();
                this._frmMainFormTblAIT1TrButtonRowTdButtonCell.ChildElements.Add(this._btnCancelGen);
            }
        }
        
        /// <summary>
        /// Initializes the btnAdd3Gen button.
        /// </summary>
        public virtual void InitializeAdd3GenElement() {
            // Builds the Add button, whose click calls this controller's Add action.
            if ((this._btnAdd3Gen == null)) {
                StringValueWrapper ToolTipValue = new StringValueWrapper("Add");
                this._btnAdd3Gen = new MVCViewButton("Community.Certificatekb.AddIssuerInRC.btnAdd3Gen");
                this._btnAdd3Gen.Controller = this;
                this._btnAdd3Gen.Id = "btnAdd3Gen";
                this._btnAdd3Gen.ParentElement = this._frmMainFormTblAIT1TrButtonRowTdButtonCell;
                this._btnAdd3Gen.HelpText = ToolTipValue;
                this._btnAdd3Gen.Title = ToolTipValue;
                this._btnAdd3Gen.Text = ToolTipValue;
                if ((this._btnAdd3Gen.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = ((StringFormatValueWrapper)(this._btnAdd3Gen.Text));
                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values) {
                        string value = ((item.HasValue ? item.Value : string.Empty));
                        SentenceValues.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, value));
                    }
                    this._btnAdd3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceValues);
                }
                // The local alias by points at the live OnClick collection, so adding to it
                // changes the button's triggers directly.
                MVCViewElementTriggerCollection by = this._btnAdd3Gen.OnClick;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger callActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                callActionTrigger.AreaName = AREA_NAME;
                callActionTrigger.ControllerName = CONTROLLER_NAME;
                // The trigger targets the Add action through the AREA_NAME and CONTROLLER_NAME
                // constants, not the overridable properties.
                callActionTrigger.ActionName = "Add";
                // An AJAX GET with the form blocked matches the [AcceptVerbs(HttpVerbs.Get)]
                // attribute on Add. For an AJAX request, an invalid model in Add returns an empty
                // result instead of a view.
                callActionTrigger.UseAjax = true;
                callActionTrigger.BlockForm = true;
                callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
                by.Add(callActionTrigger);
                // The key "AddIssuerInRCSupport.Add" is the same string Add uses for its credit
                // check, so the button and the action refer to one service action.
                this.GetServiceActionConfiguration(new string[] {
                            "AddIssuerInRCSupport.Add"}, this._btnAdd3Gen);
            }
        }
        
        /// <summary>
        /// Initializes the btnCancelGen button.
        /// </summary>
        public virtual void InitializeCancelGenElement() {
            // Builds the Cancel button. Its click runs client script only and makes no server
            // call.
            if ((this._btnCancelGen == null)) {
                StringValueWrapper ToolTipValue = new StringValueWrapper("Cancel");
                this._btnCancelGen = new MVCViewButton("Community.Certificatekb.AddIssuerInRC.btnCancelGen");
                this._btnCancelGen.Controller = this;
                this._btnCancelGen.Id = "btnCancelGen";
                this._btnCancelGen.ParentElement = this._frmMainFormTblAIT1TrButtonRowTdButtonCell;
                this._btnCancelGen.HelpText = ToolTipValue;
                this._btnCancelGen.Title = ToolTipValue;
                this._btnCancelGen.Text = ToolTipValue;
                if ((this._btnCancelGen.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = ((StringFormatValueWrapper)(this._btnCancelGen.Text));
                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values) {
                        string value = ((item.HasValue ? item.Value : string.Empty));
                        SentenceValues.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, value));
                    }
                    this._btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceValues);
                }
                // On click, invokes the client-side function CloseModalSupportView by name.
                this._btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Initializes the divHiddenElements div.
        /// </summary>
        public virtual void InitializeHiddenElementsElement() {
            // Holds the hidden fields inside a div with the "DisplayNone" class, so they are part
            // of the form without showing in the layout.
            if ((this._divHiddenElements == null)) {
                this._divHiddenElements = new MVCViewDiv();
                this._divHiddenElements.Controller = this;
                this._divHiddenElements.Id = "divHiddenElements";
                this._divHiddenElements.CssClass = "DisplayNone";
                this._divHiddenElements.ParentElement = this._frmMainForm;
                this._divHiddenElements.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Both hidden fields get the div as parent, so the div field must be assigned
                // before these initializers run, as it is here.
                this.InitializeCheckFileIdElement();
                this._divHiddenElements.ChildElements.Add(this._hdnCheckFileId);
                this.InitializeImportFileIdElement();
                this._divHiddenElements.ChildElements.Add(this._hdnImportFileId);
            }
        }
        
        /// <summary>
        /// Initializes the hdnCheckFileId Hidden field.
        /// </summary>
        public virtual void InitializeCheckFileIdElement() {
            // Hidden field whose click trigger posts back to the CheckFileId action.
            if ((this._hdnCheckFileId == null)) {
                this._hdnCheckFileId = new MVCViewHidden();
                this._hdnCheckFileId.Controller = this;
                this._hdnCheckFileId.Id = "hdnCheckFileId";
                // Name matches Id, so a posted value arrives in form data under "hdnCheckFileId".
                this._hdnCheckFileId.Name = "hdnCheckFileId";
                this._hdnCheckFileId.ParentElement = this._divHiddenElements;
                // BypassFormSubmit is false, so the postback submits the form and CheckFileId
                // receives the values in its FormCollection. The form is not blocked while the
                // AJAX call runs.
                this._hdnCheckFileId.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "CheckFileId", 
                            UseAjax = true, 
                            BlockForm = false});
                // Registers the "AddIssuerInRCSupport.CheckFileId" service action on the field.
                // This is the same key CheckFileId uses for its credit check.
                this.GetServiceActionConfiguration(new string[] {
                            "AddIssuerInRCSupport.CheckFileId"}, this._hdnCheckFileId);
            }
        }
        
        /// <summary>
        /// Initializes the hdnImportFileId Hidden field.
        /// </summary>
        public virtual void InitializeImportFileIdElement() {
            // Hidden field configured like hdnCheckFileId, except that its trigger posts to
            // ImportFileId.
            if ((this._hdnImportFileId == null)) {
                this._hdnImportFileId = new MVCViewHidden();
                this._hdnImportFileId.Controller = this;
                this._hdnImportFileId.Id = "hdnImportFileId";
                this._hdnImportFileId.Name = "hdnImportFileId";
                this._hdnImportFileId.ParentElement = this._divHiddenElements;
                // Same trigger shape as the check field: submits the form by AJAX without blocking
                // it, so ImportFileId receives the posted values.
                this._hdnImportFileId.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "ImportFileId", 
                            UseAjax = true, 
                            BlockForm = false});
                // Uses the service action key "AddIssuerInRCSupport.ImportFileId", which matches
                // ImportFileId's credit check.
                this.GetServiceActionConfiguration(new string[] {
                            "AddIssuerInRCSupport.ImportFileId"}, this._hdnImportFileId);
            }
        }
        
        /// <summary>
        /// Initialize element instances.
        /// </summary>
        public override void InitializeElements() {
            // The base elements are initialized before this screen's form, and
            // OnAfterInitializeElements runs last, when the whole tree exists. Because of the null
            // guards, a repeated call only re-runs the base and the hook.
            base.InitializeElements();
            this.InitializeMainFormElement();
            // Hook that runs after the full tree exists, so an override can read or adjust any
            // element field.
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Clean element instances.
        /// </summary>
        protected virtual void CleanElements() {
            // Nulls every element field so the guarded initializers rebuild the whole tree on the
            // next InitializeElements call. The form object already stored in ViewData is not
            // removed here, and availableScreenCodes is left as it is.
            this._frmMainForm = null;
            this._frmMainFormTblAIT1 = null;
            this._frmMainFormTblAIT1TrTitleRow = null;
            this._frmMainFormTblAIT1TrTitleRowTdTitleCell = null;
            this._lblAddIssuerGen = null;
            this._frmMainFormTblAIT1TrSeparatorRow = null;
            this._frmMainFormTblAIT1TrSeparatorRowTdSeparatorCell = null;
            this._frmMainFormTblAIT1TrParamsRow = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCell = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSet = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTable = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0 = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow0TdCell1 = null;
            this._divIssuerDescription = null;
            this._lblSelectTheIssuersDigitalCertifiGen = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1 = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell1 = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell2 = null;
            this._brkBreakline = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow1TdCell3 = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2 = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell1 = null;
            this._lblIssuerValueLabel = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell2 = null;
            this._txtIssuerValue = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow2TdCell3 = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3 = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell1 = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell2 = null;
            this._btnButtonAddIssuer = null;
            this._frmMainFormTblAIT1TrParamsRowTdParamsCellFdsParamsFieldSetTblParamsTableTrRow3TdCell3 = null;
            this._frmMainFormTblAIT1TrButtonRow = null;
            this._frmMainFormTblAIT1TrButtonRowTdButtonCell = null;
            this._btnAdd3Gen = null;
            this._btnCancelGen = null;
            this._divHiddenElements = null;
            this._hdnCheckFileId = null;
            this._hdnImportFileId = null;
        }
        
        /// <summary>
        /// Sets model default values.
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes() {
        }

        #region "CheckFileId"
        
        /// <summary>
        /// AJAX postback target of hdnCheckFileId. It builds the model if needed, applies the
        /// posted values, runs the credit and meta-action pipeline, and returns the view, or an
        /// empty result when an AJAX request fails a check.
        /// </summary>
        public ActionResult CheckFileId(FormCollection frmData) {
            // A model is created only when model storage is disabled and none exists yet. With
            // storage enabled and no model, execution continues with Model still null.
            if ((!this.ModelStorageEnabled && (this.Model == null))) {
                this.InitializeModel(false);
            }
            // Posted form values are applied to value nodes before any checks, so the credit check
            // and the action see the updated model.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Default result. The failure branches replace it only for non-AJAX requests, so a
            // failed AJAX call returns an empty response.
            ActionResult CheckFileIdResult = new EmptyResult();
            // The credit check uses the key "AddIssuerInRCSupport.CheckFileId", the same one
            // registered on the hidden field.
            bool HasCredits = this.HasCreditsToPerformAction("AddIssuerInRCSupport.CheckFileId");
            if (HasCredits) {
                // If the before-meta-action reports false, the internal action and the
                // after-meta-action are both skipped.
                bool actionExecuted = this.ExecuteBeforeActionMetaAction("CheckFileId");
                if (actionExecuted) {
                    #region "CheckFileIdResult"
                    
                    // The result comes from the overridable CheckFileIdInternal. By default it
                    // rebuilds the elements and renders the view.
                    CheckFileIdResult = this.CheckFileIdInternal(frmData);
                    
                    #endregion
                    
                    // Runs after the internal action even when that action did not succeed. Credit
                    // is recorded only if IsActionSuccesful then reports success.
                    this.ExecuteAfterActionMetaAction("CheckFileId");
                    if (this.IsActionSuccesful()) {
                        // Records usage under ScreenCode plus ".AddIssuerInRCSupport.CheckFileId",
                        // which gives
                        // "Community.Certificatekb.AddIssuerInRC.AddIssuerInRCSupport.CheckFileId".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AddIssuerInRCSupport.CheckFileId"), "AddIssuerInRCSupport", "Community");
                    }
                }
                else
                {
                    // Adds a failure message. For non-AJAX requests the page is re-rendered so the
                    // message can be shown; AJAX requests get the empty result.
                    this.AddExecuteBeforeActionFailedMessage("CheckFileId");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        CheckFileIdResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same handling when credits are insufficient: a message, plus a full re-render
                // only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    CheckFileIdResult = View(this.ViewName, this.Model);
                }
            }
            
            return CheckFileIdResult;
        }
        
        /// <summary>
        /// Executes the AddIssuerInRCSupport.CheckFileId action service code.
        /// </summary>
        /// <param name="frmData">The form data</param>
        protected virtual ActionResult CheckFileIdInternal(FormCollection frmData) {
            // Default implementation: ensures the tree exists, then renders the view with the
            // current model and adds no further logic.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        #endregion
        
        #region "ImportFileId"
        
        /// <summary>
        /// AJAX postback target of hdnImportFileId. It follows the same pipeline as CheckFileId,
        /// with every key and action name set to ImportFileId.
        /// </summary>
        public ActionResult ImportFileId(FormCollection frmData) {
            // As in CheckFileId, a model is created only when storage is disabled and none exists.
            if ((!this.ModelStorageEnabled && (this.Model == null))) {
                this.InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Stays an empty result for AJAX requests that fail the credit or before-action check.
            ActionResult ImportFileIdResult = new EmptyResult();
            bool HasCredits = this.HasCreditsToPerformAction("AddIssuerInRCSupport.ImportFileId");
            if (HasCredits) {
                bool actionExecuted = this.ExecuteBeforeActionMetaAction("ImportFileId");
                if (actionExecuted) {
                    #region "ImportFileIdResult"
                    
                    ImportFileIdResult = this.ImportFileIdInternal(frmData);
                    
                    #endregion
                    
                    this.ExecuteAfterActionMetaAction("ImportFileId");
                    if (this.IsActionSuccesful()) {
                        // Records usage under
                        // "Community.Certificatekb.AddIssuerInRC.AddIssuerInRCSupport.ImportFileId".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AddIssuerInRCSupport.ImportFileId"), "AddIssuerInRCSupport", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ImportFileId");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        ImportFileIdResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    ImportFileIdResult = View(this.ViewName, this.Model);
                }
            }
            
            return ImportFileIdResult;
        }
        
        /// <summary>
        /// Executes the AddIssuerInRCSupport.ImportFileId action service code.
        /// </summary>
        /// <param name="frmData">The form data</param>
        protected virtual ActionResult ImportFileIdInternal(FormCollection frmData) {
            // Default implementation: ensures the tree exists, then renders the view.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        #endregion
        
        /// <summary>
        /// Fill model with MainForm form data.
        /// </summary>
        /// <param name="frmData">The form data</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        /// <summary>
        /// Mains the form update reference data version norm.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        /// <summary>
        /// Mains the form extensible attributes update.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate() {
        }

        #region "Index"
        
        /// <summary>
        /// Entry action, GET only. Unlike the postback actions, it does not create a model. A
        /// missing model closes the modal instead.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index() {
            if ((this.Model == null)) {
                // Returns before any credit check, so no usage is recorded and no elements are
                // built when there is no model.
                return this.CloseModal();
            }
            ActionResult IndexResult = new EmptyResult();
            // Credits are checked under "AddIssuerInRCSupport.Index".
            bool HasCredits = this.HasCreditsToPerformAction("AddIssuerInRCSupport.Index");
            if (HasCredits) {
                bool actionExecuted = this.ExecuteBeforeActionMetaAction("Index");
                if (actionExecuted) {
                    #region "IndexResult"
                    
                    // IndexInternal builds the elements and view actions and renders the view.
                    IndexResult = this.IndexInternal();
                    
                    #endregion
                    
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful()) {
                        // Records usage under
                        // "Community.Certificatekb.AddIssuerInRC.AddIssuerInRCSupport.Index".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AddIssuerInRCSupport.Index"), "AddIssuerInRCSupport", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        IndexResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    IndexResult = View(this.ViewName, this.Model);
                }
            }
            
            return IndexResult;
        }
        
        /// <summary>
        /// Executes the AddIssuerInRCSupport.Index action service code.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            // Elements are built before view actions are initialized, so the view actions run
            // against a complete tree.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        #endregion
        
        #region "Add"
        
        /// <summary>
        /// GET action behind the Add button. It validates the model first and runs the credit and
        /// meta-action pipeline only when the model ends up valid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Add() {
            if ((this.Model == null)) {
                // With no model, the action closes the modal before validating or checking
                // credits.
                return this.CloseModal();
            }
            // Validation runs only if the model is already valid. A model that is already invalid
            // goes straight to the invalid-result branch below.
            if (this.Model.IsValid) {
                // The using block disposes the validation context once the checks finish, even if
                // one of them throws.
                using (NodeValidationContext context = new NodeValidationContext()) {
                    // The issuer node is always checked. Subclasses can add more nodes through
                    // AddValidationNodesForAdd.
                    context.AddNode(this.Model.Issuer.Value.Issuer);
                    // Hook for subclasses to add further nodes to validate. The default body adds
                    // nothing.
                    this.AddValidationNodesForAdd();
                    // Model-level validation runs first. The per-node loop below runs only if it
                    // passes; when it fails, this block does not reassign IsValid.
                    bool isModelCompromised = !this.Model.Validate();
                    if (!isModelCompromised) {
                        // Every registered node is validated and the loop does not stop early, so
                        // messages from all failing nodes are collected.
                        foreach (INode node in context.Nodes) {
                            bool isNodeValid = node.Validate();
                            // A failing node counts only if it supplies validation messages. A
                            // node that fails with null ValidationMessages does not mark the model
                            // invalid.
                            if ((!isNodeValid && (node.ValidationMessages != null))) {
                                isModelCompromised = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // Example: with two nodes, one passing and one failing with messages,
                        // isModelCompromised becomes true, IsValid is set to false, and the
                        // failing node's messages are on the model.
                        this.Model.IsValid = !isModelCompromised;
                    }
                }
            }
            // IsValid is re-read here, so a model that failed the node checks above skips credits
            // and the action entirely.
            if (this.Model.IsValid) {
                ActionResult AddResult = new EmptyResult();
                // Credits are checked under "AddIssuerInRCSupport.Add", the same key registered on
                // the Add button.
                bool HasCredits = this.HasCreditsToPerformAction("AddIssuerInRCSupport.Add");
                if (HasCredits) {
                    bool actionExecuted = this.ExecuteBeforeActionMetaAction("Add");
                    if (actionExecuted) {
                        #region "AddResult"
                        
                        // AddInternal by default builds the elements and view actions and
                        // re-renders the view.
                        AddResult = this.AddInternal();
                        
                        #endregion
                        
                        this.ExecuteAfterActionMetaAction("Add");
                        if (this.IsActionSuccesful()) {
                            // Records usage under
                            // "Community.Certificatekb.AddIssuerInRC.AddIssuerInRCSupport.Add".
                            CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AddIssuerInRCSupport.Add"), "AddIssuerInRCSupport", "Community");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("Add");
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            AddResult = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        AddResult = View(this.ViewName, this.Model);
                    }
                }

                // For AJAX requests that fail the credit or before-action check, this is the
                // default empty result.
                return AddResult;
            }
            else if(this.Request.IsAjaxRequest()) {
                // An invalid model over AJAX returns an empty response. Any validation messages
                // stay on the model, and nothing is rendered here.
                return new EmptyResult();
            }
            else {
                // For a non-AJAX request, an invalid model re-renders the page, so the validation
                // messages on the model can be shown.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
        }
        
        /// <summary>
        /// Executes the AddIssuerInRCSupport.Add action service code.
        /// </summary>
        protected virtual ActionResult AddInternal() {
            // Default implementation: the same steps as IndexInternal, so a successful Add
            // re-renders the view unless a subclass overrides this method.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Nodes that require validation in the add action.
        /// </summary>
        protected virtual void AddValidationNodesForAdd() {
        }

        #endregion
        
        /// <summary>
        /// Is Support Controller
        /// </summary>
        public override bool IsSupportController {
            // Marks this controller as a support controller, a flag exposed to the base class and
            // to other code.
            get {
                return true;
            }
        }
    }
}
