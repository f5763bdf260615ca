/*
 * Builds and serves a modal dialog that warns that no eAuction has finished for the current
 * procedure and asks, through a Yes/No radio group bound to Model.ProceedAwardNoEAuction, whether
 * to proceed with the award. The view tree is built lazily: InitializeElements calls
 * InitializeMainFormElement, which calls each child initializer in turn, and each initializer
 * creates its element only while its field is null, links it to its parent and adds it to the
 * parent's children; only the finished root form is published in ViewData["frmMainForm"]. Index,
 * SelectOptionProceedAward and ConfirmAwardCreation share one guard sequence: credit check, before
 * meta action, the overridable Internal method, after meta action, then crediting the view action
 * on success. Clicking a radio item or Confirm posts back over Ajax to the matching action, while
 * Cancel only calls the client-side CloseModalSupportView function.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Community.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

//NOTE: THIS IS A MCT CONTROLLER GENERATED. DO NOT MODIFY. CHANGES WOULD BE OVERWRITEN IN NEXT GENERATION.

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract support controller over AwardEditModel; subclasses supply behaviour by overriding
    /// the virtual initializers, the *Internal action bodies and OnAfterInitializeElements, while
    /// this class fixes the element tree, the model defaults and the action guard sequence.
    /// </summary>
    public abstract class NoFinishedEAuctionSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME are exposed through AreaName and ControllerName, and those
        /// properties are what the postback triggers read, so changing these constants also changes
        /// where the radio group and Confirm button post to.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "NoFinishedEAuctionSupport";
        /// <summary>
        /// Every action of this controller renders this one view, whether the action succeeds or a
        /// guard fails on a non-Ajax request.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/AwardEdit/NoFinishedEAuctionSupportView.aspx";

        #region Tree Nodes

        /// <summary>
        /// Each field holds one node of the view tree; a null field means that node has not been
        /// built yet, which is what every initializer tests, and CleanElements sets all of them
        /// back to null so the next InitializeElements builds a fresh tree.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblmodalContentTable;
        protected MVCViewTableRow _frmMainFormTblmodalContentTableTrrow1;
        protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1;
        protected MVCViewDiv _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1;
        protected MVCViewSpan _spnNoEAuctionForDossier;
        protected MVCViewDiv _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2;
        protected MVCViewTable _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable;
        protected MVCViewTableRow _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1;
        protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1;
        protected MVCViewSpan _spnProceedAwardSpan;
        protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2;
        protected MVCViewRadioButtonGroup _rdbgChooseOption;
        protected MVCViewDiv _divNoFinishedEAuctionButtons;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnConfirmThereAreNOTAcquisitionsButon;
        #endregion Tree Nodes

        #region Public Properties

        /// <summary>
        /// The same "BusinessLine" text is also passed literally to CreditViewAction by each
        /// action, so the two must change together.
        /// </summary>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }


        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Used as the prefix of the credit key each action reports on success, e.g. Index reports
        /// "BusinessLine.Tendering.NoFinishedEAuction.NoFinishedEAuctionSupport.Index"; the element
        /// keys in this controller start with the same dotted prefix.
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.NoFinishedEAuction"; }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call and
        /// afterwards the same list instance is returned, so a caller that edits the list changes
        /// what later calls see.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Builds the five-entry list on the first call only and returns the cached instance on
        /// every later call on this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.AwardEdit");
            }
            return availableScreenCodes;
        }
        #endregion

        #region View Elements Initialization
        /// <summary>
        /// Root of the tree; it must be built before its children because each child initializer
        /// reads its parent's field to set ParentElement, so a child built first would get a null
        /// parent.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The field is assigned before the child initializer runs so that the content
                // table can point its ParentElement at this form.
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = @"frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer has to run before the Add, since the child field is null
                // until then and Add would otherwise insert null.
                InitializeMainFormmodalContentTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblmodalContentTable);
                 // The ViewData entry is written only inside the null check, so a second call with
                 // the form already built leaves ViewData as it is; after CleanElements the next
                 // call rebuilds the form and writes the entry again.
                 ViewData[@"frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Builds the outer layout table under the form; the style attribute gives it full width
        /// and a 10px top margin.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTableElement()
        {
            if (_frmMainFormTblmodalContentTable == null)
            {
                _frmMainFormTblmodalContentTable = new MVCViewTable(null);
                _frmMainFormTblmodalContentTable.Controller = this;
                _frmMainFormTblmodalContentTable.Id = @"frmMainForm_tblmodalContentTable";
                _frmMainFormTblmodalContentTable.ParentElement = _frmMainForm;
                // Inline style goes through AddAttributes, keyed and valued by StringValueWrapper
                // rather than plain strings.
                _frmMainFormTblmodalContentTable.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"width:100%; margin-top: 10px;");
                _frmMainFormTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormmodalContentTablerow1Element();
                _frmMainFormTblmodalContentTable.ChildElements.Add(_frmMainFormTblmodalContentTableTrrow1);

            }
        }
        /// <summary>
        /// Builds the single row of the outer table; rows hold their cells in a Cells collection of
        /// type MVCViewTableCellCollection instead of ChildElements.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1Element()
        {
            if (_frmMainFormTblmodalContentTableTrrow1 == null)
            {
                _frmMainFormTblmodalContentTableTrrow1 = new MVCViewTableRow(null);
                _frmMainFormTblmodalContentTableTrrow1.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1.Id = @"frmMainForm_tblmodalContentTable_trrow1";
                _frmMainFormTblmodalContentTableTrrow1.ParentElement = _frmMainFormTblmodalContentTable;
                _frmMainFormTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormmodalContentTablerow1cell1Element();
                _frmMainFormTblmodalContentTableTrrow1.Cells.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1);

            }
        }
        /// <summary>
        /// Builds the one cell that holds the whole dialog body, styled with the bWarning class.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Element()
        {
            if (_frmMainFormTblmodalContentTableTrrow1Tdcell1 == null)
            {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.Id = @"frmMainForm_tblmodalContentTable_trrow1_tdcell1";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.CssClass = @"bWarning";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.ParentElement = _frmMainFormTblmodalContentTableTrrow1;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The three children are added in this order: the warning message div, the
                // question div with the radio group, then the button div; the order of the Add
                // calls is the order they appear in ChildElements.
                InitializeMainFormmodalContentTablerow1cell1Warning1Element();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1);
                InitializeMainFormmodalContentTablerow1cell1Warning2Element();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2);
                InitializeNoFinishedEAuctionButtonsElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_divNoFinishedEAuctionButtons);
            }
        }
        /// <summary>
        /// Builds the first div, which holds only the "no eAuction finished" message span.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning1Element()
        {
            if (_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
            {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 = new MVCViewDiv(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.Id = @"frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning1";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1;
                // A fixed 30px height with overflow auto means longer message text scrolls inside
                // the div instead of growing it.
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"overflow: auto; height: 30px; width:100%; position: relative");
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNoEAuctionForDossierElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_spnNoEAuctionForDossier);

            }
        }
        /// <summary>
        /// Builds the warning span; its constructor receives the dotted key built from the screen
        /// code and element id, and its Id is the short "spnNoEAuctionForDossier" rather than the
        /// long path used by layout elements.
        /// </summary>
        public virtual void InitializeNoEAuctionForDossierElement()
        {
            if (_spnNoEAuctionForDossier == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                StringValueWrapper __noEAuctionForDossier = new StringValueWrapper("There's no eAuction finished for the current procedure!");
                _spnNoEAuctionForDossier = new MVCViewSpan("BusinessLine.Tendering.NoFinishedEAuction.spnNoEAuctionForDossier");
                _spnNoEAuctionForDossier.Controller = this;
                _spnNoEAuctionForDossier.Id = @"spnNoEAuctionForDossier";
                _spnNoEAuctionForDossier.CssClass = @"bMessage";
                _spnNoEAuctionForDossier.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1;
                _spnNoEAuctionForDossier.HelpText = __noEAuctionForDossier;
                _spnNoEAuctionForDossier.Title = __noEAuctionForDossier;
                _spnNoEAuctionForDossier.Text = __noEAuctionForDossier;
                // This branch runs only when Text is a StringFormatValueWrapper; each of its
                // values becomes an object with s set to "" and v set to the value, or to "" when
                // HasValue is false, and the list is serialized into the data-sentencevalues
                // attribute, e.g. values "A" and an unset one give two entries with v "A" and v
                // "".
                if (_spnNoEAuctionForDossier.Text is StringFormatValueWrapper)
                {
                    List<object> _noEAuctionForDossierJsonDataValues = new List<object>();
                    StringFormatValueWrapper _noEAuctionForDossier_formatedValue = (_spnNoEAuctionForDossier.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> _noEAuctionForDossierJsonDataCurrentValue in _noEAuctionForDossier_formatedValue.Values)
                    {
                        _noEAuctionForDossierJsonDataValues.Add(new{ s="", v=_noEAuctionForDossierJsonDataCurrentValue.HasValue ? _noEAuctionForDossierJsonDataCurrentValue.Value : string.Empty});
                    }

                    _spnNoEAuctionForDossier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_noEAuctionForDossierJsonDataValues);
                }
            }
        }
        /// <summary>
        /// Builds the second div, which holds the question and the radio group laid out in a small
        /// table.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2Element()
        {
            if (_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 == null)
            {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 = new MVCViewDiv(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.Id = @"frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1;
                // Same layout as the first warning div but 150px high, leaving room for the
                // question and the radio items.
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"overflow: auto; height: 150px; width:100%; position: relative");
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable);

            }
        }
        /// <summary>
        /// Builds the inner table that lines up the question text beside the radio group.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableElement()
        {
            if (_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable == null)
            {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable = new MVCViewTable(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.Id = @"frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Element();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable.ChildElements.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1);

            }
        }
        /// <summary>
        /// Builds the inner table's single row with two cells: the question span on the left, added
        /// first, and the radio group on the right.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Element()
        {
            if (_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 == null)
            {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 = new MVCViewTableRow(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Id = @"frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradioButtonTableRow1";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Element();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1);
                InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Element();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells.Add(_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2);

            }
        }
        /// <summary>
        /// Builds the left cell, whose only child is the "Do you want to proceed with the award?"
        /// span.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Element()
        {
            if (_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 == null)
            {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 = new MVCViewTableCell(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.Id = @"frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradioButtonTableRow1_tdradioCell1";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeProceedAwardSpanElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1.ChildElements.Add(_spnProceedAwardSpan);

            }
        }
        /// <summary>
        /// Builds the question span the same way as the warning span: one shared wrapper for
        /// HelpText, Title and Text, and the data-sentencevalues attribute only when the text is a
        /// format wrapper.
        /// </summary>
        public virtual void InitializeProceedAwardSpanElement()
        {
            if (_spnProceedAwardSpan == null)
            {
                StringValueWrapper __proceedAwardSpan = new StringValueWrapper("Do you want to proceed with the award?");
                _spnProceedAwardSpan = new MVCViewSpan("BusinessLine.Tendering.NoFinishedEAuction.spnProceedAwardSpan");
                _spnProceedAwardSpan.Controller = this;
                _spnProceedAwardSpan.Id = @"spnProceedAwardSpan";
                _spnProceedAwardSpan.CssClass = @"bMessage";
                _spnProceedAwardSpan.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1;
                _spnProceedAwardSpan.HelpText = __proceedAwardSpan;
                _spnProceedAwardSpan.Title = __proceedAwardSpan;
                _spnProceedAwardSpan.Text = __proceedAwardSpan;
                if (_spnProceedAwardSpan.Text is StringFormatValueWrapper)
                {
                    List<object> _proceedAwardSpanJsonDataValues = new List<object>();
                    StringFormatValueWrapper _proceedAwardSpan_formatedValue = (_spnProceedAwardSpan.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> _proceedAwardSpanJsonDataCurrentValue in _proceedAwardSpan_formatedValue.Values)
                    {
                        _proceedAwardSpanJsonDataValues.Add(new{ s="", v=_proceedAwardSpanJsonDataCurrentValue.HasValue ? _proceedAwardSpanJsonDataCurrentValue.Value : string.Empty});
                    }

                    _spnProceedAwardSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_proceedAwardSpanJsonDataValues);
                }
            }
        }
        /// <summary>
        /// Builds the right cell, whose only child is the radio group.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Element()
        {
            if (_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 == null)
            {
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 = new MVCViewTableCell(null);
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.Controller = this;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.Id = @"frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradioButtonTableRow1_tdradioCell2";
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1;
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeChooseOptionElement();
                _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2.ChildElements.Add(_rdbgChooseOption);

            }
        }
        /// <summary>
        /// Builds the Yes/No radio group bound to Model.ProceedAwardNoEAuction; Model must be
        /// non-null here because the item creator and the node-id step both dereference it, which
        /// is why Index closes the modal instead of rendering when Model is null.
        /// </summary>
        public virtual void InitializeChooseOptionElement()
        {

            if (_rdbgChooseOption == null)
            {
                // An empty wrapper is shared by HelpText and Title, so the group itself carries no
                // tooltip text; only its items get the Yes and No labels.
                StringValueWrapper __chooseOption = new StringValueWrapper("");
                _rdbgChooseOption = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NoFinishedEAuction.rdbgChooseOptionFalseText");
                _rdbgChooseOption.Controller = this;
                _rdbgChooseOption.Id = @"rdbgChooseOption";
                _rdbgChooseOption.Name = @"rdbgChooseOption";
                // The lambda reads Model.ProceedAwardNoEAuction each time it is evaluated, so it
                // follows the current Model, unlike the item creator below, which receives the
                // node instance as it is now.
                _rdbgChooseOption.ValueNode = () =>
                {
                    return Model.ProceedAwardNoEAuction;
                };
                _rdbgChooseOption.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2;
                _rdbgChooseOption.HelpText = __chooseOption;
                _rdbgChooseOption.Title = __chooseOption;
                // Clicking an item posts the form over Ajax to SelectOptionProceedAward on this
                // controller, with BypassFormSubmit false and BlockForm true, so the chosen value
                // arrives in that action's frmData.
                _rdbgChooseOption.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SelectOptionProceedAward", UseAjax = true, BlockForm = true });
                // The boolean creator gives the group two items, labelled "Yes" and "No", with the
                // TrueText and FalseText keys, for the boolean node Model.ProceedAwardNoEAuction.
                _rdbgChooseOption.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgChooseOption, Model.ProceedAwardNoEAuction, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NoFinishedEAuction.rdbgChooseOptionTrueText", "BusinessLine.Tendering.NoFinishedEAuction.rdbgChooseOptionFalseText");


                // Only an existing, enabled node gets an identifier; a null or disabled node keeps
                // whatever NodeId it already had.
                if (Model.ProceedAwardNoEAuction != null && Model.ProceedAwardNoEAuction.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(Model.ProceedAwardNoEAuction);
                    // The identifier's name is the same "rdbgChooseOption" used as the group's Id
                    // and Name, tying the model node to this element.
                    _nodeId.Name = "rdbgChooseOption";
                    Model.ProceedAwardNoEAuction.NodeId = _nodeId;
                }
                // Passes the same action key that SelectOptionProceedAward checks credits for,
                // together with the element, to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string[] { "NoFinishedEAuctionSupport.SelectOptionProceedAward" }, _rdbgChooseOption);
            }
        }

        /// <summary>
        /// Builds the button line under the dialog body, holding Cancel first and Confirm second.
        /// </summary>
        public virtual void InitializeNoFinishedEAuctionButtonsElement()
        {
            if (_divNoFinishedEAuctionButtons == null)
            {
                _divNoFinishedEAuctionButtons = new MVCViewDiv(null);
                _divNoFinishedEAuctionButtons.Controller = this;
                _divNoFinishedEAuctionButtons.Id = @"divNoFinishedEAuctionButtons";
                _divNoFinishedEAuctionButtons.CssClass = @"FenlalioButtonLine";
                _divNoFinishedEAuctionButtons.ParentElement = _frmMainFormTblmodalContentTableTrrow1Tdcell1;
                _divNoFinishedEAuctionButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelGenElement();
                _divNoFinishedEAuctionButtons.ChildElements.Add(_btnCancelGen);
                InitializeConfirmThereAreNOTAcquisitionsButonElement();
                _divNoFinishedEAuctionButtons.ChildElements.Add(_btnConfirmThereAreNOTAcquisitionsButon);
            }
        }

        /// <summary>
        /// Builds the Cancel button, whose label, tooltip and help text all come from one "Cancel"
        /// wrapper.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                StringValueWrapper __cancelGen = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.NoFinishedEAuction.btnCancelGen");
                _btnCancelGen.Controller = this;
                _btnCancelGen.Id = @"btnCancelGen";
                _btnCancelGen.CssClass = @"FenlalioBlueButton HeaderUnderline";
                _btnCancelGen.ParentElement = _divNoFinishedEAuctionButtons;
                _btnCancelGen.HelpText = __cancelGen;
                _btnCancelGen.Title = __cancelGen;
                _btnCancelGen.Text = __cancelGen;
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> _cancelGenJsonDataValues = new List<object>();
                    StringFormatValueWrapper _cancelGen_formatedValue = (_btnCancelGen.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> _cancelGenJsonDataCurrentValue in _cancelGen_formatedValue.Values)
                    {
                        _cancelGenJsonDataValues.Add(new{ s="", v=_cancelGenJsonDataCurrentValue.HasValue ? _cancelGenJsonDataCurrentValue.Value : string.Empty});
                    }

                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_cancelGenJsonDataValues);
                }
                // Cancel gets only a JavaScript trigger, so pressing it calls
                // CloseModalSupportView in the browser and sends nothing to the server.
                _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });

            }
        }

        /// <summary>
        /// Builds the Confirm button, the dialog's only control that posts to ConfirmAwardCreation.
        /// </summary>
        public virtual void InitializeConfirmThereAreNOTAcquisitionsButonElement()
        {
            if (_btnConfirmThereAreNOTAcquisitionsButon == null)
            {
                StringValueWrapper __confirmThereAreNOTAcquisitionsButon = new StringValueWrapper("Confirm");
                _btnConfirmThereAreNOTAcquisitionsButon = new MVCViewButton("BusinessLine.Tendering.NoFinishedEAuction.btnConfirmThereAreNOTAcquisitionsButon");
                _btnConfirmThereAreNOTAcquisitionsButon.Controller = this;
                _btnConfirmThereAreNOTAcquisitionsButon.Id = @"btnConfirmThereAreNOTAcquisitionsButon";
                _btnConfirmThereAreNOTAcquisitionsButon.CssClass = @"ModalDialogBlueButton";
                _btnConfirmThereAreNOTAcquisitionsButon.ParentElement = _divNoFinishedEAuctionButtons;
                _btnConfirmThereAreNOTAcquisitionsButon.HelpText = __confirmThereAreNOTAcquisitionsButon;
                _btnConfirmThereAreNOTAcquisitionsButon.Title = __confirmThereAreNOTAcquisitionsButon;
                _btnConfirmThereAreNOTAcquisitionsButon.Text = __confirmThereAreNOTAcquisitionsButon;
                if (_btnConfirmThereAreNOTAcquisitionsButon.Text is StringFormatValueWrapper)
                {
                    List<object> _confirmThereAreNOTAcquisitionsButonJsonDataValues = new List<object>();
                    StringFormatValueWrapper _confirmThereAreNOTAcquisitionsButon_formatedValue = (_btnConfirmThereAreNOTAcquisitionsButon.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> _confirmThereAreNOTAcquisitionsButonJsonDataCurrentValue in _confirmThereAreNOTAcquisitionsButon_formatedValue.Values)
                    {
                        _confirmThereAreNOTAcquisitionsButonJsonDataValues.Add(new{ s="", v=_confirmThereAreNOTAcquisitionsButonJsonDataCurrentValue.HasValue ? _confirmThereAreNOTAcquisitionsButonJsonDataCurrentValue.Value : string.Empty});
                    }

                    _btnConfirmThereAreNOTAcquisitionsButon.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_confirmThereAreNOTAcquisitionsButonJsonDataValues);
                }
                // Confirm posts the whole form over Ajax with the form blocked, so the radio
                // group's current value is part of ConfirmAwardCreation's frmData.
                _btnConfirmThereAreNOTAcquisitionsButon.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ConfirmAwardCreation", UseAjax = true, BlockForm = true });
                // The key matches the one ConfirmAwardCreation checks in
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] { "NoFinishedEAuctionSupport.ConfirmAwardCreation" }, _btnConfirmThereAreNOTAcquisitionsButon);
            }
        }
        /// <summary>
        /// Runs the base initialization first, then builds this controller's tree, then calls
        /// OnAfterInitializeElements once every element exists, so that hook can change any node;
        /// calling it again in the same request rebuilds nothing because every initializer skips a
        /// non-null field.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();



            OnAfterInitializeElements();
        }

        /// <summary>
        /// Resets all sixteen node fields to null; it does not remove the ViewData entry, which is
        /// only overwritten when InitializeMainFormElement next rebuilds the form.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblmodalContentTable = null;
            _frmMainFormTblmodalContentTableTrrow1 = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1 = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 = null;
            _spnNoEAuctionForDossier = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 = null;
            _spnProceedAwardSpan = null;
            _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 = null;
            _rdbgChooseOption = null;
            _divNoFinishedEAuctionButtons = null;
            _btnCancelGen = null;
            _btnConfirmThereAreNOTAcquisitionsButon = null;
        }
        #endregion

        /// <summary>
        /// Sets a default only where a value is still unset, so a value already present is kept,
        /// e.g. an unset NumberOfItemsPerPage becomes 50 while a stored 20 stays 20;
        /// ProceedAwardNoEAuction, the value this dialog edits, receives no default here.
        /// </summary>
        protected override void SetModelDefaultValues()
        {

            if (!Model.MandatoryToReplyAllObjections.HasValue)
            {
                Model.MandatoryToReplyAllObjections.Value = false;

            }
            if (!Model.BusinessItemConfigName.HasValue)
            {
                // The only default here that is not a boolean or a number: a configuration name
                // string.
                Model.BusinessItemConfigName.Value = "GeneralPriceListItemProperties";

            }
            if (!Model.IsSendPreliminaryReportActionAvailable.HasValue)
            {
                Model.IsSendPreliminaryReportActionAvailable.Value = false;

            }
            if (!Model.NumberOfItemsPerPage.HasValue)
            {
                Model.NumberOfItemsPerPage.Value = 50;

            }

            if (!Model.IsSelectedAllLots.HasValue)
            {
                Model.IsSelectedAllLots.Value = false;

            }
            if (!Model.SavePriceListBusinessItemLineValues.HasValue)
            {
                Model.SavePriceListBusinessItemLineValues.Value = false;

            }
            if (!Model.SaveBusinessItemLineValues.HasValue)
            {
                Model.SaveBusinessItemLineValues.Value = false;

            }
            // CheckReports, AllowMultipleAwardInstances, IsParticipantsViewSelected,
            // CheckAwardReportsSequence and AcceptComposedResult default to true; every other
            // boolean in this method defaults to false.
            if (!Model.CheckReports.HasValue)
            {
                Model.CheckReports.Value = true;

            }
            if (!Model.AllowMultipleAwardInstances.HasValue)
            {
                Model.AllowMultipleAwardInstances.Value = true;

            }
            if (!Model.CheckRepliesClassificationSection.HasValue)
            {
                Model.CheckRepliesClassificationSection.Value = false;

            }
            if (!Model.DisclaimerAgreement.HasValue)
            {
                Model.DisclaimerAgreement.Value = false;

            }
            if (!Model.ShowDisqualifyButton.HasValue)
            {
                Model.ShowDisqualifyButton.Value = false;
            }

            if (!Model.IsParticipantsViewSelected.HasValue)
            {
                Model.IsParticipantsViewSelected.Value = true;

            }
            if (!Model.IsEvaluationAreaVisible.HasValue)
            {
                Model.IsEvaluationAreaVisible.Value = false;

            }
            if (!Model.IsCreateNewPreliminaryReportActionEnabled.HasValue)
            {
                Model.IsCreateNewPreliminaryReportActionEnabled.Value = false;

            }
            if (!Model.TaskOwnersValidation.HasValue)
            {
                Model.TaskOwnersValidation.Value = false;

            }
            if (!Model.HasAwardSupplierReports.HasValue)
            {
                Model.HasAwardSupplierReports.Value = false;
            }

            if (!Model.AllowOneContractPerLotOnly.HasValue)
            {
                Model.AllowOneContractPerLotOnly.Value = false;

            }
            if (!Model.CheckAwardReportsSequence.HasValue)
            {
                Model.CheckAwardReportsSequence.Value = true;

            }
            if (!Model.AcceptComposedResult.HasValue)
            {
                Model.AcceptComposedResult.Value = true;

            }
            if (!Model.AllowDefaultTypeOverride.HasValue)
            {
                Model.AllowDefaultTypeOverride.Value = false;
            }


        }

        /// <summary>
        /// Unlike SetModelDefaultValues, every assignment here is unconditional, so any existing
        /// value in these attributes is replaced by a new empty model or collection.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentAward.Value = new AwardModel();
            // Each collection attribute gets a new NodeBase followed at once by
            // InitializeChildNodes, and that pairing is kept for every collection below.
            Model.CurrentOpeningDetails.Value = new NodeBase<OpeningDetailModelValueNode>();
            Model.CurrentOpeningDetails.Value.InitializeChildNodes();
            Model.CurrentBasketItems.Value = new NodeBase<Int64ValueNode>();
            Model.CurrentBasketItems.Value.InitializeChildNodes();
            Model.CurrentAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
            Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();
            Model.CanceledAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
            Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();
            Model.CurrentObjectionDecision.Value = new ObjectionDecisionModel();
            Model.AvailableRequestLots.Value = new NodeBase<LotModelValueNode>();
            Model.AvailableRequestLots.Value.InitializeChildNodes();
            Model.BuyerCatalogDetails.Value = new NodeBase<BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();
            Model.BuyerCatalogDetails.Value.InitializeChildNodes();
            Model.FilteredReplies.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.FilteredReplies.Value.InitializeChildNodes();
            Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
            Model.CurrentLots.Value.InitializeChildNodes();
            Model.AwardAttachmentsSelector.Value = new NodeBase<Int64ValueNode>();
            Model.AwardAttachmentsSelector.Value.InitializeChildNodes();
            Model.Attachments.Value = new NodeBase<DocumentModelValueNode>();
            Model.Attachments.Value.InitializeChildNodes();
            Model.NonComplianceInEdition.Value = new AwardQualificationItemNonComplianceModel();
            Model.CurrentPreliminaryReport.Value = new PreliminaryReportModel();
            Model.PreliminaryReportFinalDocuments.Value = new NodeBase<DocumentModelValueNode>();
            Model.PreliminaryReportFinalDocuments.Value.InitializeChildNodes();
            Model.SelectedPRDocumentsIds.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedPRDocumentsIds.Value.InitializeChildNodes();
            Model.CurrentAwardedSuppliersContracts.Value = new NodeBase<AwardSupplierContractReportModelValueNode>();
            Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();
            Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();
            Model.FinalReportDocuments.Value.InitializeChildNodes();
            Model.CurrentFinalReport.Value = new FinalReportModel();
            Model.CurrentPreliminaryReport.Value = new PreliminaryReportModel();
        }

        /// <summary>
        /// Handles the radio group's Ajax postback; it copies the posted form onto the model's
        /// value nodes, then runs the guarded action sequence.
        /// </summary>
        public ActionResult SelectOptionProceedAward(FormCollection frmData)
        {
            // A new model is created only when model storage is off and there is no model; with
            // storage on, the existing Model is used as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted values are applied before any check, so the model reflects the user's choice
            // even when the credit or before-action check then fails.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult stays the result for an Ajax request that fails a check; only a non-Ajax
            // request gets the full view back with the added message.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"NoFinishedEAuctionSupport.SelectOptionProceedAward"))
            {
                if (ExecuteBeforeActionMetaAction("SelectOptionProceedAward"))
                {
                     // The after meta action runs only when the before meta action succeeded, and
                     // an exception from the Internal method skips both it and the crediting.
                     result = SelectOptionProceedAwardInternal(frmData);
                         ExecuteAfterActionMetaAction("SelectOptionProceedAward");
                    // Crediting happens only when IsActionSuccesful reports success, using the key
                    // ScreenCode + ".NoFinishedEAuctionSupport.SelectOptionProceedAward".
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".NoFinishedEAuctionSupport.SelectOptionProceedAward", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    // The failure message is added before the view is built, so a full-page render
                    // can show it; an Ajax request gets the message but an EmptyResult.
                    AddExecuteBeforeActionFailedMessage("SelectOptionProceedAward");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body: rebuild the elements and render the full view with the updated model;
        /// subclasses override it to act on the chosen option.
        /// </summary>
        protected virtual ActionResult SelectOptionProceedAwardInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Handles the Confirm button's Ajax postback with the same sequence as
        /// SelectOptionProceedAward, differing only in the action name and credit key.
        /// </summary>
        public ActionResult ConfirmAwardCreation(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"NoFinishedEAuctionSupport.ConfirmAwardCreation"))
            {
                if (ExecuteBeforeActionMetaAction("ConfirmAwardCreation"))
                {
                     result = ConfirmAwardCreationInternal(frmData);
                         ExecuteAfterActionMetaAction("ConfirmAwardCreation");
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".NoFinishedEAuctionSupport.ConfirmAwardCreation", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmAwardCreation");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default body only rebuilds the elements and renders the view; no award is created here,
        /// so any award logic has to live in an override.
        /// </summary>
        protected virtual ActionResult ConfirmAwardCreationInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, this.Model);
        }
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region Reference Data Normalized  Methods

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        #endregion

        #region Extensible Attributes Update Methods
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #region Reference Data Update
        #endregion

        #region Actions
        /// <summary>
        /// GET entry point that opens the dialog; with no model it returns CloseModal instead of
        /// creating one, unlike the two POST actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            if (Model == null)
                return CloseModal();

            ActionResult result = new EmptyResult();
            // Same guard sequence as the POST actions, with the credit key ending in ".Index".
            if (HasCreditsToPerformAction(@"NoFinishedEAuctionSupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                     result = IndexInternal();
                         ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".NoFinishedEAuctionSupport.Index", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Besides building the elements, Index is the only action that calls InitializeViewActions
        /// before rendering.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        #endregion

        #region Private Methods


        #endregion


        #region Override Methods

        /// <summary>
        /// Reports this controller as a support controller, matching its use as a modal dialog
        /// opened from another screen.
        /// </summary>
        public override bool IsSupportController { get { return true; } }

        /// <summary>
        /// Maps a path to a model node; only "Model_ProceedAwardNoEAuction" is recognised, so e.g.
        /// "Model_CheckReports" returns null even though the model has that attribute, and
        /// searchInsideIncludes is not read here.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object childObject = null;
            switch (modelAttributePath) { 
                case @"Model_ProceedAwardNoEAuction":
                    childObject = Model.ProceedAwardNoEAuction;
                    break;
            }

            // A null or non-INode value fails the is test, so such a path also returns null rather
            // than throwing.
            if (childObject is INode)
                return childObject as INode;

            return null;
        }

        #endregion

    } // class NoFinishedEAuctionSupportControllerGenerated
} //namespace
