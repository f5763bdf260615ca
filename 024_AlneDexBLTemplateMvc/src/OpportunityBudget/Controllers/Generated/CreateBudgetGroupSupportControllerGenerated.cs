/*
 * Builds and serves a modal form for creating or updating a budget group. The form has a name box,
 * a two-way type choice, a category lookup, and Cancel and Save buttons. InitializeElements starts
 * a top-down chain of lazy initializers. Each initializer stores its element in a field, links it
 * to this controller and its parent, and fills its children before returning. CleanElements resets
 * those fields. Inputs bind to nodes of the shared OpportunityBudgetEditModel, and the model's
 * current perspective picks the title and save text. Once a model is present, the Create, Update,
 * Save and BudgetGroupTypeChanged actions each check credits and run before and after meta actions
 * around a virtual Internal method.
 */
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    #region usings

    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.Common.ServiceContracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Logger;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
    using AlneDex.Mvc.Marketplace;
    using webModel = AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
    using AlneDex.Archive.Client;
    using System.Web.Mvc.Ajax;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Community.Rides.Models;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.Translator.Services.Contracts.DataContracts;
    using System.Runtime.CompilerServices;


    #endregion

    /// <summary>
    /// Abstract base for the budget-group support screen. It fixes the area, controller, view and
    /// screen code, and reports itself as a support controller. The virtual Internal methods here
    /// only rebuild the elements and render the view, so behavior beyond rendering comes from
    /// overrides or from the meta actions run around them. Element initializers read Model
    /// directly, so the model must be in place before InitializeElements runs.
    /// </summary>
    public abstract class CreateBudgetGroupSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
    {

        /// <summary>
        /// Area used by every postback and lookup target on this screen. The AreaName property
        /// returns it, while the category lookup's bind trigger and its callback URL read this
        /// constant directly.
        /// </summary>
        private const string AREA_NAME = "OpportunityBudget";

        /// <summary>
        /// Controller segment of the same targets, and the middle argument of every
        /// CreditViewAction call in this class.
        /// </summary>
        private const string CONTROLLER_NAME = "CreateBudgetGroupSupport";

        /// <summary>
        /// The single view that every action here renders, both on success and on the non-Ajax
        /// failure paths.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/OpportunityBudget/Views/OpportunityBudgetEdit/CreateBudgetGroupSupportView.aspx";

        //Elements
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Each element field stays null until its initializer builds it. The null guards make a
        /// second InitializeElements call reuse the existing objects instead of building new ones,
        /// so only CleanElements forces a rebuild.
        /// </summary>
        protected MVCViewTable _frmMainFormTblBudgetGroup;

        protected MVCViewTableRow _frmMainFormTblBudgetGroupTrTitleRow;

        protected MVCViewTableCell _frmMainFormTblBudgetGroupTrTitleRowTdTitleCell;

        protected MVCViewLabel _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel;

        protected MVCViewTableRow _frmMainFormTblBudgetGroupTrFieldsRow;

        protected MVCViewTableCell _frmMainFormTblBudgetGroupTrFieldsRowTdCell;

        protected MVCViewFieldSet _fdsBudgetGroupFieldsP2Gen;

        protected MVCViewTable _tblHeaderTable;

        protected MVCViewTableRow _trNameRow;

        protected MVCViewTableCell _trNameRowTdCell1;

        protected MVCViewLabel _lblName2Gen;

        protected MVCViewTableCell _trNameRowTdCell2;

        protected MVCViewTextBox _txtName3Gen;

        protected MVCViewTableCell _trNameRowTdCell3;

        protected MVCViewTableRow _trBudgetGroupTypeRow;

        protected MVCViewTableCell _trBudgetGroupTypeRowTdCell1;

        protected MVCViewLabel _lblBudgetGroupTypeGen;

        protected MVCViewTableCell _trBudgetGroupTypeRowTdCell2;

        protected MVCViewRadioButton _trBudgetGroupTypeRowTdCell2RdbRadio1;

        protected MVCViewRadioButton _trBudgetGroupTypeRowTdCell2RdbRadio2;

        protected MVCViewTableCell _trBudgetGroupTypeRowTdCell3;

        protected MVCViewTableRow _trObjectClassificationCalvalioRow;

        protected MVCViewTableCell _trObjectClassificationCalvalioRowTdCell1;

        protected MVCViewLabel _lblCategory1Gen;

        protected MVCViewTableCell _trObjectClassificationCalvalioRowTdCell2;

        /// <summary>
        /// Composite lookup. Its hidden field, text box and open button hang off it as properties
        /// with ParentElement set to it, not as ChildElements. Its autocomplete rows are built per
        /// found category.
        /// </summary>
        protected MVCViewLookup _lkpCalvalioCategory;

        protected MVCViewHidden _hdnCalvalioCategoryHidden;

        protected MVCViewTextBox _txtCalvalioCategoryText;

        protected MVCViewButton _btnCalvalioCategoryButton;

        protected MVCViewSpan _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode3;

        protected MVCViewSpan _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator3;

        protected MVCViewSpan _lkpCalvalioCategoryAcplAutoComplete6SpnItemName3;

        protected MVCViewTableCell _trObjectClassificationCalvalioRowTdCell3;

        protected MVCViewTableRow _frmMainFormTblBudgetGroupTrButtonRow;

        protected MVCViewTableCell _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell;

        protected MVCViewButton _btnCancelButton;

        protected MVCViewButton _btnSaveButton;


        /// <summary>
        /// Release name. The same literal "BusinessLine" is passed separately as the last argument
        /// of each CreditViewAction call, so changing one does not change the other.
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
        /// Screen code, prefixed to the action key when a successful action is charged. For
        /// example, Save charges
        /// "BusinessLine.OpportunityBudget.CreateBudgetGroup.CreateBudgetGroupSupport.Save".
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.OpportunityBudget.CreateBudgetGroup"; }
        }


        /// <summary>
        /// Budget group id taken from the Update action's argument; Create leaves it null. Update
        /// stores it before ProcessUpdateBoundArguments runs, so an override of that hook can read
        /// it through UpdateBudgetGroupId.
        /// </summary>
        private Nullable<long> _updateBudgetGroupId = null;

        public Nullable<long> UpdateBudgetGroupId
        {
            get
            {
                return _updateBudgetGroupId;
            }
            set
            {
                _updateBudgetGroupId = value;
            }
        }

        #region Generated BusinessLine_BreadCrumb_BreadCrumbLine

        /// <summary>
        /// Cache for the breadcrumb list. It is built on the first call and kept for the lifetime
        /// of this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the four screen codes this screen may appear under in the breadcrumb. The same
        /// list object is returned on every call, so a caller that adds or removes entries changes
        /// what later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.OpportunityBudget.OpportunityBudgetEdit");
            }

            return availableScreenCodes;
        }

        #endregion


        /// <summary>
        /// Root of the element chain. The form is stored in its field before the table initializer
        /// runs, because the table takes _frmMainForm as its ParentElement. If the order were
        /// reversed, the table would get a null parent.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;

                _frmMainForm.Id = "frmMainForm";

                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormBudgetGroupElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblBudgetGroup);

                // The view finds the whole form tree under this ViewData key.
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter inside the form fires the Save button. The button's client id is
                // resolved through GetId rather than taken from the raw element Id.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSaveButton")));
            }
        }


        /// <summary>
        /// Form table with three rows added in the order title, fields, buttons. Each row
        /// initializer runs just before its Add, so the field is set when it is added. Adding first
        /// would put a null into the collection on the first build.
        /// </summary>
        public virtual void InitializeMainFormBudgetGroupElement()
        {
            if (_frmMainFormTblBudgetGroup == null)
            {
                _frmMainFormTblBudgetGroup = new MVCViewTable();
                _frmMainFormTblBudgetGroup.Controller = this;

                _frmMainFormTblBudgetGroup.Id = "frmMainForm_tblBudgetGroup";

                _frmMainFormTblBudgetGroup.CssClass = "Form";
                _frmMainFormTblBudgetGroup.ParentElement = _frmMainForm;

                _frmMainFormTblBudgetGroup.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormBudgetGroupTitleRowElement();
                _frmMainFormTblBudgetGroup.ChildElements.Add(_frmMainFormTblBudgetGroupTrTitleRow);

                InitializeMainFormBudgetGroupFieldsRowElement();
                _frmMainFormTblBudgetGroup.ChildElements.Add(_frmMainFormTblBudgetGroupTrFieldsRow);

                InitializeMainFormBudgetGroupButtonRowElement();
                _frmMainFormTblBudgetGroup.ChildElements.Add(_frmMainFormTblBudgetGroupTrButtonRow);
            }
        }


        /// <summary>
        /// Title row with a single cell, using the same build-then-add order as the table.
        /// </summary>
        public virtual void InitializeMainFormBudgetGroupTitleRowElement()
        {
            if (_frmMainFormTblBudgetGroupTrTitleRow == null)
            {
                _frmMainFormTblBudgetGroupTrTitleRow = new MVCViewTableRow();
                _frmMainFormTblBudgetGroupTrTitleRow.Controller = this;

                _frmMainFormTblBudgetGroupTrTitleRow.Id = "frmMainForm_tblBudgetGroup_trTitleRow";

                _frmMainFormTblBudgetGroupTrTitleRow.ParentElement = _frmMainFormTblBudgetGroup;

                _frmMainFormTblBudgetGroupTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormBudgetGroupTitleRowTitleCellElement();
                _frmMainFormTblBudgetGroupTrTitleRow.Cells.Add(_frmMainFormTblBudgetGroupTrTitleRowTdTitleCell);
            }
        }


        /// <summary>
        /// Title cell, styled with the PageTitle class. It holds only the title label.
        /// </summary>
        public virtual void InitializeMainFormBudgetGroupTitleRowTitleCellElement()
        {
            if (_frmMainFormTblBudgetGroupTrTitleRowTdTitleCell == null)
            {
                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCell = new MVCViewTableCell();
                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCell.Controller = this;

                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCell.Id = "frmMainForm_tblBudgetGroup_trTitleRow_tdTitleCell";

                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCell.CssClass = "PageTitle";
                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCell.ParentElement = _frmMainFormTblBudgetGroupTrTitleRow;

                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormBudgetGroupTitleRowTitleCellTitleLabelElement();
                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCell.ChildElements.Add(_frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel);
            }
        }


        /// <summary>
        /// Title label whose help text, tooltip and text all come from the perspective placeholders
        /// for the key "PageTitle". The text is "Create Budget Group" in the Create perspective and
        /// "Update Budget Group" in Update. In Default all three are null, so the label shows no
        /// text.
        /// </summary>
        public virtual void InitializeMainFormBudgetGroupTitleRowTitleCellTitleLabelElement()
        {
            if (_frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel == null)
            {
                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel = new MVCViewLabel();
                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel.Controller = this;

                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel.Id = "frmMainForm_tblBudgetGroup_trTitleRow_tdTitleCell_lblTitleLabel";

                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel.ParentElement = _frmMainFormTblBudgetGroupTrTitleRowTdTitleCell;

                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel.HelpText = InitializePerspectivePlaceholderHelpText("PageTitle");
                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel.Title = InitializePerspectivePlaceholderToolTip("PageTitle");
                _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel.Text = InitializePerspectivePlaceholderValue("PageTitle", _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel);

                // This call sets the label's sentence code for the current perspective once more;
                // its return value is not used, so Text stays as assigned above.
                InitializePerspectivePlaceholderValue("PageTitle", _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel);
            }
        }


        /// <summary>
        /// Row holding the single cell that contains the field set with the three input rows.
        /// </summary>
        public virtual void InitializeMainFormBudgetGroupFieldsRowElement()
        {
            if (_frmMainFormTblBudgetGroupTrFieldsRow == null)
            {
                _frmMainFormTblBudgetGroupTrFieldsRow = new MVCViewTableRow();
                _frmMainFormTblBudgetGroupTrFieldsRow.Controller = this;

                _frmMainFormTblBudgetGroupTrFieldsRow.Id = "frmMainForm_tblBudgetGroup_trFieldsRow";

                _frmMainFormTblBudgetGroupTrFieldsRow.ParentElement = _frmMainFormTblBudgetGroup;

                _frmMainFormTblBudgetGroupTrFieldsRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormBudgetGroupFieldsRowCellElement();
                _frmMainFormTblBudgetGroupTrFieldsRow.Cells.Add(_frmMainFormTblBudgetGroupTrFieldsRowTdCell);
            }
        }


        /// <summary>
        /// Cell that carries the field set. It has no CSS class of its own, unlike the cells of the
        /// input rows.
        /// </summary>
        public virtual void InitializeMainFormBudgetGroupFieldsRowCellElement()
        {
            if (_frmMainFormTblBudgetGroupTrFieldsRowTdCell == null)
            {
                _frmMainFormTblBudgetGroupTrFieldsRowTdCell = new MVCViewTableCell();
                _frmMainFormTblBudgetGroupTrFieldsRowTdCell.Controller = this;

                _frmMainFormTblBudgetGroupTrFieldsRowTdCell.Id = "frmMainForm_tblBudgetGroup_trFieldsRow_tdCell";

                _frmMainFormTblBudgetGroupTrFieldsRowTdCell.ParentElement = _frmMainFormTblBudgetGroupTrFieldsRow;

                _frmMainFormTblBudgetGroupTrFieldsRowTdCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetGroupFieldsP2GenElement();
                _frmMainFormTblBudgetGroupTrFieldsRowTdCell.ChildElements.Add(_fdsBudgetGroupFieldsP2Gen);
            }
        }


        /// <summary>
        /// Field set around the inputs. One wrapper holding "Budget Group Creation" serves as help
        /// text, title and legend. It does not depend on the perspective, so the legend reads the
        /// same in Update.
        /// </summary>
        public virtual void InitializeBudgetGroupFieldsP2GenElement()
        {
            if (_fdsBudgetGroupFieldsP2Gen == null)
            {
                var _tmpHelpText = new StringValueWrapper("Budget Group Creation");

                _fdsBudgetGroupFieldsP2Gen = new MVCViewFieldSet("BusinessLine.OpportunityBudget.CreateBudgetGroup.fdsBudgetGroupFieldsP2Gen");
                _fdsBudgetGroupFieldsP2Gen.Controller = this;

                _fdsBudgetGroupFieldsP2Gen.Id = "fdsBudgetGroupFieldsP2Gen";

                _fdsBudgetGroupFieldsP2Gen.ParentElement = _frmMainFormTblBudgetGroupTrFieldsRowTdCell;

                _fdsBudgetGroupFieldsP2Gen.HelpText = _tmpHelpText;
                _fdsBudgetGroupFieldsP2Gen.Title = _tmpHelpText;
                _fdsBudgetGroupFieldsP2Gen.Legend = _tmpHelpText;

                _fdsBudgetGroupFieldsP2Gen.SentenceCode = "BusinessLine.OpportunityBudget.CreateBudgetGroup.fdsBudgetGroupFieldsP2Gen.ScreenElementHelpText";

                _fdsBudgetGroupFieldsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderTableElement();
                _fdsBudgetGroupFieldsP2Gen.ChildElements.Add(_tblHeaderTable);
            }
        }


        /// <summary>
        /// Inner table of the field set. The name, type and category rows are built and added in
        /// that order.
        /// </summary>
        public virtual void InitializeHeaderTableElement()
        {
            if (_tblHeaderTable == null)
            {
                _tblHeaderTable = new MVCViewTable();
                _tblHeaderTable.Controller = this;

                _tblHeaderTable.Id = "tblHeaderTable";

                _tblHeaderTable.CssClass = "Form";
                _tblHeaderTable.ParentElement = _fdsBudgetGroupFieldsP2Gen;

                _tblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNameRowElement();
                _tblHeaderTable.ChildElements.Add(_trNameRow);

                InitializeBudgetGroupTypeRowElement();
                _tblHeaderTable.ChildElements.Add(_trBudgetGroupTypeRow);

                InitializeObjectClassificationCalvalioRowElement();
                _tblHeaderTable.ChildElements.Add(_trObjectClassificationCalvalioRow);
            }
        }


        /// <summary>
        /// Name row, in the three-cell layout shared by all three input rows: a Label cell, a Field
        /// cell and an empty Validation cell, added left to right.
        /// </summary>
        public virtual void InitializeNameRowElement()
        {
            if (_trNameRow == null)
            {
                _trNameRow = new MVCViewTableRow();
                _trNameRow.Controller = this;

                _trNameRow.Id = "trNameRow";

                _trNameRow.ParentElement = _tblHeaderTable;

                _trNameRow.Cells = new MVCViewTableCellCollection();
                InitializeNameRowCell1Element();
                _trNameRow.Cells.Add(_trNameRowTdCell1);

                InitializeNameRowCell2Element();
                _trNameRow.Cells.Add(_trNameRowTdCell2);

                InitializeNameRowCell3Element();
                _trNameRow.Cells.Add(_trNameRowTdCell3);
            }
        }


        /// <summary>
        /// Label cell holding the Name label.
        /// </summary>
        public virtual void InitializeNameRowCell1Element()
        {
            if (_trNameRowTdCell1 == null)
            {
                _trNameRowTdCell1 = new MVCViewTableCell();
                _trNameRowTdCell1.Controller = this;

                _trNameRowTdCell1.Id = "trNameRow_tdCell1";

                _trNameRowTdCell1.CssClass = "Label";
                _trNameRowTdCell1.ParentElement = _trNameRow;

                _trNameRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeName2GenElement();
                _trNameRowTdCell1.ChildElements.Add(_lblName2Gen);
            }
        }


        /// <summary>
        /// Name label. One wrapper holding "Name" serves as its help text, title and text.
        /// </summary>
        public virtual void InitializeName2GenElement()
        {
            if (_lblName2Gen == null)
            {
                var _tmpHelpText = new StringValueWrapper("Name");

                _lblName2Gen = new MVCViewLabel("BusinessLine.OpportunityBudget.CreateBudgetGroup.lblName2Gen");
                _lblName2Gen.Controller = this;

                _lblName2Gen.Id = "lblName2Gen";

                _lblName2Gen.ParentElement = _trNameRowTdCell1;

                _lblName2Gen.HelpText = _tmpHelpText;
                _lblName2Gen.Title = _tmpHelpText;
                _lblName2Gen.Text = _tmpHelpText;
                // Runs only when Text is a StringFormatValueWrapper. For each format value it adds
                // an entry with an empty DataString and a LocalizationString holding the value, or
                // an empty string when the value is unset. It then stores the list as JSON in the
                // data-sentencevalues attribute. The same block recurs below wherever an element's
                // Text may be a format wrapper.
                if (_lblName2Gen.Text is StringFormatValueWrapper)
                {
                    var _lblName2GenSentenceValues = new List<object>();
                    var _tmpStringFormatValueWrapper = _lblName2Gen.Text as StringFormatValueWrapper;

                    foreach (var v in _tmpStringFormatValueWrapper.Values)
                    {
                        _lblName2GenSentenceValues.Add(new { DataString = string.Empty, LocalizationString = v.HasValue ? v.Value : string.Empty });
                    }

                    _lblName2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_lblName2GenSentenceValues);
                }
            }
        }


        /// <summary>
        /// Field cell holding the Name text box.
        /// </summary>
        public virtual void InitializeNameRowCell2Element()
        {
            if (_trNameRowTdCell2 == null)
            {
                _trNameRowTdCell2 = new MVCViewTableCell();
                _trNameRowTdCell2.Controller = this;

                _trNameRowTdCell2.Id = "trNameRow_tdCell2";

                _trNameRowTdCell2.CssClass = "Field";
                _trNameRowTdCell2.ParentElement = _trNameRow;

                _trNameRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeName3GenElement();
                _trNameRowTdCell2.ChildElements.Add(_txtName3Gen);
            }
        }


        /// <summary>
        /// Name text box with empty help text and tooltip. ValueNode is a lambda that is evaluated
        /// later. Value is read once, at build time, from CurrentBudgetGroup.Value.Name.
        /// </summary>
        public virtual void InitializeName3GenElement()
        {
            if (_txtName3Gen == null)
            {
                var _tmpHelpText = new StringValueWrapper("");

                _txtName3Gen = new MVCViewTextBox("BusinessLine.OpportunityBudget.CreateBudgetGroup.txtName3Gen");
                _txtName3Gen.Controller = this;

                _txtName3Gen.Id = "txtName3Gen";

                _txtName3Gen.Name = "txtName3Gen";
                _txtName3Gen.ValueNode = () => Model.CurrentBudgetGroup.Value.Name;

                _txtName3Gen.ParentElement = _trNameRowTdCell2;

                _txtName3Gen.HelpText = _tmpHelpText;
                _txtName3Gen.Title = _tmpHelpText;
                _txtName3Gen.Value = Model.CurrentBudgetGroup.Value.Name;

                // Input is limited to 100 characters.
                _txtName3Gen.MaxLength = 100;
                // A node identifier, named like the input, is attached to the Name node only in
                // one case. That case is when the current budget group exists, has a Name node,
                // and that node is enabled. Otherwise the node keeps whatever NodeId it had.
                if (Model.CurrentBudgetGroup.HasValue && Model.CurrentBudgetGroup.Value.Name != null && Model.CurrentBudgetGroup.Value.Name.IsEnabled)
                {
                    var _txtName3GenNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentBudgetGroup.Value.Name);
                    _txtName3GenNodeIdentifier.Name = "txtName3Gen";
                    Model.CurrentBudgetGroup.Value.Name.NodeId = _txtName3GenNodeIdentifier;
                }
            }
        }


        /// <summary>
        /// Empty validation cell. Unlike the other cells, it gets no child collection at all.
        /// </summary>
        public virtual void InitializeNameRowCell3Element()
        {
            if (_trNameRowTdCell3 == null)
            {
                _trNameRowTdCell3 = new MVCViewTableCell();
                _trNameRowTdCell3.Controller = this;

                _trNameRowTdCell3.Id = "trNameRow_tdCell3";

                _trNameRowTdCell3.CssClass = "Validation";
                _trNameRowTdCell3.ParentElement = _trNameRow;
            }
        }


        /// <summary>
        /// Type row, in the same three-cell layout, with the two radio buttons in its middle cell.
        /// </summary>
        public virtual void InitializeBudgetGroupTypeRowElement()
        {
            if (_trBudgetGroupTypeRow == null)
            {
                _trBudgetGroupTypeRow = new MVCViewTableRow();
                _trBudgetGroupTypeRow.Controller = this;

                _trBudgetGroupTypeRow.Id = "trBudgetGroupTypeRow";

                _trBudgetGroupTypeRow.ParentElement = _tblHeaderTable;

                _trBudgetGroupTypeRow.Cells = new MVCViewTableCellCollection();
                InitializeBudgetGroupTypeRowCell1Element();
                _trBudgetGroupTypeRow.Cells.Add(_trBudgetGroupTypeRowTdCell1);

                InitializeBudgetGroupTypeRowCell2Element();
                _trBudgetGroupTypeRow.Cells.Add(_trBudgetGroupTypeRowTdCell2);

                InitializeBudgetGroupTypeRowCell3Element();
                _trBudgetGroupTypeRow.Cells.Add(_trBudgetGroupTypeRowTdCell3);
            }
        }


        /// <summary>
        /// Label cell of the type row.
        /// </summary>
        public virtual void InitializeBudgetGroupTypeRowCell1Element()
        {
            if (_trBudgetGroupTypeRowTdCell1 == null)
            {
                _trBudgetGroupTypeRowTdCell1 = new MVCViewTableCell();
                _trBudgetGroupTypeRowTdCell1.Controller = this;

                _trBudgetGroupTypeRowTdCell1.Id = "trBudgetGroupTypeRow_tdCell1";

                _trBudgetGroupTypeRowTdCell1.CssClass = "Label";
                _trBudgetGroupTypeRowTdCell1.ParentElement = _trBudgetGroupTypeRow;

                _trBudgetGroupTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetGroupTypeGenElement();
                _trBudgetGroupTypeRowTdCell1.ChildElements.Add(_lblBudgetGroupTypeGen);
            }
        }


        /// <summary>
        /// Type label showing "Budget Group Type" as text, title and help text.
        /// </summary>
        public virtual void InitializeBudgetGroupTypeGenElement()
        {
            if (_lblBudgetGroupTypeGen == null)
            {
                var _tmpHelpText = new StringValueWrapper("Budget Group Type");

                _lblBudgetGroupTypeGen = new MVCViewLabel("BusinessLine.OpportunityBudget.CreateBudgetGroup.lblBudgetGroupTypeGen");
                _lblBudgetGroupTypeGen.Controller = this;

                _lblBudgetGroupTypeGen.Id = "lblBudgetGroupTypeGen";

                _lblBudgetGroupTypeGen.ParentElement = _trBudgetGroupTypeRowTdCell1;

                _lblBudgetGroupTypeGen.HelpText = _tmpHelpText;
                _lblBudgetGroupTypeGen.Title = _tmpHelpText;
                _lblBudgetGroupTypeGen.Text = _tmpHelpText;
                if (_lblBudgetGroupTypeGen.Text is StringFormatValueWrapper)
                {
                    var _lblBudgetGroupTypeGenSentenceValues = new List<object>();
                    var _tmpStringFormatValueWrapper = _lblBudgetGroupTypeGen.Text as StringFormatValueWrapper;

                    foreach (var v in _tmpStringFormatValueWrapper.Values)
                    {
                        _lblBudgetGroupTypeGenSentenceValues.Add(new { DataString = string.Empty, LocalizationString = v.HasValue ? v.Value : string.Empty });
                    }

                    _lblBudgetGroupTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_lblBudgetGroupTypeGenSentenceValues);
                }
            }
        }


        /// <summary>
        /// Field cell holding the Request radio first and the Internal radio second.
        /// </summary>
        public virtual void InitializeBudgetGroupTypeRowCell2Element()
        {
            if (_trBudgetGroupTypeRowTdCell2 == null)
            {
                _trBudgetGroupTypeRowTdCell2 = new MVCViewTableCell();
                _trBudgetGroupTypeRowTdCell2.Controller = this;

                _trBudgetGroupTypeRowTdCell2.Id = "trBudgetGroupTypeRow_tdCell2";

                _trBudgetGroupTypeRowTdCell2.CssClass = "Field";
                _trBudgetGroupTypeRowTdCell2.ParentElement = _trBudgetGroupTypeRow;

                _trBudgetGroupTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetGroupTypeRowCell2Radio1Element();
                _trBudgetGroupTypeRowTdCell2.ChildElements.Add(_trBudgetGroupTypeRowTdCell2RdbRadio1);

                InitializeBudgetGroupTypeRowCell2Radio2Element();
                _trBudgetGroupTypeRowTdCell2.ChildElements.Add(_trBudgetGroupTypeRowTdCell2RdbRadio2);
            }
        }


        /// <summary>
        /// "Request" radio. Both radios share the name RecipientType, so the browser lets only one
        /// be checked, and both bind to SelectedBudgetGroupType. Choosing this one posts the value
        /// "REQUEST".
        /// </summary>
        public virtual void InitializeBudgetGroupTypeRowCell2Radio1Element()
        {
            if (_trBudgetGroupTypeRowTdCell2RdbRadio1 == null)
            {
                var _tmpHelpText = new StringValueWrapper("Request");
                var _tmpTitle = new StringValueWrapper("Request");
                var _tmpText = new StringValueWrapper("Request");

                _trBudgetGroupTypeRowTdCell2RdbRadio1 = new MVCViewRadioButton("BusinessLine.OpportunityBudget.CreateBudgetGroup.trBudgetGroupTypeRow_tdCell2_rdbRadio1");
                _trBudgetGroupTypeRowTdCell2RdbRadio1.Controller = this;

                _trBudgetGroupTypeRowTdCell2RdbRadio1.Id = "trBudgetGroupTypeRow_tdCell2_rdbRadio1";

                _trBudgetGroupTypeRowTdCell2RdbRadio1.Name = "RecipientType";
                _trBudgetGroupTypeRowTdCell2RdbRadio1.ValueNode = () => Model.SelectedBudgetGroupType;

                _trBudgetGroupTypeRowTdCell2RdbRadio1.ParentElement = _trBudgetGroupTypeRowTdCell2;

                _trBudgetGroupTypeRowTdCell2RdbRadio1.HelpText = _tmpHelpText;
                _trBudgetGroupTypeRowTdCell2RdbRadio1.Title = _tmpTitle;
                _trBudgetGroupTypeRowTdCell2RdbRadio1.Text = _tmpText;
                _trBudgetGroupTypeRowTdCell2RdbRadio1.Value = new StringValueWrapper("REQUEST");
                if (_trBudgetGroupTypeRowTdCell2RdbRadio1.Text is StringFormatValueWrapper)
                {
                    var _trBudgetGroupTypeRowTdCell2RdbRadio1SentenceValues = new List<object>();
                    var _tmpStringFormatValueWrapper = _trBudgetGroupTypeRowTdCell2RdbRadio1.Text as StringFormatValueWrapper;

                    foreach (var v in _tmpStringFormatValueWrapper.Values)
                    {
                        _trBudgetGroupTypeRowTdCell2RdbRadio1SentenceValues.Add(new { DataString = string.Empty, LocalizationString = v.HasValue ? v.Value : string.Empty });
                    }

                    _trBudgetGroupTypeRowTdCell2RdbRadio1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_trBudgetGroupTypeRowTdCell2RdbRadio1SentenceValues);
                }
                // Clicking the radio posts the whole form by Ajax to BudgetGroupTypeChanged, since
                // BypassFormSubmit is false, and blocks the form until the reply. The target uses
                // the AreaName and ControllerName properties, so overriding those redirects these
                // posts.
                _trBudgetGroupTypeRowTdCell2RdbRadio1.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "BudgetGroupTypeChanged",
                        UseAjax = true,
                        BlockForm = true
                    }
                );
                // Both radios assign a NodeId to the same SelectedBudgetGroupType node. Radio 2 is
                // built after radio 1, so once the cell is complete the node holds the identifier
                // named after radio 2.
                if (Model.SelectedBudgetGroupType != null && Model.SelectedBudgetGroupType.IsEnabled)
                {
                    var _trBudgetGroupTypeRowTdCell2RdbRadio1NodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedBudgetGroupType);
                    _trBudgetGroupTypeRowTdCell2RdbRadio1NodeIdentifier.Name = "trBudgetGroupTypeRow_tdCell2_rdbRadio1";
                    Model.SelectedBudgetGroupType.NodeId = _trBudgetGroupTypeRowTdCell2RdbRadio1NodeIdentifier;
                }
                // Passes this radio together with the same action key that BudgetGroupTypeChanged
                // later checks credits for.
                GetServiceActionConfiguration(new string[] { "CreateBudgetGroupSupport.BudgetGroupTypeChanged" }, _trBudgetGroupTypeRowTdCell2RdbRadio1);

            }
        }


        /// <summary>
        /// "Internal" radio, the twin of the Request radio. It has the same group name, the same
        /// node and the same postback, and posts "INTERNAL" when chosen.
        /// </summary>
        public virtual void InitializeBudgetGroupTypeRowCell2Radio2Element()
        {
            if (_trBudgetGroupTypeRowTdCell2RdbRadio2 == null)
            {
                var _tmpHelpText = new StringValueWrapper("Internal");
                var _tmpTitle = new StringValueWrapper("Internal");
                var _tmpText = new StringValueWrapper("Internal");

                _trBudgetGroupTypeRowTdCell2RdbRadio2 = new MVCViewRadioButton("BusinessLine.OpportunityBudget.CreateBudgetGroup.trBudgetGroupTypeRow_tdCell2_rdbRadio2");
                _trBudgetGroupTypeRowTdCell2RdbRadio2.Controller = this;

                _trBudgetGroupTypeRowTdCell2RdbRadio2.Id = "trBudgetGroupTypeRow_tdCell2_rdbRadio2";

                _trBudgetGroupTypeRowTdCell2RdbRadio2.Name = "RecipientType";
                _trBudgetGroupTypeRowTdCell2RdbRadio2.ValueNode = () => Model.SelectedBudgetGroupType;

                _trBudgetGroupTypeRowTdCell2RdbRadio2.ParentElement = _trBudgetGroupTypeRowTdCell2;

                _trBudgetGroupTypeRowTdCell2RdbRadio2.HelpText = _tmpHelpText;
                _trBudgetGroupTypeRowTdCell2RdbRadio2.Title = _tmpTitle;
                _trBudgetGroupTypeRowTdCell2RdbRadio2.Text = _tmpText;
                _trBudgetGroupTypeRowTdCell2RdbRadio2.Value = new StringValueWrapper("INTERNAL");
                if (_trBudgetGroupTypeRowTdCell2RdbRadio2.Text is StringFormatValueWrapper)
                {
                    var _trBudgetGroupTypeRowTdCell2RdbRadio2SentenceValues = new List<object>();
                    var _tmpStringFormatValueWrapper = _trBudgetGroupTypeRowTdCell2RdbRadio2.Text as StringFormatValueWrapper;

                    foreach (var v in _tmpStringFormatValueWrapper.Values)
                    {
                        _trBudgetGroupTypeRowTdCell2RdbRadio2SentenceValues.Add(new { DataString = string.Empty, LocalizationString = v.HasValue ? v.Value : string.Empty });
                    }

                    _trBudgetGroupTypeRowTdCell2RdbRadio2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_trBudgetGroupTypeRowTdCell2RdbRadio2SentenceValues);
                }
                _trBudgetGroupTypeRowTdCell2RdbRadio2.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "BudgetGroupTypeChanged",
                        UseAjax = true,
                        BlockForm = true
                    }
                );
                if (Model.SelectedBudgetGroupType != null && Model.SelectedBudgetGroupType.IsEnabled)
                {
                    var _trBudgetGroupTypeRowTdCell2RdbRadio2NodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedBudgetGroupType);
                    _trBudgetGroupTypeRowTdCell2RdbRadio2NodeIdentifier.Name = "trBudgetGroupTypeRow_tdCell2_rdbRadio2";
                    Model.SelectedBudgetGroupType.NodeId = _trBudgetGroupTypeRowTdCell2RdbRadio2NodeIdentifier;
                }
                GetServiceActionConfiguration(new string[] { "CreateBudgetGroupSupport.BudgetGroupTypeChanged" }, _trBudgetGroupTypeRowTdCell2RdbRadio2);

            }
        }


        public virtual void InitializeBudgetGroupTypeRowCell3Element()
        {
            if (_trBudgetGroupTypeRowTdCell3 == null)
            {
                _trBudgetGroupTypeRowTdCell3 = new MVCViewTableCell();
                _trBudgetGroupTypeRowTdCell3.Controller = this;

                _trBudgetGroupTypeRowTdCell3.Id = "trBudgetGroupTypeRow_tdCell3";

                _trBudgetGroupTypeRowTdCell3.CssClass = "Validation";
                _trBudgetGroupTypeRowTdCell3.ParentElement = _trBudgetGroupTypeRow;
            }
        }


        /// <summary>
        /// Category row, in the same three-cell layout, with the lookup in its middle cell.
        /// </summary>
        public virtual void InitializeObjectClassificationCalvalioRowElement()
        {
            if (_trObjectClassificationCalvalioRow == null)
            {
                _trObjectClassificationCalvalioRow = new MVCViewTableRow();
                _trObjectClassificationCalvalioRow.Controller = this;

                _trObjectClassificationCalvalioRow.Id = "trObjectClassificationCalvalioRow";

                _trObjectClassificationCalvalioRow.ParentElement = _tblHeaderTable;

                _trObjectClassificationCalvalioRow.Cells = new MVCViewTableCellCollection();
                InitializeObjectClassificationCalvalioRowCell1Element();
                _trObjectClassificationCalvalioRow.Cells.Add(_trObjectClassificationCalvalioRowTdCell1);

                InitializeObjectClassificationCalvalioRowCell2Element();
                _trObjectClassificationCalvalioRow.Cells.Add(_trObjectClassificationCalvalioRowTdCell2);

                InitializeObjectClassificationCalvalioRowCell3Element();
                _trObjectClassificationCalvalioRow.Cells.Add(_trObjectClassificationCalvalioRowTdCell3);
            }
        }


        /// <summary>
        /// Label cell of the category row.
        /// </summary>
        public virtual void InitializeObjectClassificationCalvalioRowCell1Element()
        {
            if (_trObjectClassificationCalvalioRowTdCell1 == null)
            {
                _trObjectClassificationCalvalioRowTdCell1 = new MVCViewTableCell();
                _trObjectClassificationCalvalioRowTdCell1.Controller = this;

                _trObjectClassificationCalvalioRowTdCell1.Id = "trObjectClassificationCalvalioRow_tdCell1";

                _trObjectClassificationCalvalioRowTdCell1.CssClass = "Label";
                _trObjectClassificationCalvalioRowTdCell1.ParentElement = _trObjectClassificationCalvalioRow;

                _trObjectClassificationCalvalioRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategory1GenElement();
                _trObjectClassificationCalvalioRowTdCell1.ChildElements.Add(_lblCategory1Gen);
            }
        }


        /// <summary>
        /// Category label showing "Category" as text, title and help text.
        /// </summary>
        public virtual void InitializeCategory1GenElement()
        {
            if (_lblCategory1Gen == null)
            {
                var _tmpHelpText = new StringValueWrapper("Category");

                _lblCategory1Gen = new MVCViewLabel("BusinessLine.OpportunityBudget.CreateBudgetGroup.lblCategory1Gen");
                _lblCategory1Gen.Controller = this;

                _lblCategory1Gen.Id = "lblCategory1Gen";

                _lblCategory1Gen.ParentElement = _trObjectClassificationCalvalioRowTdCell1;

                _lblCategory1Gen.HelpText = _tmpHelpText;
                _lblCategory1Gen.Title = _tmpHelpText;
                _lblCategory1Gen.Text = _tmpHelpText;
                if (_lblCategory1Gen.Text is StringFormatValueWrapper)
                {
                    var _lblCategory1GenSentenceValues = new List<object>();
                    var _tmpStringFormatValueWrapper = _lblCategory1Gen.Text as StringFormatValueWrapper;

                    foreach (var v in _tmpStringFormatValueWrapper.Values)
                    {
                        _lblCategory1GenSentenceValues.Add(new { DataString = string.Empty, LocalizationString = v.HasValue ? v.Value : string.Empty });
                    }

                    _lblCategory1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_lblCategory1GenSentenceValues);
                }
            }
        }


        /// <summary>
        /// Field cell holding only the lookup; the lookup's own parts are not added to this cell.
        /// </summary>
        public virtual void InitializeObjectClassificationCalvalioRowCell2Element()
        {
            if (_trObjectClassificationCalvalioRowTdCell2 == null)
            {
                _trObjectClassificationCalvalioRowTdCell2 = new MVCViewTableCell();
                _trObjectClassificationCalvalioRowTdCell2.Controller = this;

                _trObjectClassificationCalvalioRowTdCell2.Id = "trObjectClassificationCalvalioRow_tdCell2";

                _trObjectClassificationCalvalioRowTdCell2.CssClass = "Field";
                _trObjectClassificationCalvalioRowTdCell2.ParentElement = _trObjectClassificationCalvalioRow;

                _trObjectClassificationCalvalioRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCalvalioCategoryElement();
                _trObjectClassificationCalvalioRowTdCell2.ChildElements.Add(_lkpCalvalioCategory);
            }
        }


        /// <summary>
        /// Category lookup. The lookup field is assigned before its hidden field, text box and
        /// button are built, because each of them takes _lkpCalvalioCategory as its ParentElement.
        /// After each part is attached, its Controller is set again through the lookup's property.
        /// The same is done for the autocomplete.
        /// </summary>
        public virtual void InitializeCalvalioCategoryElement()
        {
            if (_lkpCalvalioCategory == null)
            {
                _lkpCalvalioCategory = new MVCViewLookup();
                _lkpCalvalioCategory.Controller = this;

                _lkpCalvalioCategory.Id = "lkpCalvalioCategory";

                // The visible value is the category description, while HiddenValue carries the
                // category code. The code is what ends up in MainClassificationCALVALIOCode.
                _lkpCalvalioCategory.ValueNode = () => Model.CalvalioCategoryDescription;

                _lkpCalvalioCategory.ParentElement = _trObjectClassificationCalvalioRowTdCell2;

                _lkpCalvalioCategory.Value = Model.CalvalioCategoryDescription;
                _lkpCalvalioCategory.HiddenValue = Model.CurrentBudgetGroup.Value.MainClassificationCALVALIOCode;
                _lkpCalvalioCategory.RemoveInputText = true;

                InitializeCalvalioCategoryHiddenElement();
                _lkpCalvalioCategory.HiddenField = _hdnCalvalioCategoryHidden;
                _lkpCalvalioCategory.HiddenField.Controller = this;

                InitializeCalvalioCategoryTextElement();
                _lkpCalvalioCategory.TextField = _txtCalvalioCategoryText;
                _lkpCalvalioCategory.TextField.Controller = this;

                InitializeCalvalioCategoryButtonElement();
                _lkpCalvalioCategory.OpenViewButton = _btnCalvalioCategoryButton;
                _lkpCalvalioCategory.OpenViewButton.Controller = this;

                _lkpCalvalioCategory.AutoComplete.Controller = this;

                // Bind trigger: an Ajax GET to GetCategories on this area and controller, sending
                // the text box's value URI-encoded as inputText. The element is given through a
                // lambda, so the value is read from whatever text box the field holds when the
                // trigger is evaluated. This target uses the constants rather than the AreaName
                // and ControllerName properties, so overrides of those do not move it.
                _lkpCalvalioCategory.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "GetCategories",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection() { 
                                    new MVCViewArgument(){
                                        Name = "inputText",
                                        Value = new MVCViewFormElementArgumentValue()
                                        {
                                            Element = () => _txtCalvalioCategoryText,
                                            AddEncodeUri = true
                                        }
                                    }
                                }
                };
                _lkpCalvalioCategory.DisplayButton = true;

                // Creates one autocomplete row per found category. Each row gets a column whose
                // data keys HiddenValue and TextValue carry the item's code and description,
                // followed by spans for the code, a " - " separator and the description. For row 0
                // with code "A" and description "B", the row shows "A - B" and its data keys hold
                // "A" and "B".
                var _lkpCalvalioCategoryAcplAutoComplete6RowCreator = new MVCViewAutoCompleteRowCreator<CategoryRefDataModelValueNode>((rowIdxAutoComplete6, item) =>
                {
                    MVCViewAutoCompleteRow _lkpCalvalioCategoryAcplAutoComplete6Rw = new MVCViewAutoCompleteRow(_lkpCalvalioCategory.AutoComplete, rowIdxAutoComplete6);

                    MVCViewAutoCompleteColumn _lkpCalvalioCategoryAcplAutoComplete6Clmn = new MVCViewAutoCompleteColumn(_lkpCalvalioCategoryAcplAutoComplete6Rw);
                    _lkpCalvalioCategoryAcplAutoComplete6Clmn.DataKeyValues.Add("HiddenValue", item.Value.Code);
                    _lkpCalvalioCategoryAcplAutoComplete6Clmn.DataKeyValues.Add("TextValue", item.Value.Description);
                    _lkpCalvalioCategoryAcplAutoComplete6Rw.Columns.Add(_lkpCalvalioCategoryAcplAutoComplete6Clmn);

                    MVCViewSpan _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode = InitializeCalvalioCategoryAutoComplete6ItemCode3Element(_lkpCalvalioCategoryAcplAutoComplete6Rw, item, rowIdxAutoComplete6);
                    _lkpCalvalioCategoryAcplAutoComplete6Clmn.Elements.Add(_lkpCalvalioCategoryAcplAutoComplete6SpnItemCode);

                    MVCViewSpan _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator = InitializeCalvalioCategoryAutoComplete6Separator3Element(_lkpCalvalioCategoryAcplAutoComplete6Rw, item, rowIdxAutoComplete6);
                    _lkpCalvalioCategoryAcplAutoComplete6Clmn.Elements.Add(_lkpCalvalioCategoryAcplAutoComplete6SpnSeparator);

                    MVCViewSpan _lkpCalvalioCategoryAcplAutoComplete6SpnItemName = InitializeCalvalioCategoryAutoComplete6ItemName3Element(_lkpCalvalioCategoryAcplAutoComplete6Rw, item, rowIdxAutoComplete6);
                    _lkpCalvalioCategoryAcplAutoComplete6Clmn.Elements.Add(_lkpCalvalioCategoryAcplAutoComplete6SpnItemName);

                    return _lkpCalvalioCategoryAcplAutoComplete6Rw;
                });

                // Wraps the per-item creator around Model.FoundCategories, the collection the
                // autocomplete rows are drawn from.
                _lkpCalvalioCategory.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>
                    (Model.FoundCategories, _lkpCalvalioCategoryAcplAutoComplete6RowCreator);
                // The text box initializer has already given the description node an identifier
                // with this name. This assignment runs after it and puts a new identifier of the
                // same name in its place.
                if (Model.CalvalioCategoryDescription != null && Model.CalvalioCategoryDescription.IsEnabled)
                {
                    var _txtCalvalioCategoryTextNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CalvalioCategoryDescription);
                    _txtCalvalioCategoryTextNodeIdentifier.Name = "txtCalvalioCategoryText";
                    Model.CalvalioCategoryDescription.NodeId = _txtCalvalioCategoryTextNodeIdentifier;
                }
            }
        }


        /// <summary>
        /// Hidden field holding the category code, bound to MainClassificationCALVALIOCode of the
        /// current budget group. It posts under the name hdnCalvalioCategoryHidden. Its node
        /// identifier is attached only under the same three conditions as the Name box.
        /// </summary>
        public virtual void InitializeCalvalioCategoryHiddenElement()
        {
            if (_hdnCalvalioCategoryHidden == null)
            {
                _hdnCalvalioCategoryHidden = new MVCViewHidden();
                _hdnCalvalioCategoryHidden.Controller = this;

                _hdnCalvalioCategoryHidden.Id = "hdnCalvalioCategoryHidden";

                _hdnCalvalioCategoryHidden.Name = "hdnCalvalioCategoryHidden";
                _hdnCalvalioCategoryHidden.ValueNode = () => Model.CurrentBudgetGroup.Value.MainClassificationCALVALIOCode;

                _hdnCalvalioCategoryHidden.ParentElement = _lkpCalvalioCategory;

                _hdnCalvalioCategoryHidden.Value = Model.CurrentBudgetGroup.Value.MainClassificationCALVALIOCode;
                if (Model.CurrentBudgetGroup.HasValue && Model.CurrentBudgetGroup.Value.MainClassificationCALVALIOCode != null && Model.CurrentBudgetGroup.Value.MainClassificationCALVALIOCode.IsEnabled)
                {
                    var _hdnCalvalioCategoryHiddenNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentBudgetGroup.Value.MainClassificationCALVALIOCode);
                    _hdnCalvalioCategoryHiddenNodeIdentifier.Name = "txtCalvalioCategoryText";
                    Model.CurrentBudgetGroup.Value.MainClassificationCALVALIOCode.NodeId = _hdnCalvalioCategoryHiddenNodeIdentifier;
                }
            }
        }


        /// <summary>
        /// Visible text box of the lookup, bound to CalvalioCategoryDescription, with empty help
        /// text and tooltip. Its current value is what the bind trigger sends as inputText.
        /// </summary>
        public virtual void InitializeCalvalioCategoryTextElement()
        {
            if (_txtCalvalioCategoryText == null)
            {
                var _tmpHelpText = new StringValueWrapper("");

                _txtCalvalioCategoryText = new MVCViewTextBox("BusinessLine.OpportunityBudget.CreateBudgetGroup.txtCalvalioCategoryText");
                _txtCalvalioCategoryText.Controller = this;

                _txtCalvalioCategoryText.Id = "txtCalvalioCategoryText";

                _txtCalvalioCategoryText.Name = "txtCalvalioCategoryText";
                _txtCalvalioCategoryText.ValueNode = () => Model.CalvalioCategoryDescription;

                _txtCalvalioCategoryText.ParentElement = _lkpCalvalioCategory;

                _txtCalvalioCategoryText.HelpText = _tmpHelpText;
                _txtCalvalioCategoryText.Title = _tmpHelpText;
                _txtCalvalioCategoryText.Value = Model.CalvalioCategoryDescription;

                if (Model.CalvalioCategoryDescription != null && Model.CalvalioCategoryDescription.IsEnabled)
                {
                    var _txtCalvalioCategoryTextNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CalvalioCategoryDescription);
                    _txtCalvalioCategoryTextNodeIdentifier.Name = "txtCalvalioCategoryText";
                    Model.CalvalioCategoryDescription.NodeId = _txtCalvalioCategoryTextNodeIdentifier;
                }
            }
        }


        /// <summary>
        /// Button that opens the category tree. No Text is assigned here, so the sentence-values
        /// block depends on the Text the button has by default. The callback URL is built once,
        /// when the button is created, from Model.ModelKey.Value, so it keeps that key until
        /// CleanElements forces a rebuild.
        /// </summary>
        public virtual void InitializeCalvalioCategoryButtonElement()
        {
            if (_btnCalvalioCategoryButton == null)
            {
                _btnCalvalioCategoryButton = new MVCViewButton();
                _btnCalvalioCategoryButton.Controller = this;

                _btnCalvalioCategoryButton.Id = "btnCalvalioCategoryButton";

                _btnCalvalioCategoryButton.ParentElement = _lkpCalvalioCategory;

                if (_btnCalvalioCategoryButton.Text is StringFormatValueWrapper)
                {
                    var _btnCalvalioCategoryButtonSentenceValues = new List<object>();
                    var _tmpStringFormatValueWrapper = _btnCalvalioCategoryButton.Text as StringFormatValueWrapper;

                    foreach (var v in _tmpStringFormatValueWrapper.Values)
                    {
                        _btnCalvalioCategoryButtonSentenceValues.Add(new { DataString = string.Empty, LocalizationString = v.HasValue ? v.Value : string.Empty });
                    }

                    _btnCalvalioCategoryButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_btnCalvalioCategoryButtonSentenceValues);
                }

                // Opens the category tree in a modal dialog for category type CALVALIO, passing the
                // selection-rule argument as given. Esc does not close the dialog, but closing the
                // modal does. The chosen categories come back through SelectCategories, addressed
                // with this model's key.
                _btnCalvalioCategoryButton.OnClick.Add(
                    new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "CalvalioCategoryModal",
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = "Categories",
                        ControllerName = "CategoryTreeView",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument(){Name = "categTypeCode", Value = new StringValueWrapper("CALVALIO")},
                            new MVCViewArgument(){Name = "categSelectionRule", Value = new StringValueWrapper("1")},
                            new MVCViewArgument(){Name = "extraCallBackArgument", Value = new StringValueWrapper("CALVALIO")}
                        },
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "SelectCategories")
                    }
                );
                // Passes this button together with the key of the category tree action it opens.
                GetServiceActionConfiguration(new string[] { "CategoryTreeView.Index" }, _btnCalvalioCategoryButton);

            }
        }


        /// <summary>
        /// Code span of one autocomplete row, built fresh on every call with no null guard and no
        /// field. Its Id ends in the row index, for example
        /// lkpCalvalioCategory_acplAutoComplete6_spnItemCode3_4 for row 4. Its Text is null when
        /// the item or its code has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeCalvalioCategoryAutoComplete6ItemCode3Element(MVCViewElement parent, CategoryRefDataModelValueNode item, int rowIdxAutoComplete6)
        {
            MVCViewSpan _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode = new MVCViewSpan();
            _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode.Controller = this;

            _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode.Id = string.Format("lkpCalvalioCategory_acplAutoComplete6_spnItemCode3_{0}", rowIdxAutoComplete6);


            _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode.ValueNode = () => item.Value.Code;

            _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode.ParentElement = parent;

            _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode.Text = item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null;
            if (_lkpCalvalioCategoryAcplAutoComplete6SpnItemCode.Text is StringFormatValueWrapper)
            {
                var _lkpCalvalioCategoryAcplAutoComplete6SpnItemCodeSentenceValues = new List<object>();
                var _tmpStringFormatValueWrapper = _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode.Text as StringFormatValueWrapper;

                foreach (var v in _tmpStringFormatValueWrapper.Values)
                {
                    _lkpCalvalioCategoryAcplAutoComplete6SpnItemCodeSentenceValues.Add(new { DataString = string.Empty, LocalizationString = v.HasValue ? v.Value : string.Empty });
                }

                _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_lkpCalvalioCategoryAcplAutoComplete6SpnItemCodeSentenceValues);
            }


            // A node identifier with the same indexed name is attached to the code node only when
            // the item has a value and its code node exists and is enabled.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                var _lkpCalvalioCategoryAcplAutoComplete6SpnItemCodeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Code);
                _lkpCalvalioCategoryAcplAutoComplete6SpnItemCodeNodeIdentifier.Name = string.Format("lkpCalvalioCategory_acplAutoComplete6_spnItemCode3_{0}", rowIdxAutoComplete6);
                item.Value.Code.NodeId = _lkpCalvalioCategoryAcplAutoComplete6SpnItemCodeNodeIdentifier;
            }
            return _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode;

        }


        /// <summary>
        /// Separator span between code and description. Its text is the fixed " - ", and it has no
        /// value node and no node identifier.
        /// </summary>
        public virtual MVCViewSpan InitializeCalvalioCategoryAutoComplete6Separator3Element(MVCViewElement parent, CategoryRefDataModelValueNode item, int rowIdxAutoComplete6)
        {
            MVCViewSpan _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator1 = new MVCViewSpan();
            _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator1.Controller = this;

            _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator1.Id = string.Format("lkpCalvalioCategory_acplAutoComplete6_spnSeparator3", rowIdxAutoComplete6);

            _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator1.ParentElement = parent;

            _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator1.Text = new StringValueWrapper(" - ");
            if (_lkpCalvalioCategoryAcplAutoComplete6SpnSeparator1.Text is StringFormatValueWrapper)
            {
                var _lkpCalvalioCategoryAcplAutoComplete6SpnSeparatorSentenceValues = new List<object>();
                var _tmpStringFormatValueWrapper = _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator1.Text as StringFormatValueWrapper;

                foreach (var v in _tmpStringFormatValueWrapper.Values)
                {
                    _lkpCalvalioCategoryAcplAutoComplete6SpnSeparatorSentenceValues.Add(new { DataString = string.Empty, LocalizationString = v.HasValue ? v.Value : string.Empty });
                }

                _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_lkpCalvalioCategoryAcplAutoComplete6SpnSeparatorSentenceValues);
            }

            return _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator1;

        }


        /// <summary>
        /// Description span, built like the code span. Its Id is suffixed with the row index, its
        /// Text is null when the item or its description has no value, and its identifier is
        /// attached under the same conditions.
        /// </summary>
        public virtual MVCViewSpan InitializeCalvalioCategoryAutoComplete6ItemName3Element(MVCViewElement parent, CategoryRefDataModelValueNode item, int rowIdxAutoComplete6)
        {
            MVCViewSpan _lkpCalvalioCategoryAcplAutoComplete6SpnItemName = new MVCViewSpan();
            _lkpCalvalioCategoryAcplAutoComplete6SpnItemName.Controller = this;

            _lkpCalvalioCategoryAcplAutoComplete6SpnItemName.Id = string.Format("lkpCalvalioCategory_acplAutoComplete6_spnItemName3_{0}", rowIdxAutoComplete6);


            _lkpCalvalioCategoryAcplAutoComplete6SpnItemName.ValueNode = () => item.Value.Description;

            _lkpCalvalioCategoryAcplAutoComplete6SpnItemName.ParentElement = parent;

            _lkpCalvalioCategoryAcplAutoComplete6SpnItemName.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            if (_lkpCalvalioCategoryAcplAutoComplete6SpnItemName.Text is StringFormatValueWrapper)
            {
                var _lkpCalvalioCategoryAcplAutoComplete6SpnItemNameSentenceValues = new List<object>();
                var _tmpStringFormatValueWrapper = _lkpCalvalioCategoryAcplAutoComplete6SpnItemName.Text as StringFormatValueWrapper;

                foreach (var v in _tmpStringFormatValueWrapper.Values)
                {
                    _lkpCalvalioCategoryAcplAutoComplete6SpnItemNameSentenceValues.Add(new { DataString = string.Empty, LocalizationString = v.HasValue ? v.Value : string.Empty });
                }

                _lkpCalvalioCategoryAcplAutoComplete6SpnItemName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_lkpCalvalioCategoryAcplAutoComplete6SpnItemNameSentenceValues);
            }


            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var _lkpCalvalioCategoryAcplAutoComplete6SpnItemNameNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                _lkpCalvalioCategoryAcplAutoComplete6SpnItemNameNodeIdentifier.Name = string.Format("lkpCalvalioCategory_acplAutoComplete6_spnItemName3_{0}", rowIdxAutoComplete6);
                item.Value.Description.NodeId = _lkpCalvalioCategoryAcplAutoComplete6SpnItemNameNodeIdentifier;
            }
            return _lkpCalvalioCategoryAcplAutoComplete6SpnItemName;

        }


        /// <summary>
        /// Empty validation cell of the category row.
        /// </summary>
        public virtual void InitializeObjectClassificationCalvalioRowCell3Element()
        {
            if (_trObjectClassificationCalvalioRowTdCell3 == null)
            {
                _trObjectClassificationCalvalioRowTdCell3 = new MVCViewTableCell();
                _trObjectClassificationCalvalioRowTdCell3.Controller = this;

                _trObjectClassificationCalvalioRowTdCell3.Id = "trObjectClassificationCalvalioRow_tdCell3";

                _trObjectClassificationCalvalioRowTdCell3.CssClass = "Validation";
                _trObjectClassificationCalvalioRowTdCell3.ParentElement = _trObjectClassificationCalvalioRow;
            }
        }


        /// <summary>
        /// Button row, the last of the three rows in the form table.
        /// </summary>
        public virtual void InitializeMainFormBudgetGroupButtonRowElement()
        {
            if (_frmMainFormTblBudgetGroupTrButtonRow == null)
            {
                _frmMainFormTblBudgetGroupTrButtonRow = new MVCViewTableRow();
                _frmMainFormTblBudgetGroupTrButtonRow.Controller = this;

                _frmMainFormTblBudgetGroupTrButtonRow.Id = "frmMainForm_tblBudgetGroup_trButtonRow";

                _frmMainFormTblBudgetGroupTrButtonRow.ParentElement = _frmMainFormTblBudgetGroup;

                _frmMainFormTblBudgetGroupTrButtonRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormBudgetGroupButtonRowButtonCellElement();
                _frmMainFormTblBudgetGroupTrButtonRow.Cells.Add(_frmMainFormTblBudgetGroupTrButtonRowTdButtonCell);
            }
        }


        /// <summary>
        /// Button cell; Cancel is added before Save, which fixes their order in the collection.
        /// </summary>
        public virtual void InitializeMainFormBudgetGroupButtonRowButtonCellElement()
        {
            if (_frmMainFormTblBudgetGroupTrButtonRowTdButtonCell == null)
            {
                _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell = new MVCViewTableCell();
                _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell.Controller = this;

                _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell.Id = "frmMainForm_tblBudgetGroup_trButtonRow_tdButtonCell";

                _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell.CssClass = "FenlalioButtonLine";
                _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell.ParentElement = _frmMainFormTblBudgetGroupTrButtonRow;

                _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelButtonElement();
                _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell.ChildElements.Add(_btnCancelButton);

                InitializeSaveButtonElement();
                _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell.ChildElements.Add(_btnSaveButton);
            }
        }


        /// <summary>
        /// Cancel only calls the client function CloseModalSupportView. It does not post, so no
        /// server action, credit check or meta action runs.
        /// </summary>
        public virtual void InitializeCancelButtonElement()
        {
            if (_btnCancelButton == null)
            {
                var _tmpHelpText = new StringValueWrapper("Cancel");

                _btnCancelButton = new MVCViewButton("BusinessLine.OpportunityBudget.CreateBudgetGroup.btnCancelButton");
                _btnCancelButton.Controller = this;

                _btnCancelButton.Id = "btnCancelButton";

                _btnCancelButton.ParentElement = _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell;

                _btnCancelButton.HelpText = _tmpHelpText;
                _btnCancelButton.Title = _tmpHelpText;
                _btnCancelButton.Text = _tmpHelpText;
                if (_btnCancelButton.Text is StringFormatValueWrapper)
                {
                    var _btnCancelButtonSentenceValues = new List<object>();
                    var _tmpStringFormatValueWrapper = _btnCancelButton.Text as StringFormatValueWrapper;

                    foreach (var v in _tmpStringFormatValueWrapper.Values)
                    {
                        _btnCancelButtonSentenceValues.Add(new { DataString = string.Empty, LocalizationString = v.HasValue ? v.Value : string.Empty });
                    }

                    _btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_btnCancelButtonSentenceValues);
                }

                _btnCancelButton.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView"
                    }
                );
            }
        }


        /// <summary>
        /// Save button. Its text follows the perspective: "Create" in Create, "Save" in Update and
        /// null in Default. Its help text and tooltip are empty strings in the first two
        /// perspectives and null in Default. Clicking posts the form by Ajax to Save and blocks it
        /// meanwhile.
        /// </summary>
        public virtual void InitializeSaveButtonElement()
        {
            if (_btnSaveButton == null)
            {
                _btnSaveButton = new MVCViewButton();
                _btnSaveButton.Controller = this;

                _btnSaveButton.Id = "btnSaveButton";

                _btnSaveButton.ParentElement = _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell;

                _btnSaveButton.HelpText = InitializePerspectivePlaceholderHelpText("SaveButton");
                _btnSaveButton.Title = InitializePerspectivePlaceholderToolTip("SaveButton");
                _btnSaveButton.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSaveButton);
                // Sets the sentence code once more; the returned value is not used.
                InitializePerspectivePlaceholderValue("SaveButton", _btnSaveButton);
                _btnSaveButton.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Save",
                        UseAjax = true,
                        BlockForm = true
                    }
                );
                // Uses the same key that the Save action checks credits for.
                GetServiceActionConfiguration(new string[] { "CreateBudgetGroupSupport.Save" }, _btnSaveButton);

            }
        }


        /// <summary>
        /// Runs base initialization first, then the element tree, then OnAfterInitializeElements,
        /// so that hook sees a complete tree. Because of the null guards, calling this again in the
        /// same request changes nothing unless CleanElements ran in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
            OnAfterInitializeElements();
        }


        /// <summary>
        /// Looks up perspective-dependent text by key and, when an element is given, sets its
        /// sentence code to match. Create gives SaveButton "Create" with code ...Create_SaveButton,
        /// and PageTitle "Create Budget Group" with ...Create_PageTitle. Update gives "Save" and
        /// "Update Budget Group" with the Update_ codes. Any other key, the Default perspective or
        /// an unlisted enum value returns null and leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective_CreateBudgetGroup)
            {
                case OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Create:
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("Create");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.OpportunityBudget.CreateBudgetGroup.Create_SaveButton");
                        }
                    }
                    else if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("Create Budget Group");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.OpportunityBudget.CreateBudgetGroup.Create_PageTitle");
                        }
                    }
                    break;
                case OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Update:
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("Save");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.OpportunityBudget.CreateBudgetGroup.Update_SaveButton");
                        }
                    }
                    else if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("Update Budget Group");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.OpportunityBudget.CreateBudgetGroup.Update_PageTitle");
                        }
                    }
                    break;
                case OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }

            return result;
        }


        /// <summary>
        /// Help text by key. It returns an empty-string wrapper for SaveButton and PageTitle in
        /// Create and Update and null otherwise, so Default leaves help text unset rather than
        /// blank.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective_CreateBudgetGroup)
            {
                case OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Create:
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Update:
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }

            return result;
        }


        /// <summary>
        /// Tooltip, with the same table as the help text: empty for the two keys in Create and
        /// Update, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective_CreateBudgetGroup)
            {
                case OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Create:
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Update:
                    if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }

            return result;
        }


        /// <summary>
        /// Sets every element field to null so the next InitializeElements builds a fresh tree from
        /// the current model. Without it, the guarded initializers keep the old elements, including
        /// values captured at build time such as the category callback URL and the snapshot Values.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblBudgetGroup = null;
            _frmMainFormTblBudgetGroupTrTitleRow = null;
            _frmMainFormTblBudgetGroupTrTitleRowTdTitleCell = null;
            _frmMainFormTblBudgetGroupTrTitleRowTdTitleCellLblTitleLabel = null;
            _frmMainFormTblBudgetGroupTrFieldsRow = null;
            _frmMainFormTblBudgetGroupTrFieldsRowTdCell = null;
            _fdsBudgetGroupFieldsP2Gen = null;
            _tblHeaderTable = null;
            _trNameRow = null;
            _trNameRowTdCell1 = null;
            _lblName2Gen = null;
            _trNameRowTdCell2 = null;
            _txtName3Gen = null;
            _trNameRowTdCell3 = null;
            _trBudgetGroupTypeRow = null;
            _trBudgetGroupTypeRowTdCell1 = null;
            _lblBudgetGroupTypeGen = null;
            _trBudgetGroupTypeRowTdCell2 = null;
            _trBudgetGroupTypeRowTdCell2RdbRadio1 = null;
            _trBudgetGroupTypeRowTdCell2RdbRadio2 = null;
            _trBudgetGroupTypeRowTdCell3 = null;
            _trObjectClassificationCalvalioRow = null;
            _trObjectClassificationCalvalioRowTdCell1 = null;
            _lblCategory1Gen = null;
            _trObjectClassificationCalvalioRowTdCell2 = null;
            _lkpCalvalioCategory = null;
            _hdnCalvalioCategoryHidden = null;
            _txtCalvalioCategoryText = null;
            _btnCalvalioCategoryButton = null;
            _lkpCalvalioCategoryAcplAutoComplete6SpnItemCode3 = null;
            _lkpCalvalioCategoryAcplAutoComplete6SpnSeparator3 = null;
            _lkpCalvalioCategoryAcplAutoComplete6SpnItemName3 = null;
            _trObjectClassificationCalvalioRowTdCell3 = null;
            _frmMainFormTblBudgetGroupTrButtonRow = null;
            _frmMainFormTblBudgetGroupTrButtonRowTdButtonCell = null;
            _btnCancelButton = null;
            _btnSaveButton = null;
        }


        /// <summary>
        /// Fills in only the paging values the model does not yet have, for four grids: budget
        /// groups, budget comparative analysis, my rides and available rides. Each gets page number
        /// 0, start number 0, start index 1, and an end index from the DefaultGridDatasourceSize
        /// app setting. With that setting at 20, an unset budget-group range becomes 1 to 20.
        /// Values that are already set stay as they are.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.BudgetComparativeAnalysisPageNumber.HasValue)
            {
                Model.BudgetComparativeAnalysisPageNumber.Value = 0;
            }

            if (!Model.MyRidesPageNumber.HasValue)
            {
                Model.MyRidesPageNumber.Value = 0;
            }

            if (!Model.BudgetGroupStartIndex.HasValue)
            {
                Model.BudgetGroupStartIndex.Value = 1;
            }

            if (!Model.BudgetGroupPageNumber.HasValue)
            {
                Model.BudgetGroupPageNumber.Value = 0;
            }

            if (!Model.BudgetGroupEndIndex.HasValue)
            {
                // int.Parse throws if the setting is missing or not a whole number, which stops
                // this method. The setting is read again for each of the four end indexes.
                Model.BudgetGroupEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            if (!Model.AvailableRidesStartNumber.HasValue)
            {
                Model.AvailableRidesStartNumber.Value = 0;
            }

            if (!Model.MyRidesStartIndex.HasValue)
            {
                Model.MyRidesStartIndex.Value = 1;
            }

            if (!Model.BudgetComparativeAnalysisEndIndex.HasValue)
            {
                Model.BudgetComparativeAnalysisEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            if (!Model.AvailableRidesPageNumber.HasValue)
            {
                Model.AvailableRidesPageNumber.Value = 0;
            }

            if (!Model.BudgetComparativeAnalysisStartIndex.HasValue)
            {
                Model.BudgetComparativeAnalysisStartIndex.Value = 1;
            }

            if (!Model.BudgetGroupStartNumber.HasValue)
            {
                Model.BudgetGroupStartNumber.Value = 0;
            }

            if (!Model.MyRidesStartNumber.HasValue)
            {
                Model.MyRidesStartNumber.Value = 0;
            }

            if (!Model.AvailableRidesEndIndex.HasValue)
            {
                Model.AvailableRidesEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            if (!Model.AvailableRidesStartIndex.HasValue)
            {
                Model.AvailableRidesStartIndex.Value = 1;
            }

            if (!Model.BudgetComparativeAnalysisStartNumber.HasValue)
            {
                Model.BudgetComparativeAnalysisStartNumber.Value = 0;
            }

            if (!Model.MyRidesEndIndex.HasValue)
            {
                Model.MyRidesEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
        }


        /// <summary>
        /// Replaces the model's context objects and node collections with new empty ones,
        /// unconditionally, unlike SetModelDefaultValues. Each collection gets InitializeChildNodes
        /// right after it is created. CurrentBudgetGroup gets a fresh BudgetGroupModel, which is
        /// the object whose Name and category code the element initializers read through .Value.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentOpportunityDossier.Value = new OpportunityDossierModel();

            Model.CurrentBudgetDivision.Value = new BusinessItemOutlineContainerModel();

            Model.BudgetDivisions.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.BudgetDivisions.Value.InitializeChildNodes();

            Model.SelectedBudgetGroups.Value = new NodeBase<StringValueNode>();
            Model.SelectedBudgetGroups.Value.InitializeChildNodes();

            Model.CurrentBudgetGroup.Value = new BudgetGroupModel();

            Model.BudgetGroupsProcedureRequests.Value = new NodeBase<ProcedureRequestModelValueNode>();
            Model.BudgetGroupsProcedureRequests.Value.InitializeChildNodes();

            Model.SelectedBudgetGroupForComparativeAnalysis.Value = new NodeBase<StringValueNode>();
            Model.SelectedBudgetGroupForComparativeAnalysis.Value.InitializeChildNodes();

            Model.AvailableRides.Value = new NodeBase<GetRidesByPublicOperationCodeQueryResultSetModelValueNode>();
            Model.AvailableRides.Value.InitializeChildNodes();
        }


        // web method called when the current object is submitted
        public ActionResult Save(FormCollection frmData)
        {
            // Ajax post from the Save button. The model is recreated only when model storage is
            // off and no model exists. Posted values are then applied with UpdateValueNodes before
            // any check, so they are in the model even if the credit check or before-meta action
            // fails. On either failure a message is added; an Ajax request then gets an
            // EmptyResult, and only a non-Ajax request gets the view.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null);
            }

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();


            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("CreateBudgetGroupSupport.Save"))
            {
                if (ExecuteBeforeActionMetaAction("Save"))
                {
                    result = SaveInternal(frmData);
                    // The after-meta action runs only once SaveInternal has returned; if
                    // SaveInternal throws, neither the after-meta action nor the charge happens.
                    this.ExecuteAfterActionMetaAction("Save");

                    if (IsActionSuccesful())
                    {
                        // Charges only when IsActionSuccesful reports success, using the key
                        // ScreenCode plus ".CreateBudgetGroupSupport.Save". The check above used
                        // the shorter key without the screen code.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreateBudgetGroupSupport.Save", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Save");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default save handler: rebuilds the elements and renders the view; nothing is stored
        /// here.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);

        }


        // js callback to operate on the form
        public ActionResult BudgetGroupTypeChanged(FormCollection frmData)
        {
            // Ajax postback from either type radio. It follows the same sequence as Save under its
            // own action key, so the chosen type is applied to the model before
            // BudgetGroupTypeChangedInternal runs.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null);
            }

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();


            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("CreateBudgetGroupSupport.BudgetGroupTypeChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetGroupTypeChanged"))
                {
                    result = BudgetGroupTypeChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("BudgetGroupTypeChanged");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreateBudgetGroupSupport.BudgetGroupTypeChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetGroupTypeChanged");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default handler that re-renders the form from the updated model; any reaction to the new
        /// type comes from an override.
        /// </summary>
        protected virtual ActionResult BudgetGroupTypeChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);

        }


        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }


        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }


        private void MainFormExtensibleAttributesUpdate()
        {
        }


        // entry point of the current controller
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // The perspective is set only while model storage is on and a model is stored. It
            // decides the title and the save text.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_CreateBudgetGroup = OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Create;
            }

            // A missing model closes the modal at once, before any credit check, so nothing is
            // charged. Unlike Save, Create never calls InitializeModel itself.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            // The rest mirrors Save but without applying form data: a credit check for the Create
            // key, the meta actions, CreateInternal, and a charge only on success.
            if (HasCreditsToPerformAction("CreateBudgetGroupSupport.Create"))
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    result = CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreateBudgetGroupSupport.Create", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Builds the elements, then the view actions, then renders. When Create has set the
        /// perspective, the title and save text read "Create Budget Group" and "Create".
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitializeElements();
            // Runs after the tree exists; the post actions' Internal methods do not call it.
            InitializeViewActions();

            return View(ViewName, Model);
        }


        // entry point of the current controller
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Nullable<long> budgetGroupId)
        {
            // The id is stored first so ProcessUpdateBoundArguments, called next, can read it.
            // With storage on and a model present, the perspective becomes Update and the context
            // URL is refreshed. Otherwise neither happens, and the perspective keeps whatever
            // value the model had.
            _updateBudgetGroupId = budgetGroupId;

            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_CreateBudgetGroup = OpportunityBudgetEditCreateBudgetGroupPerspectiveEnum.Update;
                ProcessUpdateBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Same null-model and credit handling as Create, keyed on the Update action.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("CreateBudgetGroupSupport.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreateBudgetGroupSupport.Update", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Same steps as CreateInternal. In the Update perspective the title is "Update Budget
        /// Group" and the save button reads "Save".
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Hook called only from Update, and only when model storage is on and a model exists; it
        /// has no body here.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }


        /// <summary>
        /// Reports to the base class that this controller serves a support view.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
    }
}
