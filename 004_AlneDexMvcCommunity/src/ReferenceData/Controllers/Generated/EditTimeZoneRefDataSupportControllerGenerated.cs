/*
 * Builds and serves an edit dialog for the item held in Model.TimeZoneRefDataItemBeingEdited. The
 * dialog is a form tree with a code box, an active checkbox, per-language description and HTML
 * code areas, a language selector, and Save and Cancel buttons. Null-guarded Initialize methods
 * rooted at InitializeMainElement build the tree lazily, each creating its element before its
 * children, and the root is published in ViewData["frmMain"]. The Add and Edit actions set the
 * model's perspective, which decides the title, the Save caption and whether the code can be
 * typed. Every action runs the same sequence: credit check, before-action hook, a virtual
 * *Internal handler, after-action hook, then credit booking.
 */
#region

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.ReferenceData.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;

#endregion

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the screen's concrete controller, which can override the virtual *Internal
    /// handlers, the Process*BoundArguments hooks and every Initialize method. The constructor is
    /// protected, so only a subclass instance can exist. The generic argument types the inherited
    /// Model as ReferenceDataEditModel. Almost every method here reads that model's perspective,
    /// edited item or language nodes, so a model must be present before the tree is built.
    /// </summary>
    public abstract class EditTimeZoneRefDataSupportControllerGenerated :
        AlneDexMVCSupportControllerBase<ReferenceDataEditModel>
    {
        #region Constants

        /// <summary>
        /// Area and controller names are reused by every postback trigger built below. The Save and
        /// Cancel buttons and the language selector therefore all post back to this same
        /// controller's actions. Changing either value reroutes all of them together.
        /// </summary>
        private const string AREA_NAME = "ReferenceData";
        private const string CONTROLLER_NAME = "EditTimeZoneRefDataSupport";

        /// <summary>
        /// Virtual path of the page that renders the tree. Every full-page response built by the
        /// actions here passes this path to View together with the current Model.
        /// </summary>
        private const string
            VIEW_NAME = "~/Areas/ReferenceData/Views/ReferenceDataEdit/EditTimeZoneRefDataSupportView.aspx";

        #endregion

        #region UI Element Declarations

        /// <summary>
        /// Each field below holds one node of the form tree. A field stays null until its
        /// Initialize method runs. Every Initialize method checks its own field first, so a node is
        /// built at most once until CleanElements sets all of them back to null. The long names
        /// spell out the node's position from the root form downward, e.g. form, container table,
        /// row 1, cell 1, main table.
        /// </summary>
        protected MVCViewForm _frmMain;
        protected MVCViewTable _frmMainTblContainerTable;
        protected MVCViewTableRow _frmMainTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement;
        protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1;
        protected MVCViewSpan _spnEditElement;
        protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement;
        protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail;
        protected MVCViewFieldSet _fdsElementDetailGen;
        protected MVCViewTable _fdsElementDetailGenTblHeaderTableElement;
        protected MVCViewTableRow _trRow1Code;
        protected MVCViewTableCell _trRow1CodeTdCell1;
        protected MVCViewLabel _lblCodeElementLabel;
        protected MVCViewTableCell _trRow1CodeTdCell2;
        protected MVCViewTextBox _txtCodeElement;
        protected MVCViewTableCell _trRow1CodeTdCell3;
        protected MVCViewTableRow _trRow2State;
        protected MVCViewTableCell _trRow2StateTdCellStateLabel;
        protected MVCViewLabel _lblStateElementLabel;
        protected MVCViewTableCell _trRow2StateTdCellStateCheck;
        protected MVCViewCheckBox _chkStateElementCheckBox;
        protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
        protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation;
        protected MVCViewFieldSet _fdsElementInformationGen;
        protected MVCViewTable _fdsElementInformationGenTblHeaderTable;
        protected MVCViewTableRow _fdsElementInformationGenTblHeaderTableTrMutliLanguageRow;
        protected MVCViewTableCell _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell;
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        protected MVCViewSpan _spnMultiLanguageChangeSpan;
        protected MVCViewSelect _selMultiLanguageSelect;
        protected MVCViewTableRow _trRowDescription;
        protected MVCViewTableCell _trRowDescriptionTdCell1;
        protected MVCViewLabel _lblDescriptionLabel;
        protected MVCViewTableCell _trRowDescriptionTdCell2;
        protected MVCViewTextArea _txaDescription;
        protected MVCViewTableCell _trRowDescriptionTdCell3;
        protected MVCViewTableRow _trRowHtmlCode;
        protected MVCViewTableCell _trRowHtmlCodeTdCell1;
        protected MVCViewLabel _lblHtmlCodeLabel;
        protected MVCViewTableCell _trRowHtmlCodeTdCell2;
        protected MVCViewTextArea _txaHtmlCode;
        protected MVCViewTableCell _trRowHtmlCodeTdCell3;
        protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons;
        protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons;
        protected MVCViewDiv _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons;
        protected MVCViewButton _btnSaveGen;
        protected MVCViewButton _btnCancelTimeZoneGen;

        #endregion

        #region Declaration Variables

        /// <summary>
        /// Arguments that Edit and Add were last called with on this instance. They are only stored
        /// and exposed through the properties below, so an override of ProcessEditBoundArguments or
        /// ProcessAddBoundArguments can read them. They are not cleared by CleanElements.
        /// </summary>
        private ReferenceDataTypeDataContract? _editRefenceDataType;
        private string _editCode;
        private ReferenceDataTypeDataContract? _addRefenceDataType;

        #endregion

        #region Declarations

        /// <summary>
        /// Release label of this screen. The same literal "Community" is passed separately to
        /// CreditManagementHelper.CreditViewAction by every action below, so changing one does not
        /// change the other.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Community"; }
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
        /// Screen key. The actions prefix it to the credited action name; for Save this gives
        /// "Community.ReferenceData.EditTimeZoneRefData.EditTimeZoneRefDataSupport.Save". Element
        /// sentence codes in this class start with the same prefix.
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.ReferenceData.EditTimeZoneRefData"; }
        }

        /// <summary>
        /// Read and write access to the stored Edit argument. It is null until Edit has run on this
        /// instance, or when Edit received null.
        /// </summary>
        public ReferenceDataTypeDataContract? EditRefenceDataType
        {
            get { return _editRefenceDataType; }
            set { _editRefenceDataType = value; }
        }


        /// <summary>
        /// Code argument stored by Edit; it holds null until Edit runs.
        /// </summary>
        public string EditCode
        {
            get { return _editCode; }
            set { _editCode = value; }
        }

        /// <summary>
        /// Type argument stored by Add. The Edit and Add values live in separate fields, so running
        /// one action leaves the other's stored argument untouched.
        /// </summary>
        public ReferenceDataTypeDataContract? AddRefenceDataType
        {
            get { return _addRefenceDataType; }
            set { _addRefenceDataType = value; }
        }

        #endregion

        /// <summary>
        /// Cache for the breadcrumb screen codes. It stays null until the first call of
        /// BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the screen codes listed for this screen's breadcrumb. The list is built on the
        /// first call per controller instance. The same List object is returned on every later
        /// call, so a caller that adds or removes entries changes what later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.ReferenceData.ReferenceDataManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.ReferenceData.ReferenceDataEdit");
            }

            return availableScreenCodes;
        }

        #region UI Elements Initializers

        /// <summary>
        /// Initialize _frmMain (MVCViewForm)
        /// </summary>
        public virtual void InitializeMainElement()
        {
            // The null guard, repeated in every initializer, makes a second call a no-op while the
            // tree exists. As a result ViewData is only written when the root is first created.
            if (_frmMain == null)
            {
                _frmMain = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMain",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The root field is assigned before this call, because the container table takes
                // _frmMain as its ParentElement. Every level follows the same order: set own
                // field, build child, add child. Building a child before its parent's field is set
                // would leave the child's ParentElement null.
                InitializeMainContainerTableElement();
                _frmMain.ChildElements.Add(_frmMainTblContainerTable);

                // The view reads the whole tree from ViewData under this key. Only the root is
                // published; every other node is reached through ChildElements or Cells.
                ViewData["frmMain"] = _frmMain;
            }
        }

        public virtual void InitializeMainContainerTableElement()
        {
            if (_frmMainTblContainerTable == null)
            {
                // The outer table carries CssClass "FormContainer", while the inner tables use
                // "Form".
                _frmMainTblContainerTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMain,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeMainContainerTableRow1Element();
                _frmMainTblContainerTable.ChildElements.Add(_frmMainTblContainerTableTrRow1);
            }
        }

        public virtual void InitializeMainContainerTableRow1Element()
        {
            if (_frmMainTblContainerTableTrRow1 == null)
            {
                // Rows hold cells through Cells, a table-cell collection, rather than through
                // ChildElements.
                _frmMainTblContainerTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1",
                    ParentElement = _frmMainTblContainerTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainContainerTableRow1Cell1Element();
                _frmMainTblContainerTableTrRow1.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1);
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1Element()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainTblContainerTableTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1",
                    ParentElement = _frmMainTblContainerTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeMainContainerTableRow1Cell1MainTableElement();
                _frmMainTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                // The main table holds the four display rows of the dialog.
                _frmMainTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable",
                    CssClass = "Form",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The four rows are added in display order: title, main details fieldset,
                // translation fieldset, buttons. Reordering these call-and-add pairs reorders the
                // rendered form.
                InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement);
                InitializeMainContainerTableRow1Cell1MainTableRowEditElementElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement);
                InitializeMainContainerTableRow1Cell1MainTableRow1Element();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
                InitializeMainContainerTableRow1Cell1MainTableButtonsElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons);
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementElement()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement == null)
            {
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitleEditElement",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementCell1Element();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1);
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementCell1Element()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 == null)
            {
                // The title cell gets the "PageTitle" class and holds only the title span.
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitleEditElement_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeEditElementElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.ChildElements.Add(_spnEditElement);
            }
        }

        public virtual void InitializeEditElementElement()
        {
            if (_spnEditElement == null)
            {
                // The title span has no fixed text. Its help text, tooltip and caption all come
                // from the perspective placeholder methods, so its content depends on
                // Model.CurrentPerspective_EditTimeZoneRefData at build time. In Add it reads "Add
                // Element", in Edit "Edit Element", and for any other perspective the caption is
                // null.
                _spnEditElement = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnEditElement",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("TitleElement"),
                    Title = InitializePerspectivePlaceholderToolTip("TitleElement")
                };
                // Passing the span also sets its sentence code as a side effect. In the Add
                // perspective the code ends in "Add_TitleElement".
                _spnEditElement.Text = InitializePerspectivePlaceholderValue("TitleElement", _spnEditElement);
                //Initialize Perspective Serverside Placeholders

                InitializePerspectivePlaceholderValue("TitleElement", _spnEditElement);
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1MainTableRowEditElementElement()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement == null)
            {
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowEditElement",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainContainerTableRow1Cell1MainTableRowEditElementCellElementDetailElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail);
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1MainTableRowEditElementCellElementDetailElement()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail == null)
            {
                // This cell holds the main details fieldset.
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowEditElement_tdCellElementDetail",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeElementDetailGenElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.ChildElements.Add(_fdsElementDetailGen);
            }
        }

        public virtual void InitializeElementDetailGenElement()
        {
            if (_fdsElementDetailGen == null)
            {
                // One wrapper instance is shared by the fieldset's help text, title and legend, so
                // all three show "Main Details".
                var screenElementHelpTextValue = new StringValueWrapper("Main Details");
                // The constructor argument and SentenceCode give the fieldset its sentence codes,
                // both under the screen key.
                _fdsElementDetailGen = new MVCViewFieldSet("Community.ReferenceData.EditTimeZoneRefData.fdsElementDetailGen")
                {
                    Controller = this,
                    Id = "fdsElementDetailGen",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Legend = screenElementHelpTextValue,
                    SentenceCode = "Community.ReferenceData.EditTimeZoneRefData.fdsElementDetailGen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeElementDetailGenHeaderTableElementElement();
                _fdsElementDetailGen.ChildElements.Add(_fdsElementDetailGenTblHeaderTableElement);
            }
        }

        public virtual void InitializeElementDetailGenHeaderTableElementElement()
        {
            if (_fdsElementDetailGenTblHeaderTableElement == null)
            {
                // The header table lists the fields that identify the item: Code, then Active.
                _fdsElementDetailGenTblHeaderTableElement = new MVCViewTable
                {
                    Controller = this,
                    Id = "fdsElementDetailGen_tblHeaderTableElement",
                    CssClass = "Form",
                    ParentElement = _fdsElementDetailGen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The code row is added before the state row, so Code renders above Active.
                InitializeRow1CodeElement();
                _fdsElementDetailGenTblHeaderTableElement.ChildElements.Add(_trRow1Code);
                InitializeRow2StateElement();
                _fdsElementDetailGenTblHeaderTableElement.ChildElements.Add(_trRow2State);
            }
        }

        public virtual void InitializeRow1CodeElement()
        {
            if (_trRow1Code == null)
            {
                _trRow1Code = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRow1Code",
                    ParentElement = _fdsElementDetailGenTblHeaderTableElement,
                    Cells = new MVCViewTableCellCollection()
                };

                // Each field row has three cells: label, input, and a validation cell with
                // CssClass "Validation" that is created without a child collection.
                InitializeRow1CodeCell1Element();
                _trRow1Code.Cells.Add(_trRow1CodeTdCell1);
                InitializeRow1CodeCell2Element();
                _trRow1Code.Cells.Add(_trRow1CodeTdCell2);
                InitializeRow1CodeCell3Element();
                _trRow1Code.Cells.Add(_trRow1CodeTdCell3);
            }
        }

        public virtual void InitializeRow1CodeCell1Element()
        {
            if (_trRow1CodeTdCell1 == null)
            {
                _trRow1CodeTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRow1Code_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRow1Code,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The label is built before the text box in the next cell.
                // InitializeCodeElementElement links _lblCodeElementLabel as the box's
                // AssociatedLabel, so building the box first would leave that link null.
                InitializeCodeElementLabelElement();
                _trRow1CodeTdCell1.ChildElements.Add(_lblCodeElementLabel);
            }
        }

        public virtual void InitializeCodeElementLabelElement()
        {
            if (_lblCodeElementLabel == null)
            {
                // The same "Code" wrapper serves as the label's help text, title and text.
                var screenElementHelpTextValue = new StringValueWrapper("Code");
                // AssociatedElementId must match the text box's Id "txtCodeElement" for the label
                // to refer to that box.
                _lblCodeElementLabel = new MVCViewLabel("Community.ReferenceData.EditTimeZoneRefData.lblCodeElementLabel")
                {
                    Controller = this,
                    Id = "lblCodeElementLabel",
                    ParentElement = _trRow1CodeTdCell1,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Text = screenElementHelpTextValue,
                    AssociatedElementId = "txtCodeElement"
                };
                // Only a format wrapper carries placeholder values. Each value becomes an object
                // with an empty type and the value, and a missing value becomes an empty string.
                // The list is written as JSON to data-sentencevalues. For values "A" and one
                // missing, the attribute holds [{"type":"","value":"A"},{"type":"","value":""}].
                if (_lblCodeElementLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValue = _lblCodeElementLabel.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValue.Values)
                        values.Add(new {type = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    _lblCodeElementLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeRow1CodeCell2Element()
        {
            if (_trRow1CodeTdCell2 == null)
            {
                // The input cell uses CssClass "Field", between the "Label" and "Validation"
                // cells.
                _trRow1CodeTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRow1Code_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRow1Code,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeCodeElementElement();
                _trRow1CodeTdCell2.ChildElements.Add(_txtCodeElement);
            }
        }

        public virtual void InitializeCodeElementElement()
        {
            if (_txtCodeElement == null)
            {
                var screenElementHelpTextValue = new StringValueWrapper("");
                // Code text box. It is bound through ValueNode to the edited item's Code node, and
                // its Value is also read from that node at build time. IsEnabled is true only in
                // the Add perspective, so in Edit the code shows disabled. The flag is evaluated
                // once, when the box is built, so a later perspective change needs a rebuilt tree.
                // Input is limited to 100 characters.
                _txtCodeElement = new MVCViewTextBox("Community.ReferenceData.EditTimeZoneRefData.txtCodeElement")
                {
                    Controller = this,
                    Id = "txtCodeElement",
                    Name = "txtCodeElement",
                    ValueNode = () => Model.TimeZoneRefDataItemBeingEdited.Value.Code,
                    IsEnabled = Model.CurrentPerspective_EditTimeZoneRefData == ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum.Add,
                    ParentElement = _trRow1CodeTdCell2,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Value = Model.TimeZoneRefDataItemBeingEdited.Value.Code,
                    MaxLength = 100
                };

                // This relies on InitializeRow1CodeCell1Element having already built the label.
                _txtCodeElement.AssociatedLabel = _lblCodeElementLabel;
                // The Code node gets an identifier only when the item has a value and its Code
                // node is non-null and enabled. The identifier records this element's name, the
                // "Code" label and the label's sentence code, and is stored on the node as NodeId.
                if (Model.TimeZoneRefDataItemBeingEdited.HasValue && Model.TimeZoneRefDataItemBeingEdited.Value.Code != null && Model.TimeZoneRefDataItemBeingEdited.Value.Code.IsEnabled)
                {
                    // New Nodes Identification
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TimeZoneRefDataItemBeingEdited.Value.Code);
                    nodeIdentifier.Name = "txtCodeElement";
                    nodeIdentifier.Label = new StringValueWrapper("Code");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditTimeZoneRefData.lblCodeElementLabel");
                    Model.TimeZoneRefDataItemBeingEdited.Value.Code.NodeId = nodeIdentifier;
                }
            }
        }

        public virtual void InitializeRow1CodeCell3Element()
        {
            if (_trRow1CodeTdCell3 == null)
            {
                // Empty validation cell; it has no child collection, unlike the other cells.
                _trRow1CodeTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRow1Code_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRow1Code
                };
            }
        }

        public virtual void InitializeRow2StateElement()
        {
            if (_trRow2State == null)
            {
                _trRow2State = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRow2State",
                    ParentElement = _fdsElementDetailGenTblHeaderTableElement,
                    Cells = new MVCViewTableCellCollection()
                };

                // The state row has only a label cell and a checkbox cell, with no validation
                // cell, unlike the code row.
                InitializeRow2StateCellStateLabelElement();
                _trRow2State.Cells.Add(_trRow2StateTdCellStateLabel);
                InitializeRow2StateCellStateCheckElement();
                _trRow2State.Cells.Add(_trRow2StateTdCellStateCheck);
            }
        }

        public virtual void InitializeRow2StateCellStateLabelElement()
        {
            if (_trRow2StateTdCellStateLabel == null)
            {
                _trRow2StateTdCellStateLabel = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRow2State_tdCellStateLabel",
                    CssClass = "Label",
                    ParentElement = _trRow2State,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeStateElementLabelElement();
                _trRow2StateTdCellStateLabel.ChildElements.Add(_lblStateElementLabel);
            }
        }

        public virtual void InitializeStateElementLabelElement()
        {
            if (_lblStateElementLabel == null)
            {
                // Same label pattern as Code, this time pointing at "chkStateElementCheckBox" with
                // the text "Active".
                var screenElementHelpTextValue = new StringValueWrapper("Active");
                _lblStateElementLabel = new MVCViewLabel("Community.ReferenceData.EditTimeZoneRefData.lblStateElementLabel")
                {
                    Controller = this,
                    Id = "lblStateElementLabel",
                    ParentElement = _trRow2StateTdCellStateLabel,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Text = screenElementHelpTextValue,
                    AssociatedElementId = "chkStateElementCheckBox"
                };
                // Same sentence-value serialization as the code label, applied only when the text
                // is a format wrapper.
                if (_lblStateElementLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValue = _lblStateElementLabel.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValue.Values)
                        values.Add(new {type = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    _lblStateElementLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeRow2StateCellStateCheckElement()
        {
            if (_trRow2StateTdCellStateCheck == null)
            {
                // The checkbox cell has no CssClass, unlike the "Field" cells of the other rows.
                _trRow2StateTdCellStateCheck = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRow2State_tdCellStateCheck",
                    ParentElement = _trRow2State,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeStateElementCheckBoxElement();
                _trRow2StateTdCellStateCheck.ChildElements.Add(_chkStateElementCheckBox);
            }
        }

        public virtual void InitializeStateElementCheckBoxElement()
        {
            if (_chkStateElementCheckBox == null)
            {
                var screenElementHelpTextValue = new StringValueWrapper("");
                // Checkbox bound to the item's IsActive node. IsEnabled is fixed to false, so the
                // box is shown disabled in both Add and Edit. Unlike the code box, no Value is set
                // here.
                _chkStateElementCheckBox = new MVCViewCheckBox("Community.ReferenceData.EditTimeZoneRefData.chkStateElementCheckBox")
                {
                    Controller = this,
                    Id = "chkStateElementCheckBox",
                    Name = "chkStateElementCheckBox",
                    ValueNode = () => Model.TimeZoneRefDataItemBeingEdited.Value.IsActive,
                    IsEnabled = false,
                    ParentElement = _trRow2StateTdCellStateCheck,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue
                };


                _chkStateElementCheckBox.AssociatedLabel = _lblStateElementLabel;
                // Same identification rule as the code box: only a present, non-null and enabled
                // IsActive node is tagged.
                if (Model.TimeZoneRefDataItemBeingEdited.HasValue && Model.TimeZoneRefDataItemBeingEdited.Value.IsActive != null && Model.TimeZoneRefDataItemBeingEdited.Value.IsActive.IsEnabled)
                {
                    // New Nodes Identification
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TimeZoneRefDataItemBeingEdited.Value.IsActive);
                    nodeIdentifier.Name = "chkStateElementCheckBox";
                    nodeIdentifier.Label = new StringValueWrapper("Active");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditTimeZoneRefData.lblStateElementLabel");
                    Model.TimeZoneRefDataItemBeingEdited.Value.IsActive.NodeId = nodeIdentifier;
                }
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1MainTableRow1Element()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
            {
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainContainerTableRow1Cell1MainTableRow1CellElementInformationElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation);
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1MainTableRow1CellElementInformationElement()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation == null)
            {
                // This cell holds the translation fieldset.
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCellElementInformation",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeElementInformationGenElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.ChildElements.Add(_fdsElementInformationGen);
            }
        }

        public virtual void InitializeElementInformationGenElement()
        {
            if (_fdsElementInformationGen == null)
            {
                // The translation fieldset follows the same shared-wrapper pattern, showing
                // "Translation Details" as help text, title and legend.
                var screenElementHelpTextValue = new StringValueWrapper("Translation Details");
                _fdsElementInformationGen = new MVCViewFieldSet("Community.ReferenceData.EditTimeZoneRefData.fdsElementInformationGen")
                {
                    Controller = this,
                    Id = "fdsElementInformationGen",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Legend = screenElementHelpTextValue,
                    SentenceCode = "Community.ReferenceData.EditTimeZoneRefData.fdsElementInformationGen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeElementInformationGenHeaderTableElement();
                _fdsElementInformationGen.ChildElements.Add(_fdsElementInformationGenTblHeaderTable);
            }
        }

        public virtual void InitializeElementInformationGenHeaderTableElement()
        {
            if (_fdsElementInformationGenTblHeaderTable == null)
            {
                // The header table holds the language selector row, then the description row, then
                // the HTML code row.
                _fdsElementInformationGenTblHeaderTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "fdsElementInformationGen_tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsElementInformationGen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The language selector row comes first, so the chosen language is shown above the
                // text areas it affects.
                InitializeElementInformationGenHeaderTableMutliLanguageRowElement();
                _fdsElementInformationGenTblHeaderTable.ChildElements.Add(_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow);
                InitializeRowDescriptionElement();
                _fdsElementInformationGenTblHeaderTable.ChildElements.Add(_trRowDescription);
                InitializeRowHtmlCodeElement();
                _fdsElementInformationGenTblHeaderTable.ChildElements.Add(_trRowHtmlCode);
            }
        }

        public virtual void InitializeElementInformationGenHeaderTableMutliLanguageRowElement()
        {
            if (_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow == null)
            {
                _fdsElementInformationGenTblHeaderTableTrMutliLanguageRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsElementInformationGen_tblHeaderTable_trMutliLanguageRow",
                    ParentElement = _fdsElementInformationGenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeElementInformationGenHeaderTableMutliLanguageRowMutliLanguageCellElement();
                _fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Cells.Add(_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell);
            }
        }

        public virtual void InitializeElementInformationGenHeaderTableMutliLanguageRowMutliLanguageCellElement()
        {
            if (_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell == null)
            {
                // The selector cell spans two columns, while the field rows below use label, field
                // and validation cells.
                _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsElementInformationGen_tblHeaderTable_trMutliLanguageRow_tdMutliLanguageCell",
                    ParentElement = _fdsElementInformationGenTblHeaderTableTrMutliLanguageRow,
                    ColumnSpan = new IntValueWrapper(2),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeMultiLanguageElementsContainerElement();
                _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
                _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ColumnSpan = new IntValueWrapper(2);
            }
        }

        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if (_divMultiLanguageElementsContainer == null)
            {
                // Container for the prompt span and the drop-down, which are added in that order,
                // with CssClass "MultiLanguageSelector".
                _divMultiLanguageElementsContainer = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divMultiLanguageElementsContainer",
                    CssClass = "MultiLanguageSelector",
                    ParentElement = _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeMultiLanguageChangeSpanElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
                InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
        }

        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if (_spnMultiLanguageChangeSpan == null)
            {
                var screenElementHelpTextValue = new StringValueWrapper("Select editing language: ");
                // The prompt span takes the sentence-code constructor used by the labels and shows
                // "Select editing language: ".
                _spnMultiLanguageChangeSpan = new MVCViewSpan("Community.ReferenceData.EditTimeZoneRefData.spnMultiLanguageChangeSpan")
                {
                    Controller = this,
                    Id = "spnMultiLanguageChangeSpan",
                    ParentElement = _divMultiLanguageElementsContainer,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Text = screenElementHelpTextValue
                };
                // Same sentence-value serialization as the labels.
                if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValue = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValue.Values)
                        values.Add(new {type = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeMultiLanguageSelectElement()
        {
            if (_selMultiLanguageSelect == null)
            {
                var screenElementHelpTextValue = new StringValueWrapper("");
                // Drop-down over Model.MultiLanguages, bound to Model.MultiLanguageSelected, with
                // no default option added. Each option uses the language string as both text and
                // value. An option is selected when it equals the current selection; with
                // languages "en" and "pt" and selection "pt", only the second option is selected.
                // If MultiLanguageSelected has no value, no option is marked.
                _selMultiLanguageSelect = new MVCViewSelect("Community.ReferenceData.EditTimeZoneRefData.selMultiLanguageSelect")
                {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    Name = "selMultiLanguageSelect",
                    ValueNode = () => Model.MultiLanguageSelected,
                    Width = new System.Web.UI.WebControls.Unit("100"),
                    ParentElement = _divMultiLanguageElementsContainer,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, itemMultiLanguageSelect =>
                    {
                        return new MVCViewOption
                        {
                            Text = itemMultiLanguageSelect,
                            Value = itemMultiLanguageSelect,
                            Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
                        };
                    })
                };

                // Changing the selection triggers an AJAX postback to MultiLanguageChange on this
                // controller. BypassFormSubmit is false, so the form is submitted with the
                // postback, and MultiLanguageChange binds it through UpdateValueNodes before
                // redrawing the text areas.
                _selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MultiLanguageChange",
                    UseAjax = true,
                    BlockForm = true
                });
                // New Nodes Identification
                var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                // Unlike the item fields, the selection node is tagged unconditionally. It gets
                // the label "Data Language" and no sentence code.
                nodeIdentifier.Name = "selMultiLanguageSelect";
                nodeIdentifier.Label = new StringValueWrapper("Data Language");
                Model.MultiLanguageSelected.NodeId = nodeIdentifier;
                // This label is never added to the element tree. It only serves as the select's
                // AssociatedLabel and carries the "Data Language" text.
                var lblAssociatedLabel = new MVCViewLabel("Community.ReferenceData.EditTimeZoneRefData.selMultiLanguageSelect")
                {
                    Id = "MultiLanguageSelectLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                // After the label is linked, the select is registered for the
                // "EditTimeZoneRefDataSupport.MultiLanguageChange" service action, the same key
                // that action's credit check uses.
                _selMultiLanguageSelect.AssociatedLabel = lblAssociatedLabel;
                // Initialize service configuration for AJAX requests
                GetServiceActionConfiguration(new[] {"EditTimeZoneRefDataSupport.MultiLanguageChange"}, _selMultiLanguageSelect);
            }
        }

        public virtual void InitializeRowDescriptionElement()
        {
            if (_trRowDescription == null)
            {
                // Description row: label, text area and validation cell, in that order.
                _trRowDescription = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRowDescription",
                    ParentElement = _fdsElementInformationGenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeRowDescriptionCell1Element();
                _trRowDescription.Cells.Add(_trRowDescriptionTdCell1);
                InitializeRowDescriptionCell2Element();
                _trRowDescription.Cells.Add(_trRowDescriptionTdCell2);
                InitializeRowDescriptionCell3Element();
                _trRowDescription.Cells.Add(_trRowDescriptionTdCell3);
            }
        }

        public virtual void InitializeRowDescriptionCell1Element()
        {
            if (_trRowDescriptionTdCell1 == null)
            {
                _trRowDescriptionTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowDescription_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowDescription,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Built before the text area so that _txaDescription can link _lblDescriptionLabel
                // as its AssociatedLabel.
                InitializeDescriptionLabelElement();
                _trRowDescriptionTdCell1.ChildElements.Add(_lblDescriptionLabel);
            }
        }

        public virtual void InitializeDescriptionLabelElement()
        {
            if (_lblDescriptionLabel == null)
            {
                // Same label pattern, pointing at "txaDescription" with the text "Description".
                var screenElementHelpTextValue = new StringValueWrapper("Description");
                _lblDescriptionLabel = new MVCViewLabel("Community.ReferenceData.EditTimeZoneRefData.lblDescriptionLabel")
                {
                    Controller = this,
                    Id = "lblDescriptionLabel",
                    ParentElement = _trRowDescriptionTdCell1,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Text = screenElementHelpTextValue,
                    AssociatedElementId = "txaDescription"
                };
                // Same sentence-value serialization as the other labels.
                if (_lblDescriptionLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValue = _lblDescriptionLabel.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValue.Values)
                        values.Add(new {type = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    _lblDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeRowDescriptionCell2Element()
        {
            if (_trRowDescriptionTdCell2 == null)
            {
                _trRowDescriptionTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowDescription_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowDescription,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeDescriptionElement();
                _trRowDescriptionTdCell2.ChildElements.Add(_txaDescription);
            }
        }

        public virtual void InitializeDescriptionElement()
        {
            if (_txaDescription == null)
            {
                var screenElementHelpTextValue = new StringValueWrapper("");
                // Description text area bound to the item's Description node. Its Value is read
                // once, through GetValueFromCulture(true), when the element is built, so a later
                // culture change only shows after the element is rebuilt.
                // MultiLanguageChangeInternal updates the model's desired culture before building
                // and rendering it. The area allows up to 200 characters, HTML content and 3 rows.
                _txaDescription = new MVCViewTextArea("Community.ReferenceData.EditTimeZoneRefData.txaDescription")
                {
                    Controller = this,
                    Id = "txaDescription",
                    Name = "txaDescription",
                    ValueNode = () => Model.TimeZoneRefDataItemBeingEdited.Value.Description,
                    ParentElement = _trRowDescriptionTdCell2,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Value = new StringValueWrapper(Model.TimeZoneRefDataItemBeingEdited.Value.Description.GetValueFromCulture(true)),
                    MaxLength = 200,
                    AllowHtmlContent = true,
                    Rows = new ShortValueWrapper(3)
                };

                // When this method runs outside its row, as it does from
                // MultiLanguageChangeInternal, the link gets whatever _lblDescriptionLabel holds
                // at that moment, possibly null.
                _txaDescription.AssociatedLabel = _lblDescriptionLabel;
                // Same tagging rule as the other item fields: the node must exist, be non-null and
                // be enabled.
                if (Model.TimeZoneRefDataItemBeingEdited.HasValue && Model.TimeZoneRefDataItemBeingEdited.Value.Description != null && Model.TimeZoneRefDataItemBeingEdited.Value.Description.IsEnabled)
                {
                    // New Nodes Identification
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TimeZoneRefDataItemBeingEdited.Value.Description);
                    nodeIdentifier.Name = "txaDescription";
                    nodeIdentifier.Label = new StringValueWrapper("Description");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditTimeZoneRefData.lblDescriptionLabel");
                    Model.TimeZoneRefDataItemBeingEdited.Value.Description.NodeId = nodeIdentifier;
                }
            }
        }

        public virtual void InitializeRowDescriptionCell3Element()
        {
            if (_trRowDescriptionTdCell3 == null)
            {
                // Empty validation cell with no child collection.
                _trRowDescriptionTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowDescription_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowDescription
                };
            }
        }

        public virtual void InitializeRowHtmlCodeElement()
        {
            if (_trRowHtmlCode == null)
            {
                // HTML code row, with the same three-cell layout as the description row.
                _trRowHtmlCode = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRowHtmlCode",
                    ParentElement = _fdsElementInformationGenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeRowHtmlCodeCell1Element();
                _trRowHtmlCode.Cells.Add(_trRowHtmlCodeTdCell1);
                InitializeRowHtmlCodeCell2Element();
                _trRowHtmlCode.Cells.Add(_trRowHtmlCodeTdCell2);
                InitializeRowHtmlCodeCell3Element();
                _trRowHtmlCode.Cells.Add(_trRowHtmlCodeTdCell3);
            }
        }

        public virtual void InitializeRowHtmlCodeCell1Element()
        {
            if (_trRowHtmlCodeTdCell1 == null)
            {
                _trRowHtmlCodeTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowHtmlCode_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowHtmlCode,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Label first, for the same AssociatedLabel reason as the description row.
                InitializeHtmlCodeLabelElement();
                _trRowHtmlCodeTdCell1.ChildElements.Add(_lblHtmlCodeLabel);
            }
        }

        public virtual void InitializeHtmlCodeLabelElement()
        {
            if (_lblHtmlCodeLabel == null)
            {
                // Same label pattern, pointing at "txaHtmlCode" with the text "HtmlCode".
                var screenElementHelpTextValue = new StringValueWrapper("HtmlCode");
                _lblHtmlCodeLabel = new MVCViewLabel("Community.ReferenceData.EditTimeZoneRefData.lblHtmlCodeLabel")
                {
                    Controller = this,
                    Id = "lblHtmlCodeLabel",
                    ParentElement = _trRowHtmlCodeTdCell1,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Text = screenElementHelpTextValue,
                    AssociatedElementId = "txaHtmlCode"
                };
                // Same sentence-value serialization as the other labels.
                if (_lblHtmlCodeLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValue = _lblHtmlCodeLabel.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValue.Values)
                        values.Add(new {type = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    _lblHtmlCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeRowHtmlCodeCell2Element()
        {
            if (_trRowHtmlCodeTdCell2 == null)
            {
                _trRowHtmlCodeTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowHtmlCode_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowHtmlCode,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeHtmlCodeElement();
                _trRowHtmlCodeTdCell2.ChildElements.Add(_txaHtmlCode);
            }
        }

        public virtual void InitializeHtmlCodeElement()
        {
            if (_txaHtmlCode == null)
            {
                var screenElementHelpTextValue = new StringValueWrapper("");
                // HTML code text area, following the description pattern: bound to the HtmlCode
                // node, with Value read through GetValueFromCulture(true) at build time. Its limit
                // is 100 characters instead of 200.
                _txaHtmlCode = new MVCViewTextArea("Community.ReferenceData.EditTimeZoneRefData.txaHtmlCode")
                {
                    Controller = this,
                    Id = "txaHtmlCode",
                    Name = "txaHtmlCode",
                    ValueNode = () => Model.TimeZoneRefDataItemBeingEdited.Value.HtmlCode,
                    ParentElement = _trRowHtmlCodeTdCell2,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Value = new StringValueWrapper(Model.TimeZoneRefDataItemBeingEdited.Value.HtmlCode.GetValueFromCulture(true)),
                    MaxLength = 100,
                    AllowHtmlContent = true,
                    Rows = new ShortValueWrapper(3)
                };

                // As with the description area, a call from MultiLanguageChangeInternal links
                // whatever _lblHtmlCodeLabel holds at that time.
                _txaHtmlCode.AssociatedLabel = _lblHtmlCodeLabel;
                // Tagged under the same present, non-null and enabled rule.
                if (Model.TimeZoneRefDataItemBeingEdited.HasValue && Model.TimeZoneRefDataItemBeingEdited.Value.HtmlCode != null && Model.TimeZoneRefDataItemBeingEdited.Value.HtmlCode.IsEnabled)
                {
                    // New Nodes Identification
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TimeZoneRefDataItemBeingEdited.Value.HtmlCode);
                    nodeIdentifier.Name = "txaHtmlCode";
                    nodeIdentifier.Label = new StringValueWrapper("HtmlCode");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditTimeZoneRefData.lblHtmlCodeLabel");
                    Model.TimeZoneRefDataItemBeingEdited.Value.HtmlCode.NodeId = nodeIdentifier;
                }
            }
        }

        public virtual void InitializeRowHtmlCodeCell3Element()
        {
            if (_trRowHtmlCodeTdCell3 == null)
            {
                _trRowHtmlCodeTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowHtmlCode_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowHtmlCode
                };
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsElement()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons == null)
            {
                // Last row of the main table, holding the button line.
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons);
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsElement()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons == null)
            {
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCellButtons",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsButtonsElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons);
            }
        }

        public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsButtonsElement()
        {
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons == null)
            {
                // The button line div carries CssClass "FenlalioButtonLine" and holds both
                // buttons.
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons = new MVCViewDiv
                {
                    Controller = this,
                    Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCellButtons_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Save is added before Cancel, so it renders first in the button line.
                InitializeSaveGenElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements.Add(_btnSaveGen);
                InitializeCancelTimeZoneGenElement();
                _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements.Add(_btnCancelTimeZoneGen);
            }
        }

        public virtual void InitializeSaveGenElement()
        {
            if (_btnSaveGen == null)
            {
                // The Save button's help text, tooltip and caption all come from the perspective:
                // "Create" in Add, "Save" in Edit, null for any other perspective. Help text and
                // tooltip are empty strings in both known perspectives.
                _btnSaveGen = new MVCViewButton
                {
                    Controller = this,
                    Id = "btnSaveGen",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons,
                    HelpText = InitializePerspectivePlaceholderHelpText("Save"),
                    Title = InitializePerspectivePlaceholderToolTip("Save")
                };
                // Passing the button also sets its sentence code, for example ending in
                // "Edit_Save" in the Edit perspective.
                _btnSaveGen.Text = InitializePerspectivePlaceholderValue("Save", _btnSaveGen);
                //Initialize Perspective Serverside Placeholders

                InitializePerspectivePlaceholderValue("Save", _btnSaveGen);
                // A click posts over AJAX to the Save action of this controller, and the button is
                // then registered for the "EditTimeZoneRefDataSupport.Save" service action, the
                // same key Save's credit check uses.
                _btnSaveGen.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                // Initialize service configuration for AJAX requests
                GetServiceActionConfiguration(new[] {"EditTimeZoneRefDataSupport.Save"}, _btnSaveGen);
            }
        }

        public virtual void InitializeCancelTimeZoneGenElement()
        {
            if (_btnCancelTimeZoneGen == null)
            {
                // Cancel has a fixed "Cancel" caption, and its sentence code comes from the
                // constructor argument rather than from the perspective.
                var screenElementHelpTextValue = new StringValueWrapper("Cancel");
                _btnCancelTimeZoneGen = new MVCViewButton("Community.ReferenceData.EditTimeZoneRefData.btnCancelTimeZoneGen")
                {
                    Controller = this,
                    Id = "btnCancelTimeZoneGen",
                    ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons,
                    HelpText = screenElementHelpTextValue,
                    Title = screenElementHelpTextValue,
                    Text = screenElementHelpTextValue
                };
                // Same sentence-value serialization as the labels.
                if (_btnCancelTimeZoneGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValue = _btnCancelTimeZoneGen.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValue.Values)
                        values.Add(new {type = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    _btnCancelTimeZoneGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A click posts over AJAX to the Cancel action and registers the
                // "EditTimeZoneRefDataSupport.Cancel" service action, which matches Cancel's
                // credit key.
                _btnCancelTimeZoneGen.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true
                });
                // Initialize service configuration for AJAX requests
                GetServiceActionConfiguration(new[] {"EditTimeZoneRefDataSupport.Cancel"}, _btnCancelTimeZoneGen);
            }
        }

        /// <summary>
        /// Builds the element tree for the current request. Base initialization runs first, then
        /// the form tree, then the OnAfterInitializeElements hook, so an override of that hook sees
        /// every element field set. Because the initializers are null-guarded, a repeated call on
        /// an existing tree adds no children; it only runs the hook and the culture update again.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainElement();
            OnAfterInitializeElements();

            //Make sure refresh has updated parameters
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }

        #endregion

        #region Current Model Initializers

        /// <summary>
        /// Initialize all model Perspectives serverside placeholders values based on the element received and current PerspectivesEnumeration
        /// </summary>
        /// <param name="key">The key of the placeholder. For instance for a DescriptionLabel in a AddPerspectives the key is "DescriptionLabel"</param>
        /// <param name="element">The element where to replace the value. For higher precision of the label this parameter should be everytime filled in.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Returns the caption for a placeholder key under the current perspective. When an
            // element is passed, it also sets that element's sentence code. Only "TitleElement"
            // and "Save" are handled: Add gives "Add Element" and "Create", Edit gives "Edit
            // Element" and "Save". Any other key or perspective returns null and leaves the
            // element untouched. For example, key "Save" in Edit returns "Save" and sets a code
            // ending in "Edit_Save".
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective_EditTimeZoneRefData)
            {
                case ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum.Add:
                    if (key == "TitleElement")
                    {
                        value = new StringValueWrapper("Add Element");
                        if (element != null)
                            element.SetSentenceCode("Community.ReferenceData.EditTimeZoneRefData.Add_TitleElement");
                    }
                    else if (key == "Save")
                    {
                        value = new StringValueWrapper("Create");
                        if (element != null)
                            element.SetSentenceCode("Community.ReferenceData.EditTimeZoneRefData.Add_Save");
                    }

                    break;

                case ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum.Edit:
                    if (key == "TitleElement")
                    {
                        value = new StringValueWrapper("Edit Element");
                        if (element != null)
                            element.SetSentenceCode("Community.ReferenceData.EditTimeZoneRefData.Edit_TitleElement");
                    }
                    else if (key == "Save")
                    {
                        value = new StringValueWrapper("Save");
                        if (element != null)
                            element.SetSentenceCode("Community.ReferenceData.EditTimeZoneRefData.Edit_Save");
                    }

                    break;

                default:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Initialize all model Perspectives serverside placeholders values based on the element received and current PerspectivesEnumeration
        /// </summary>
        /// <param name="key">The key of the placeholder. For instance for a DescriptionLabel in a AddPerspectives the key is "DescriptionLabel"</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Help text for placeholder keys. "TitleElement" and "Save" get an empty, non-null
            // wrapper in both Add and Edit. Any other key, or any other perspective, returns null.
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective_EditTimeZoneRefData)
            {
                case ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum.Add:
                    if (key == "TitleElement")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "Save")
                    {
                        value = new StringValueWrapper("");
                    }

                    break;

                case ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum.Edit:
                    if (key == "TitleElement")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "Save")
                    {
                        value = new StringValueWrapper("");
                    }

                    break;

                default:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Initialize all model Perspectives serverside placeholders values based on the element received and current PerspectivesEnumeration
        /// </summary>
        /// <param name="key">The key of the placeholder. For instance for a TitleElement in a AddPerspectives the key is "TitleElement"</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Tooltip counterpart, with the same results as the help text: an empty wrapper for
            // the two known keys in Add and Edit, null otherwise.
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective_EditTimeZoneRefData)
            {
                case ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum.Add:
                    if (key == "TitleElement")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "Save")
                    {
                        value = new StringValueWrapper("");
                    }

                    break;

                case ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum.Edit:
                    if (key == "TitleElement")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "Save")
                    {
                        value = new StringValueWrapper("");
                    }

                    break;

                default:
                    break;
            }

            return value;
        }

        #endregion

        #region Clean Methods

        /// <summary>
        /// Clean all UI Elements so that they are not carried in the session.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Dropping every reference makes the next InitializeElements build a new tree from the
            // model's current state, so perspective-dependent captions and the code box's enabled
            // flag are evaluated again. Only element fields are reset. The breadcrumb list and the
            // stored Edit and Add arguments are kept.
            _frmMain = null;
            _frmMainTblContainerTable = null;
            _frmMainTblContainerTableTrRow1 = null;
            _frmMainTblContainerTableTrRow1TdCell1 = null;
            _frmMainTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement = null;
            _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 = null;
            _spnEditElement = null;
            _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement = null;
            _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail = null;
            _fdsElementDetailGen = null;
            _fdsElementDetailGenTblHeaderTableElement = null;
            _trRow1Code = null;
            _trRow1CodeTdCell1 = null;
            _lblCodeElementLabel = null;
            _trRow1CodeTdCell2 = null;
            _txtCodeElement = null;
            _trRow1CodeTdCell3 = null;
            _trRow2State = null;
            _trRow2StateTdCellStateLabel = null;
            _lblStateElementLabel = null;
            _trRow2StateTdCellStateCheck = null;
            _chkStateElementCheckBox = null;
            _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
            _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation = null;
            _fdsElementInformationGen = null;
            _fdsElementInformationGenTblHeaderTable = null;
            _fdsElementInformationGenTblHeaderTableTrMutliLanguageRow = null;
            _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _trRowDescription = null;
            _trRowDescriptionTdCell1 = null;
            _lblDescriptionLabel = null;
            _trRowDescriptionTdCell2 = null;
            _txaDescription = null;
            _trRowDescriptionTdCell3 = null;
            _trRowHtmlCode = null;
            _trRowHtmlCodeTdCell1 = null;
            _lblHtmlCodeLabel = null;
            _trRowHtmlCodeTdCell2 = null;
            _txaHtmlCode = null;
            _trRowHtmlCodeTdCell3 = null;
            _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons = null;
            _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons = null;
            _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons = null;
            _btnSaveGen = null;
            _btnCancelTimeZoneGen = null;
        }
        #endregion
        /// <summary>
        /// Empty: this screen sets no model defaults of its own.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Sets the selected language to the current language name on every run, overwriting any
        /// earlier choice. The language list is filled from the allowed language codes only when it
        /// has no value yet, in the order AllowedLanguageCodes yields them. Repeat calls therefore
        /// add no duplicate entries.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            //Default value of Multilanguage must be initally set to equal current language
            Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
            // Add allowed languages to the model
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (var allowedLanguageCode in global::Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(allowedLanguageCode));
                }
            }
        }

        #region Auto Generated Actions

        /// <summary>
        /// Save postback. It creates a model only when storage is off and none exists, binds the
        /// posted values with UpdateValueNodes, and syncs the desired culture with the selected
        /// language. It then validates and, only when everything passes, runs the credit and
        /// meta-action sequence around SaveInternal.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();

            UpdateValueNodes(frmData);

            //The default language of the multilanguage hidden field must be in sync with the rest of the elements
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainUpdateReferenceDataVersionNorm();
            // Extra validation runs only when the model already reports valid after binding. Code,
            // Description and HtmlCode are collected into the validation context, and
            // AddValidationNodesForSave runs inside the same using block.
            if (Model.IsValid)
            {
                //Secondary line to specify validation logic for data outstanding the current perspective nodes
                using (var validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(Model.TimeZoneRefDataItemBeingEdited.Value.Code);
                    validationContext.AddNode(Model.TimeZoneRefDataItemBeingEdited.Value.Description);
                    validationContext.AddNode(Model.TimeZoneRefDataItemBeingEdited.Value.HtmlCode);
                    AddValidationNodesForSave();
                    // Model-level validation comes first, and the node checks run only when it
                    // passes. A node that fails but has null ValidationMessages does not mark the
                    // model invalid. IsValid is only assigned here when Model.Validate() returned
                    // true.
                    var hasErrors = !Model.Validate();

                    if (!hasErrors)
                    {
                        foreach (var node in validationContext.Nodes)
                        {
                            var isNodeValid = node.Validate();
                            if (!isNodeValid && node.ValidationMessages != null)
                            {
                                hasErrors = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        Model.IsValid = !hasErrors;
                    }
                }
            }

            // Valid case: credit check, before hook, SaveInternal, after hook, then credit
            // booking, which happens only when IsActionSuccesful reports success. When the credit
            // check or the before hook fails, a message is added. A non-AJAX request then gets the
            // rebuilt full view, while an AJAX request keeps the EmptyResult.
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("EditTimeZoneRefDataSupport.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        result = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        if (IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTimeZoneRefDataSupport.Save", CONTROLLER_NAME, "Community");
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

                return result;
            }

            // Invalid input: AJAX callers get an empty result; other requests get the page rebuilt
            // and re-rendered from the current model.
            if (Request.IsAjaxRequest())
                return new EmptyResult();

            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Implement action handler here
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            // The default handler only rebuilds the tree and returns the full view; it stores
            // nothing itself. A subclass overrides it to act on the validated item.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Extension point called during Save validation, after the three item nodes have been
        /// added to the context.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        /// <summary>
        /// Cancel postback. It follows the same sequence as Save without any validation, but posted
        /// values are still bound and the culture synced before CancelInternal runs.
        /// </summary>
        public ActionResult Cancel(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();

            UpdateValueNodes(frmData);

            //The default language of the multilanguage hidden field must be in sync with the rest of the elements
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainUpdateReferenceDataVersionNorm();
            // The result starts as EmptyResult, so an AJAX request that fails the credit check or
            // the before hook returns an empty response.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EditTimeZoneRefDataSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal(frmData);
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTimeZoneRefDataSupport.Cancel", CONTROLLER_NAME, "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Implement action handler here
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult CancelInternal(FormCollection frmData)
        {
            // The default handler rebuilds and returns the full view.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Language-change postback from the selector. It follows the same bind, culture-sync and
        /// credit sequence as Cancel, with "MultiLanguageChange" as the credit key and meta-action
        /// name.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();

            UpdateValueNodes(frmData);

            //The default language of the multilanguage hidden field must be in sync with the rest of the elements
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EditTimeZoneRefDataSupport.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    result = MultiLanguageChangeInternal(frmData);
                    ExecuteAfterActionMetaAction("MultiLanguageChange");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTimeZoneRefDataSupport.MultiLanguageChange", CONTROLLER_NAME, "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Implement action handler here
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            //Make sure refresh has updated parameters
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            // Only the two multilingual text areas are built, when their fields are null, and
            // rendered into the writer. The rest of the form is not rendered, and the action
            // returns EmptyResult, so the response content is only what the two Render calls
            // write. An area whose field is already set is rendered as it is, with the Value it
            // read when it was built.
            InitializeDescriptionElement();
            InitializeHtmlCodeElement();
            using (var renderer = CreateHtmlTextWriter())
            {
                _txaDescription.Render(renderer);
                _txaHtmlCode.Render(renderer);
            }

            return new EmptyResult();
        }

        public virtual void FillModelWithMainFormData(FormCollection frmData)
        {
        }

        #endregion

        #region UpdateValueNodes for each distinct element
        private void MainUpdateReferenceDataVersionNorm()
        {
        }

        private void MainExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Public Actions

        // Opens modal window but saves associated parameters (state)
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(ReferenceDataTypeDataContract? refenceDataType, string code)
        {
            //Save arguments that this Controller was initialized with
            _editRefenceDataType = refenceDataType;
            _editCode = code;

            // The perspective switches to Edit only when model storage is enabled and a model is
            // loaded. ProcessEditBoundArguments then runs with _editRefenceDataType and _editCode
            // already set, followed by UpdateCurrentContextUrl. With storage disabled, the
            // perspective is left as it was.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_EditTimeZoneRefData = ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum.Edit;
                ProcessEditBoundArguments();

                //// Update the current context url with new perspective
                UpdateCurrentContextUrl();
            }

            // Without a model, the modal is closed instead of the screen being rendered.
            if (Model == null)
                return CloseModal();

            // Same credit and meta-action sequence as the postback actions, keyed
            // "EditTimeZoneRefDataSupport.Edit".
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EditTimeZoneRefDataSupport.Edit"))
            {
                if (ExecuteBeforeActionMetaAction("Edit"))
                {
                    result = EditInternal();
                    ExecuteAfterActionMetaAction("Edit");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTimeZoneRefDataSupport.Edit", CONTROLLER_NAME, "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Edit");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        protected virtual ActionResult EditInternal()
        {
            // The tree is built after Edit has set the perspective, so the title reads "Edit
            // Element", the Save caption is "Save" and the code box is disabled.
            // InitializeViewActions runs after the tree exists.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessEditBoundArguments()
        {
        }

        // Opens modal window but saves associated parameters (state)
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Add(ReferenceDataTypeDataContract? refenceDataType)
        {
            //Save arguments that this Controller was initialized with
            _addRefenceDataType = refenceDataType;
            // Mirror of Edit for the Add perspective: with storage enabled and a model loaded, the
            // perspective becomes Add, ProcessAddBoundArguments runs with _addRefenceDataType set,
            // and the context URL is updated.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_EditTimeZoneRefData = ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum.Add;
                ProcessAddBoundArguments();

                //// Update the current context url with new perspective
                UpdateCurrentContextUrl();
            }

            // No model means the modal is closed.
            if (Model == null)
                return CloseModal();

            // Credit and meta-action sequence keyed "EditTimeZoneRefDataSupport.Add".
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EditTimeZoneRefDataSupport.Add"))
            {
                if (ExecuteBeforeActionMetaAction("Add"))
                {
                    result = AddInternal();
                    ExecuteAfterActionMetaAction("Add");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTimeZoneRefDataSupport.Add", CONTROLLER_NAME, "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Add");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        protected virtual ActionResult AddInternal()
        {
            // Built under the Add perspective, so the title is "Add Element", Save reads "Create"
            // and the code box is enabled.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessAddBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Close()
        {
            //Tratar o caso da janela ser aberta sem mvcModel!!!
            if (Model == null)
                return CloseModal();

            // GET action with no form binding or culture sync; it only runs the credit and
            // meta-action sequence keyed "EditTimeZoneRefDataSupport.Close".
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EditTimeZoneRefDataSupport.Close"))
            {
                if (ExecuteBeforeActionMetaAction("Close"))
                {
                    result = CloseInternal();
                    ExecuteAfterActionMetaAction("Close");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditTimeZoneRefDataSupport.Close", CONTROLLER_NAME, "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Close");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        protected virtual ActionResult CloseInternal()
        {
            // The default handler rebuilds the tree and returns the full view, like EditInternal.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Marks this controller as a support controller for the base class.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }

        #endregion

        #region Constructors

        protected EditTimeZoneRefDataSupportControllerGenerated()
        {
        }

        #endregion
    }
}
