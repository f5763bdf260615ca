/*
 * Builds and serves a screen where the user enters a search text, runs a search, ticks entries in
 * a multi-select result grid, and then confirms or cancels. A chain of null-guarded Initialize
 * methods builds a tree of view elements (form, tables, rows, cells and controls) and keeps each
 * node in a protected field. Each parent field is assigned before its children are built so they
 * can point back to it, and the root form is placed in ViewData. Button and paginator triggers
 * call this controller's actions: Go posts the form to SearchProcedures, Confirm posts the grid
 * selection to SelectProceduresTypes, and page links call ProceduresSearchMatchingResultsGoToPage.
 * The public actions mostly run model setup, a credit check, a before-action hook, the internal
 * work, an after-action hook and a credit charge on success. Model.ProcedureSelection links the
 * posted selection to the checkbox state drawn for each row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// Generated classes producing the views for FilterProcedureTypePublicSupport of FilterProcedureTypePublicSupportController
    /// </summary>
    public abstract partial class FilterProcedureTypePublicSupportControllerGenerated : AlneDexMVCSupportControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// The paginator and Confirm triggers use the area and controller constants directly. The
        /// Go button trigger reads the overridable AreaName and ControllerName properties instead.
        /// Both give the same values here, but a derived class that overrides the properties
        /// changes only the Go button's target.
        /// </summary>
        private const string AREA_NAME = "App";

        private const string CONTROLLER_NAME = "FilterProcedureTypePublicSupport";

        /// <summary>
        /// Every View call in this class renders this one path. Successful actions and non-Ajax
        /// failures therefore return the same page.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/App/Views/AnnualPurchasingPlanEditPublic/FilterProcedureTypePublicSupportView.aspx";

        /// <summary>
        /// Each element field below holds one node of the view tree. It stays null until its
        /// Initialize method runs, and it also serves as the "already built" flag. That flag makes
        /// each Initialize method run its body only once, until CleanElements sets the fields back
        /// to null.
        /// </summary>
        protected MVCViewForm _frmFilterProcedureTypeForm;

        protected MVCViewTable _frmFilterProcedureTypeFormTblMainTable;

        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRowTitle;

        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRowTitleTdCell1;

        protected MVCViewSpan _spnSearchForGen;

        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRowSeparator;

        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRowSeparatorTdCell1;

        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow1;

        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1;

        protected MVCViewTable _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget;

        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;

        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;

        protected MVCViewLabel _lblSearchGen;

        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;

        protected MVCViewTextBox _txtQuickSearch;

        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;

        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow2;

        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow2TdCell1;

        protected MVCViewButton _btnSearchProcedures;

        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1;

        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1;

        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow3;

        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1;

        /// <summary>
        /// The result grid. Whether it gets a paginator depends on the model state at the moment
        /// InitializeProceduresSearchMatchingResultsElement first runs.
        /// </summary>
        protected MVCViewGrid _grdProceduresSearchMatchingResults;

        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow4;

        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1;

        protected MVCViewDiv _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons;

        protected MVCViewButton _btnCancelGen;

        protected MVCViewButton _btnSelectGen;

        /// <summary>
        /// The literal "Community" is also passed as the last argument of every credit charge call
        /// in the actions below. Changing this value does not change those calls.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Used as the prefix of the credit keys charged after successful actions. For example,
        /// SearchProcedures charges
        /// "Community.App.FilterProcedureTypePublic.FilterProcedureTypePublicSupport.SearchProcedures".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.App.FilterProcedureTypePublic";
            }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It stays null until that method is first
        /// called.
        /// </summary>
        List<string> availableScreenCodes;

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call and reused afterwards. Every caller gets the
            // same instance, so if a caller adds to or removes from it, later calls see the
            // change.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>() { 
				"Community.App.AnnualPurchasingPlanManagementPublic",
				"Community.App.AnnualPurchasingPlanEditPublic"
				};
            }
            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Root of the element tree. The form field is assigned before
        /// InitializeFilterProcedureTypeFormMainTableElement runs because the main table reads this
        /// field as its ParentElement. Reversing the two steps would leave the table with a null
        /// parent. Once the form exists, calling this method again does nothing.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormElement()
        {
            if (_frmFilterProcedureTypeForm == null)
            {
                _frmFilterProcedureTypeForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeFilterProcedureTypeFormMainTableElement();
                _frmFilterProcedureTypeForm.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTable);
                // The finished form, with its whole subtree already attached, is stored in
                // ViewData under the same string as its Id. Code that looks the form up by this
                // key must use this exact string.
                ViewData["frmFilterProcedureTypeForm"] = _frmFilterProcedureTypeForm;
                // Adds a key-press trigger to the form that refers to the quick search text box
                // through GetId("txtQuickSearch"). If the text box's Id is renamed, this argument
                // must be renamed with it.
                _frmFilterProcedureTypeForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("txtQuickSearch")));
            }
        }

        /// <summary>
        /// Builds the main table and fills it with rows in a fixed order: title, separator, search
        /// widget row, Go button row, second separator, result grid row and button row. That call
        /// order is the order the rows appear in the table.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableElement()
        {
            if (_frmFilterProcedureTypeFormTblMainTable == null)
            {
                _frmFilterProcedureTypeFormTblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable",
                    CssClass = "Form",
                    ParentElement = _frmFilterProcedureTypeForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Every row builder runs after the table field is assigned, because each row sets
                // this table as its ParentElement. The same parent-before-child rule holds at
                // every level of the tree.
                InitializeFilterProcedureTypeFormMainTableRowTitleElement();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRowTitle);
                InitializeFilterProcedureTypeFormMainTableRowSeparatorElement();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRowSeparator);
                InitializeFilterProcedureTypeFormMainTableRow1Element();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1);
                InitializeFilterProcedureTypeFormMainTableRow2Element();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow2);
                InitializeFilterProcedureTypeFormMainTableRowSeparator1Element();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1);
                InitializeFilterProcedureTypeFormMainTableRow3Element();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow3);
                InitializeFilterProcedureTypeFormMainTableRow4Element();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow4);
            }
        }

        /// <summary>
        /// Title row with a single cell that holds the title span.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRowTitleElement()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRowTitle == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRowTitle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRowTitle",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeFilterProcedureTypeFormMainTableRowTitleCell1Element();
                _frmFilterProcedureTypeFormTblMainTableTrRowTitle.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRowTitleTdCell1);
            }
        }

        /// <summary>
        /// The cell is assigned before InitializeSearchForGenElement runs, because the span reads
        /// this field as its parent.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRowTitleCell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRowTitleTdCell1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRowTitleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRowTitle_tdCell1",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRowTitle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeSearchForGenElement();
                _frmFilterProcedureTypeFormTblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnSearchForGen);
            }
        }

        /// <summary>
        /// Builds the title span from one text wrapper. The same wrapper is used for HelpText,
        /// Title and Text, so all three show the same string.
        /// </summary>
        public virtual void InitializeSearchForGenElement()
        {
            if (_spnSearchForGen == null)
            {
                var text = new StringValueWrapper("Select Type");
                _spnSearchForGen = new MVCViewSpan("Community.App.FilterProcedureTypePublic.spnSearchForGen")
                {
                    Controller = this,
                    Id = "spnSearchForGen",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRowTitleTdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // This branch runs only when the text is a format wrapper. Each of its values
                // becomes a pair: an empty string and the value, or an empty string when HasValue
                // is false. The list of pairs is serialized into the data-sentencevalues
                // attribute. For example, the values "A" and an empty wrapper give the pairs ("",
                // "A") and ("", "").
                if (_spnSearchForGen.Text is StringFormatValueWrapper)
                {
                    var valuesForAttribute = new List<object>();
                    var stringFormatValueWrapper = _spnSearchForGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> localValueWorapper in stringFormatValueWrapper.Values)
                    {
                        valuesForAttribute.Add(new Tuple<string, string>(string.Empty, localValueWorapper.HasValue ? localValueWorapper.Value : string.Empty));
                    }

                    _spnSearchForGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForAttribute);
                }
            }
        }

        /// <summary>
        /// First separator row, with one cell that holds no elements.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRowSeparatorElement()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRowSeparator == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRowSeparator = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRowSeparator",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeFilterProcedureTypeFormMainTableRowSeparatorCell1Element();
                _frmFilterProcedureTypeFormTblMainTableTrRowSeparator.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRowSeparatorTdCell1);
            }
        }

        /// <summary>
        /// Unlike the other cells, this one is created without a ChildElements collection because
        /// nothing is ever added to it.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRowSeparatorCell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRowSeparatorTdCell1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRowSeparator_tdCell1",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRowSeparator
                };
            }
        }

        /// <summary>
        /// Row holding the nested search widget table in its only cell.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeFilterProcedureTypeFormMainTableRow1Cell1Element();
                _frmFilterProcedureTypeFormTblMainTableTrRow1.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1);
            }
        }

        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget);
            }
        }

        /// <summary>
        /// A nested table inside the first cell of row 1 holds the label, the text box and the
        /// validation cell on one line.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetElement()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Element();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
            }
        }

        /// <summary>
        /// Adds three cells in order: label, input field and validation. Their CssClass values are
        /// Label, Field and Validation respectively, set in the three builders below.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell1Element();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
                InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell2Element();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
                InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell3Element();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
            }
        }

        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeSearchGenElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(_lblSearchGen);
            }
        }

        /// <summary>
        /// Builds the "Search for" label. It shares one text wrapper across HelpText, Title and
        /// Text, and uses the same sentence-values step as the other text elements.
        /// </summary>
        public virtual void InitializeSearchGenElement()
        {
            if (_lblSearchGen == null)
            {
                var text = new StringValueWrapper("Search for");
                _lblSearchGen = new MVCViewLabel("Community.App.FilterProcedureTypePublic.lblSearchGen")
                {
                    Controller = this,
                    Id = "lblSearchGen",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_lblSearchGen.Text is StringFormatValueWrapper)
                {
                    var valuesForAttribute = new List<object>();
                    var stringFormatValueWrapper = _lblSearchGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> localValueWorapper in stringFormatValueWrapper.Values)
                    {
                        valuesForAttribute.Add(new Tuple<string, string>(string.Empty, localValueWorapper.HasValue ? localValueWorapper.Value : string.Empty));
                    }

                    _lblSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForAttribute);
                }
            }
        }

        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell2Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeQuickSearchElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_txtQuickSearch);
            }
        }

        /// <summary>
        /// Builds the quick search text box. ValueNode stores a delegate, so
        /// Model.ProcedureSelectionText is looked up each time the delegate is invoked. Value, by
        /// contrast, is set once to the node as it is at build time. The text box has no caption,
        /// only an empty help text and title.
        /// </summary>
        public virtual void InitializeQuickSearchElement()
        {
            if (_txtQuickSearch == null)
            {
                var text = new StringValueWrapper("");
                _txtQuickSearch = new MVCViewTextBox("Community.App.FilterProcedureTypePublic.txtQuickSearch")
                {
                    Controller = this,
                    Id = "txtQuickSearch",
                    Name = "txtQuickSearch",
                    ValueNode = () => Model.ProcedureSelectionText, // model binding
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2,
                    HelpText = text,
                    Title = text,
                    Value = Model.ProcedureSelectionText,
                };
                // A node identifier is created only when the node is present and enabled. The
                // identifier takes the text box's Name, "txtQuickSearch", so the model node and
                // the field carry the same name and must be renamed together.
                if (Model.ProcedureSelectionText != null && Model.ProcedureSelectionText.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ProcedureSelectionText);
                    nodeIdentifier.Name = _txtQuickSearch.Name;
                    Model.ProcedureSelectionText.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Validation cell of the search widget. Like the separator cells, it gets no child
        /// collection.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell3Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1
                };
            }
        }

        /// <summary>
        /// Row holding the Go button alone in its cell.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow2Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow2 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow2",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeFilterProcedureTypeFormMainTableRow2Cell1Element();
                _frmFilterProcedureTypeFormTblMainTableTrRow2.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow2TdCell1);
            }
        }

        public virtual void InitializeFilterProcedureTypeFormMainTableRow2Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow2TdCell1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow2_tdCell1",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeSearchProceduresElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow2TdCell1.ChildElements.Add(_btnSearchProcedures);
            }
        }

        /// <summary>
        /// Builds the Go button. It shares one text wrapper across its help text, title and
        /// caption, and gets a post-back trigger plus a service-action configuration.
        /// </summary>
        public virtual void InitializeSearchProceduresElement()
        {
            if (_btnSearchProcedures == null)
            {
                var text = new StringValueWrapper("Go");
                _btnSearchProcedures = new MVCViewButton("Community.App.FilterProcedureTypePublic.btnSearchProcedures")
                {
                    Controller = this,
                    Id = "btnSearchProcedures",
                    CssClass = "FenlalioGOButton",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow2TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_btnSearchProcedures.Text is StringFormatValueWrapper)
                {
                    var valuesForAttribute = new List<object>();
                    var stringFormatValueWrapper = _btnSearchProcedures.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> localValueWorapper in stringFormatValueWrapper.Values)
                    {
                        valuesForAttribute.Add(new Tuple<string, string>(string.Empty, localValueWorapper.HasValue ? localValueWorapper.Value : string.Empty));
                    }

                    _btnSearchProcedures.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForAttribute);
                }
                // Clicking Go posts back to SearchProcedures over Ajax with the form submitted
                // (BypassFormSubmit is false), which supplies the FormCollection that action
                // reads. BlockForm is set on the trigger. The key passed to
                // GetServiceActionConfiguration below is the same key SearchProcedures checks
                // credits against.
                _btnSearchProcedures.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SearchProcedures",
                    UseAjax = true,
                    BlockForm = true
                });
                //Set TriggerServiceActions
                GetServiceActionConfiguration(new List<string>() { "FilterProcedureTypePublicSupport.SearchProcedures" }, _btnSearchProcedures);
            }
        }

        /// <summary>
        /// Second separator row, between the Go button and the result grid.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRowSeparator1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRowSeparator1",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeFilterProcedureTypeFormMainTableRowSeparator1Cell1Element();
                _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1);
            }
        }

        public virtual void InitializeFilterProcedureTypeFormMainTableRowSeparator1Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRowSeparator1_tdCell1",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1
                };
            }
        }

        /// <summary>
        /// Row whose only cell holds the result grid.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow3Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow3 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow3",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeFilterProcedureTypeFormMainTableRow3Cell1Element();
                _frmFilterProcedureTypeFormTblMainTableTrRow3.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1);
            }
        }

        public virtual void InitializeFilterProcedureTypeFormMainTableRow3Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow3_tdCell1",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeProceduresSearchMatchingResultsElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1.ChildElements.Add(_grdProceduresSearchMatchingResults);
            }
        }

        /// <summary>
        /// Builds the multi-select result grid bound to ProcedureProfileCatalogSearchResultList. It
        /// adds a paginator when results exist, two header columns, and a row function that creates
        /// one row per result item. IsSelectable and IsMultiSelection are both true, which matches
        /// the MultiSelection flag of the Confirm button's argument.
        /// </summary>
        public virtual void InitializeProceduresSearchMatchingResultsElement()
        {
            if (_grdProceduresSearchMatchingResults == null)
            {
                var text = new StringValueWrapper("");
                _grdProceduresSearchMatchingResults = new MVCViewGrid("Community.App.FilterProcedureTypePublic.grdProceduresSearchMatchingResults")
                {
                    Controller = this,
                    Id = "grdProceduresSearchMatchingResults",
                    ValueNode = () => Model.ProcedureProfileCatalogSearchResultList, // model binding
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1,
                    HelpText = text,
                    Title = text,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };
                // The paginator is decided once per build. If the list has no value when the grid
                // is created, no paginator is attached, and later calls add none while the grid
                // field stays non-null, that is, until CleanElements clears it. The paginator's
                // counts come from ChildNodesCount and HasMoreChildNodes of the list value.
                if (Model.ProcedureProfileCatalogSearchResultList.Value != null)
                {
                    var paginator = new MVCViewNumberedPaginatorGrid(Model.ProcedureProfileCatalogSearchResultList.Value.ChildNodesCount, Model.ProcedureProfileCatalogSearchResultList.Value.HasMoreChildNodes, _grdProceduresSearchMatchingResults);
                    // Page links post to ProceduresSearchMatchingResultsGoToPage in this
                    // controller. They use the area and controller constants, not the overridable
                    // properties.
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "ProceduresSearchMatchingResultsGoToPage";
                    paginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdProceduresSearchMatchingResults.Paginators.Add(paginator);
                    _grdProceduresSearchMatchingResults.ActivePaginator = paginator;
                }
                // The first header is an empty, unsortable checkbox column 5% wide. Its Id,
                // "grdProceduresSearchMatchingResults_thCheck", is the HeaderId each row's check
                // cell points to.
                var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id = "grdProceduresSearchMatchingResults_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                checkHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                _grdProceduresSearchMatchingResults.HeaderColumns.Add(checkHeaderColumn);
                // The second header, captioned "Results", heads the name column. DisplayOrderBy is
                // false here as well, so neither header is set up for ordering.
                var nameColumn = new MVCViewGridHeaderColumn("Community.App.FilterProcedureTypePublic.tdName@");
                nameColumn.Id = "grdProceduresSearchMatchingResults_thName";
                nameColumn.Text = new StringValueWrapper("Results");
                nameColumn.DisplayOrderBy = false;
                _grdProceduresSearchMatchingResults.HeaderColumns.Add(nameColumn);
                // The row function is called with a row index and a result item. Each row copies
                // the grid's IsVisible value at the moment the row is created.
                MVCViewGridRowCreator<PPCatalogModelValueNode> rowCreationFunctionProceduresSearchMatchingResults = new MVCViewGridRowCreator<PPCatalogModelValueNode>((rowIdxProceduresSearchMatchingResults, item) =>
                {
                    var newItem = new MVCViewGridRow(_grdProceduresSearchMatchingResults, rowIdxProceduresSearchMatchingResults);
                    newItem.Controller = this;
                    newItem.IsVisible = _grdProceduresSearchMatchingResults.IsVisible;
                    var checkCellFunctionProceduresSearchMatchingResults = new MVCViewGridColumn(newItem); 
                    checkCellFunctionProceduresSearchMatchingResults.Id = "grdProceduresSearchMatchingResults_tdCheck";
                    checkCellFunctionProceduresSearchMatchingResults.HeaderId = "grdProceduresSearchMatchingResults_thCheck";
                    checkCellFunctionProceduresSearchMatchingResults.CssClass = "GridSelectionCell";
                    newItem.Columns.Add(checkCellFunctionProceduresSearchMatchingResults);
                    var checkFunctionProceduresSearchMatchingResults = new MVCViewCheckBox();
                    // The checkbox Id includes the row index; row 2, for example, gets
                    // "grdProceduresSearchMatchingResults_chkCheck_2". The Name is the same on
                    // every row.
                    checkFunctionProceduresSearchMatchingResults.Id = string.Format("grdProceduresSearchMatchingResults_chkCheck_{0}", rowIdxProceduresSearchMatchingResults);
                    checkFunctionProceduresSearchMatchingResults.IsVisible = BooleanValueWrapper.TRUE;
                    checkFunctionProceduresSearchMatchingResults.Name = "grdProceduresSearchMatchingResults_chkCheck";
                    // A row's box is ticked when ProcedureSelection has a value and some entry's
                    // Value equals the item's Id value. For example, a selection holding 7 and 12
                    // ticks the row whose Id is 12. GoToPage writes the posted selection into
                    // ProcedureSelection before producing a page, so ticks made on one page are
                    // reflected when rows are drawn again.
                    checkFunctionProceduresSearchMatchingResults.IsChecked = Model.ProcedureSelection.HasValue && Model.ProcedureSelection.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
                    checkFunctionProceduresSearchMatchingResults.Controller = this;
                    checkCellFunctionProceduresSearchMatchingResults.Elements.Add(checkFunctionProceduresSearchMatchingResults);
                    //hidden field
                    var hdfRowValueFunctionProceduresSearchMatchingResults = new MVCViewHidden();
                    // The hidden field carries the row item's Id next to its checkbox. Its Id is
                    // indexed per row, while its Name is shared by every row like the checkbox's
                    // Name.
                    hdfRowValueFunctionProceduresSearchMatchingResults.Id = string.Format("grdProceduresSearchMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxProceduresSearchMatchingResults);
                    hdfRowValueFunctionProceduresSearchMatchingResults.Name = "grdProceduresSearchMatchingResults_hdfRowValue";
                    hdfRowValueFunctionProceduresSearchMatchingResults.Value = item.Value.Id;
                    hdfRowValueFunctionProceduresSearchMatchingResults.Controller = this;
                    checkCellFunctionProceduresSearchMatchingResults.Elements.Add(hdfRowValueFunctionProceduresSearchMatchingResults);
                    //Column 2
                    var nameCellFunctionProceduresSearchMatchingResults = new MVCViewGridColumn(newItem);
                    nameCellFunctionProceduresSearchMatchingResults.Id = "grdProceduresSearchMatchingResultstd_thName";
                    nameCellFunctionProceduresSearchMatchingResults.HeaderId = "grdProceduresSearchMatchingResults_thName";
                    newItem.Columns.Add(nameCellFunctionProceduresSearchMatchingResults);
                    // The name label is created by InitializeNamelblProcedureNameElement, which
                    // receives the row index so that each row's label Id is unique.
                    var namelblProcedureNameElement = InitializeNamelblProcedureNameElement(nameCellFunctionProceduresSearchMatchingResults, item, rowIdxProceduresSearchMatchingResults);
                    nameCellFunctionProceduresSearchMatchingResults.Elements.Add(namelblProcedureNameElement);
                    return newItem;
                });
                // The rows are produced from the result list node through the row function above.
                // This step runs whether or not a paginator was attached.
                _grdProceduresSearchMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PPCatalogModelValueNode, PPCatalogModel>(Model.ProcedureProfileCatalogSearchResultList, rowCreationFunctionProceduresSearchMatchingResults);
                // A node identifier is created only for a present, enabled list node. Its Name
                // equals the grid's Id, "grdProceduresSearchMatchingResults".
                if (Model.ProcedureProfileCatalogSearchResultList != null && Model.ProcedureProfileCatalogSearchResultList.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ProcedureProfileCatalogSearchResultList);
                    nodeIdentifier.Name = "grdProceduresSearchMatchingResults";
                    Model.ProcedureProfileCatalogSearchResultList.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates a new label on every call and does not cache it in a field, so each row gets its
        /// own instance. Row 4, for example, gets the Id "tdName_lbllblProcedureName_4". The text
        /// is a delegate wrapper, so GetProcedureTypeForSearch(item) is called when the text is
        /// read, not when the label is built.
        /// </summary>
        public virtual MVCViewLabel InitializeNamelblProcedureNameElement(MVCViewElement nameColumn, PPCatalogModelValueNode item, int rowIdxProceduresSearchMatchingResults)
        {
            var namelblProcedureNameResult = new MVCViewLabel(null)
            {
                Controller = this,
                Id = string.Format("tdName_lbllblProcedureName_{0}", rowIdxProceduresSearchMatchingResults),
                ParentElement = nameColumn,
                Text = new DelegateValueWrapper<string>(() => GetProcedureTypeForSearch(item)),
            };
            if (namelblProcedureNameResult.Text is StringFormatValueWrapper)
            {
                var valuesForAttribute = new List<object>();
                var stringFormatValueWrapper = namelblProcedureNameResult.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> localValueWorapper in stringFormatValueWrapper.Values)
                {
                    valuesForAttribute.Add(new Tuple<string, string>(string.Empty, localValueWorapper.HasValue ? localValueWorapper.Value : string.Empty));
                }

                namelblProcedureNameResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForAttribute);
            }

            return namelblProcedureNameResult;
        }

        /// <summary>
        /// Supplies the text shown in each row's name label. It returns null in this class; a
        /// derived class overrides it to produce the text for the item it is given.
        /// </summary>
        protected virtual string GetProcedureTypeForSearch(object item)
        {
            return null;
        }

        /// <summary>
        /// Last row of the main table; its single cell holds the div with the Cancel and Confirm
        /// buttons.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormMainTableRow4Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow4 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow4",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeFilterProcedureTypeFormMainTableRow4Cell1Element();
                _frmFilterProcedureTypeFormTblMainTableTrRow4.Cells.Add(_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1);
            }
        }

        public virtual void InitializeFilterProcedureTypeFormMainTableRow4Cell1Element()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1 == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow4_tdCell1",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeFilterProcedureTypeFormMainTableRow4Cell1ButtonsElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons);
            }
        }

        public virtual void InitializeFilterProcedureTypeFormMainTableRow4Cell1ButtonsElement()
        {
            if (_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons == null)
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow4_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Cancel is added before Confirm, which fixes their order inside the button div.
                InitializeCancelGenElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
                InitializeSelectGenElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.ChildElements.Add(_btnSelectGen);
            }
        }

        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                var text = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("Community.App.FilterProcedureTypePublic.btnCancelGen")
                {
                    Controller = this,
                    Id = "btnCancelGen", 
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    var valuesForAttribute = new List<object>();
                    var stringFormatValueWrapper = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> localValueWorapper in stringFormatValueWrapper.Values)
                    {
                        valuesForAttribute.Add(new Tuple<string, string>(string.Empty, localValueWorapper.HasValue ? localValueWorapper.Value : string.Empty));
                    }

                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForAttribute);
                }
                // Clicking Cancel calls window.close in the browser. The click sends no request to
                // this controller.
                _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "window.close"
                });
            }
        }

        public virtual void InitializeSelectGenElement()
        {
            if (_btnSelectGen == null)
            {
                var text = new StringValueWrapper("Confirm");
                _btnSelectGen = new MVCViewButton("Community.App.FilterProcedureTypePublic.btnSelectGen")
                {
                    Controller = this,
                    Id = "btnSelectGen", 
                    ParentElement = _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_btnSelectGen.Text is StringFormatValueWrapper)
                {
                    var valuesForAttribute = new List<object>();
                    var stringFormatValueWrapper = _btnSelectGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> localValueWorapper in stringFormatValueWrapper.Values)
                    {
                        valuesForAttribute.Add(new Tuple<string, string>(string.Empty, localValueWorapper.HasValue ? localValueWorapper.Value : string.Empty));
                    }

                    _btnSelectGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForAttribute);
                }
                #region OnClick
                // Confirm posts over Ajax to SelectProceduresTypes with one argument named
                // grdProceduresSearchMatchingResultsSelection. ASP.NET MVC binds it to the action
                // parameter of the same name, so the two names must stay equal. Its value is the
                // current selection of the grid whose Id is resolved through GetId.
                _btnSelectGen.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SelectProceduresTypes",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                         Name = "grdProceduresSearchMatchingResultsSelection",
                         Value = new MVCViewSelectionArgumentValue()
                         {
                            GridId = GetId("grdProceduresSearchMatchingResults"),
                            MultiSelection = true
                         }
                        }
                    )
                });
                //Set TriggerServiceActions
                GetServiceActionConfiguration(new List<string>() { "FilterProcedureTypePublicSupport.SelectProceduresTypes" }, _btnSelectGen);
                #endregion OnClick
            }
        }

        /// <summary>
        /// Base initialization runs first, then the form tree is built, then
        /// OnAfterInitializeElements runs, so that hook sees every element already built. Because
        /// every builder is null-guarded, calling this again without CleanElements leaves the
        /// existing elements unchanged.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeFilterProcedureTypeFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Sets every element field to null. The next InitializeElements call then rebuilds the
        /// whole tree from the current model, which re-reads the text box Value and decides again
        /// whether the grid gets a paginator.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmFilterProcedureTypeForm = null;
            _frmFilterProcedureTypeFormTblMainTable = null;
            _frmFilterProcedureTypeFormTblMainTableTrRowTitle = null;
            _frmFilterProcedureTypeFormTblMainTableTrRowTitleTdCell1 = null;
            _spnSearchForGen = null;
            _frmFilterProcedureTypeFormTblMainTableTrRowSeparator = null;
            _frmFilterProcedureTypeFormTblMainTableTrRowSeparatorTdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
            _lblSearchGen = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
            _txtQuickSearch = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow2 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow2TdCell1 = null;
            _btnSearchProcedures = null;
            _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow3 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1 = null;
            _grdProceduresSearchMatchingResults = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow4 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons = null;
            _btnCancelGen = null;
            _btnSelectGen = null;
        }

        /// <summary>
        /// Sets defaults values (if any) to the main model used by the view
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Replaces the value of CurrentAnnualPurchasingPlan with a new
        /// AnnualPurchasingPlanSupplierModel each time it runs, discarding whatever value the node
        /// held before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentAnnualPurchasingPlan.Value = new AnnualPurchasingPlanSupplierModel();
        }

        /// <summary>
        /// SearchProcedures action (callable in http://localhost:1176/App/FilterProcedureTypePublicSupport/SearchProcedures)
        /// </summary>        
        public ActionResult SearchProcedures(FormCollection frmData)
        {
            // A model is built here only when model storage is off and no model exists. With
            // storage on, this step is skipped whether or not a model is present.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // The posted form is handed to UpdateValueNodes before the credit and before-action
            // checks. Whatever that call changes in the model is therefore in place on every
            // branch below, including the failure branches.
            UpdateValueNodes(frmData);
            FilterProcedureTypeFormUpdateReferenceDataVersionNorm();
            // This empty result is what an Ajax request receives when a check fails, because only
            // non-Ajax requests rebuild the elements and return the view.
            ActionResult result = new EmptyResult();
            // The credit key checked here is the same one the Go button passes to
            // GetServiceActionConfiguration.
            if (HasCreditsToPerformAction("FilterProcedureTypePublicSupport.SearchProcedures"))
            {
                if (ExecuteBeforeActionMetaAction("SearchProcedures"))
                {
                    result = SearchProceduresInternal(frmData);
                    // The after-action hook runs whenever the before-action hook passed, even if
                    // the internal work did not succeed. Credits are charged only when
                    // IsActionSuccesful returns true.
                    ExecuteAfterActionMetaAction("SearchProcedures");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FilterProcedureTypePublicSupport.SearchProcedures", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    // A failed before-action hook records a message. Only non-Ajax requests then
                    // get the rebuilt view.
                    AddExecuteBeforeActionFailedMessage("SearchProcedures");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With too few credits, a message is recorded and the internal work is skipped. A
                // non-Ajax request gets the full view; an Ajax request gets the empty result.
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
        /// The default search work only builds the elements and returns the view. Unlike
        /// SearchInternal and SelectProceduresTypesInternal, it does not call
        /// InitializeViewActions.
        /// </summary>
        protected virtual ActionResult SearchProceduresInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        public virtual void FillModelWithFilterProcedureTypeFormFormData(FormCollection frmData)
        {

        }

        private void FilterProcedureTypeFormUpdateReferenceDataVersionNorm()
        {
        }

        private void FilterProcedureTypeFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Search action (callable in http://localhost:1176/App/FilterProcedureTypePublicSupport/Search)
        /// </summary>        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search()
        {
            // With no model, the request is answered by CloseModal and none of the checks run.
            // Unlike SearchProcedures, this action never builds a model of its own.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            // The credit check, hooks and charging follow the same pattern as SearchProcedures,
            // using the key "FilterProcedureTypePublicSupport.Search".
            if (HasCreditsToPerformAction("FilterProcedureTypePublicSupport.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    result = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FilterProcedureTypePublicSupport.Search", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Search");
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
        /// Elements are built before InitializeViewActions is called, and the view is returned
        /// last.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// SelectProceduresTypes action (callable in http://localhost:1176/App/FilterProcedureTypePublicSupport/SelectProceduresTypes)
        /// </summary>        
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectProceduresTypes(string grdProceduresSearchMatchingResultsSelection)
        {
            // With model storage enabled and a stored model, the posted grid selection is written
            // into ProcedureSelection. The selection is therefore recorded before the credit and
            // before-action checks run.
            if (ModelStorageEnabled && Model != null)
            {
                // UpdateCurrentContextUrl runs right after the selection is written. With model
                // storage disabled, neither step runs, so this action does not record the posted
                // selection at all.
                ProcessSelectProceduresTypesSelectionArguments(grdProceduresSearchMatchingResultsSelection);
                UpdateCurrentContextUrl();
            }

            // This null check comes after the selection step, so a missing model closes the modal
            // instead of running the credit and hook checks.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            // The credit key checked here matches the one the Confirm button passes to
            // GetServiceActionConfiguration.
            if (HasCreditsToPerformAction("FilterProcedureTypePublicSupport.SelectProceduresTypes"))
            {
                if (ExecuteBeforeActionMetaAction("SelectProceduresTypes"))
                {
                    result = SelectProceduresTypesInternal();
                    ExecuteAfterActionMetaAction("SelectProceduresTypes");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FilterProcedureTypePublicSupport.SelectProceduresTypes", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectProceduresTypes");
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
        /// Same sequence as SearchInternal: the elements are built, then the view actions, then the
        /// view is returned.
        /// </summary>
        protected virtual ActionResult SelectProceduresTypesInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// ParseGridSelection converts the posted selection string into a selection list, which is
        /// handed to SetValueFromSelectionList on ProcedureSelection. Overriding this method
        /// changes how Confirm records the selection.
        /// </summary>
        protected virtual void ProcessSelectProceduresTypesSelectionArguments(string grdProceduresSearchMatchingResultsSelection)
        {
            Model.ProcedureSelection.SetValueFromSelectionList(ParseGridSelection(grdProceduresSearchMatchingResultsSelection));
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ProceduresSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, AnnualPurchasingPlanEditPublicInitActionEnum? currentInitAction, string grdProceduresSearchMatchingResultsSelection)
        {
            // Mirrors SearchProcedures: a model is built only when storage is off and no model
            // exists.
            if (!ModelStorageEnabled && Model == null)
            {
                // The flag is set before InitializeModel, so it is already in place while the
                // model is being built.
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // The posted selection is applied on every page change before the new page is
            // produced. Rows on that page are then ticked from ProcedureSelection as it stands
            // after this step.
            Model.ProcedureSelection.SetValueFromSelectionList(ParseGridSelection(grdProceduresSearchMatchingResultsSelection));
            // Only the start index, end index and page number are passed on to the internal paging
            // method.
            return this.ProceduresSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ProceduresSearchMatchingResultsOrderBy(string columnId, string sort, string grdProceduresSearchMatchingResultsSelection)
        {
            // The selection string is passed through untouched. Unlike GoToPage, this action does
            // not write it into ProcedureSelection.
            return this.ProceduresSearchMatchingResultsOrderByInternal(columnId, sort, grdProceduresSearchMatchingResultsSelection);
        }

        protected virtual ActionResult ProceduresSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdProceduresSearchMatchingResultsSelection)
        {
            // By default, ordering produces an empty result. Both header columns are also created
            // with DisplayOrderBy set to false.
            return new EmptyResult();
        }

        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
    }
}
