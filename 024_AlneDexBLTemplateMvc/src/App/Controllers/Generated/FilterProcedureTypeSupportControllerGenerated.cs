/*
 * Builds the server-side element tree for a modal screen where the user types a search text, sees
 * matching procedure profiles in a multi-select grid, and confirms or cancels a selection, and
 * handles the actions that screen posts back. InitializeElements starts a top-down chain of
 * Initialize…Element methods: each creates its element only while its field is null, points it at
 * the parent built just before, then calls its children's initializers and adds them in order. The
 * text box and grid read Model values while they are built. The Search, SearchProcedures and
 * SelectProceduresTypes actions share one credit check and one pair of before/after meta-action
 * hooks, and ticked grid rows are written into Model.ProcedureSelection.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModalDialog;
using Fenlalio.CommonLibrary.MvcLib.Scripting;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class FilterProcedureTypeSupportControllerGenerated : BusinessLineSupportControllerBase<AnnualPurchasingPlanEditModel>
    {
        // Constants
        private const string AREA_NAME = "App";
        /// <summary>
        /// Used as the controller name in the search and paging triggers and in every credit call,
        /// so it has to stay equal to the name under which these actions are routed, or the
        /// client-side triggers post to a controller that does not exist.
        /// </summary>
        private const string CONTROLLER_NAME = "FilterProcedureTypeSupport";
        /// <summary>
        /// Joined at compile time into
        /// "~/Areas/App/Views/AnnualPurchasingPlanEdit/FilterProcedureTypeSupportView.aspx", so the
        /// view sits in the parent edit screen's folder rather than under this controller's own
        /// name; moving the file means changing the literal folder segment here.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/" + AREA_NAME + "/Views/" + "AnnualPurchasingPlanEdit" + "/FilterProcedureTypeSupportView.aspx";
        
        // Controller local form elements
        // Form frmFilterProcedureTypeForm
        protected MVCViewForm _frmFilterProcedureTypeForm;
        /// <summary>
        /// Each field below holds one node of the element tree, and its name spells the path from
        /// the form down to it. A null field means the node has not been built yet, which is what
        /// each initializer tests, and CleanElements puts every field back to null so the next
        /// InitializeElements builds a fresh tree.
        /// </summary>
        protected MVCViewTable _frmFilterProcedureTypeFormTblMainTable;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1;
        protected MVCViewTable _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
        /// <summary>
        /// Caption label that sits in the search widget's "Label" cell.
        /// </summary>
        protected MVCViewLabel _lblSearchGen;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
        protected MVCViewDiv _divQuickSearchDiv;
        /// <summary>
        /// Quick-search input whose value comes from Model.ProcedureSelectionText and whose field
        /// name is what a posted form carries it under.
        /// </summary>
        protected MVCViewTextBox _txtQuickSearch;
        protected MVCViewButton _btnSearchProcedures;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1;
        /// <summary>
        /// Multi-select result grid bound to Model.ProcedureProfileCatalogSearchResultList; its row
        /// checkboxes feed the selection posted by the confirm button.
        /// </summary>
        protected MVCViewGrid _grdProceduresSearchMatchingResults;
        protected MVCViewTableRow _frmFilterProcedureTypeFormTblMainTableTrRow4;
        protected MVCViewTableCell _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1;
        protected MVCViewDiv _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons;
        /// <summary>
        /// Client-side close button; unlike the confirm button it has no server action.
        /// </summary>
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnSelectGen;
        
        public override String ReleaseName
        {
            // The same "BusinessLine" literal is passed as the last argument of every
            // CreditViewAction call in this class.
            get { return "BusinessLine"; }
        }
        
        public override String AreaName
        {
            get
            {
                // The search button's trigger reads this overridable property, while the paginator
                // and the confirm button read AREA_NAME directly, so an override here changes only
                // the search button's target.
                return AREA_NAME;
            }
        }
        
        public override String ControllerName
        {
            get
            {
                // Like AreaName, this property is read by the search button's trigger, while the
                // paginator, the confirm button and the credit calls use CONTROLLER_NAME directly.
                return CONTROLLER_NAME;
            }
        }
        
        public override String ViewName
        {
            get
            {
                // Every render path in this class passes this path to View, including the failure
                // paths of the actions.
                return VIEW_NAME;
            }
        }
        
        public override String ScreenCode
        {
            get
            {
                // This code is a prefix of the element keys built below, and each credit call
                // appends an action suffix to it; for SearchProcedures the key becomes
                // "BusinessLine.App.FilterProcedureType.FilterProcedureTypeSupport.SearchProcedures".
                return "BusinessLine.App.FilterProcedureType";
            }
        }
        
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; null until the first call.
        /// </summary>
        private List<String> availableScreenCodes;
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The list is filled with four screen codes on the first call only; later calls return
            // the same list instance, so a caller that adds to or removes from it changes what
            // every later call on this controller sees.
            if((availableScreenCodes == null))
            {
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanEdit");
            }
            return availableScreenCodes;
        }
        #region Service Call Support
        
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Root of the tree and the entry point that InitializeElements calls. Building the form
        /// builds everything below it through nested initializer calls, so after this returns every
        /// element field is set.
        /// </summary>
        public virtual void InitializeFilterProcedureTypeFormElement()
        {
            if((_frmFilterProcedureTypeForm == null))
            {
                _frmFilterProcedureTypeForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm",
                };
                _frmFilterProcedureTypeForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child initializer has to run before Add, because Add reads the field that
                // the initializer fills; with the two lines swapped the first build would add null
                // to the form.
                this.InitializeFilterProcedureTypeFormMainTableElement();
                _frmFilterProcedureTypeForm.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTable);
                // Stores the finished form in ViewData under its own id, which is how the tree is
                // handed to the rendered view.
                this.ViewData["frmFilterProcedureTypeForm"] = _frmFilterProcedureTypeForm;
                // Adds a form-level Enter-key trigger that takes the resolved id of the
                // quick-search box. The box also gets its own inline onkeypress handler naming the
                // search button, so Enter is handled both at form level and on the field.
                _frmFilterProcedureTypeForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("txtQuickSearch")));
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableElement()
        {
            if((_frmFilterProcedureTypeFormTblMainTable == null))
            {
                // Main layout table with CssClass "Form". The parent form already exists at this
                // point because this initializer is only reached from the form's initializer, and
                // ParentElement depends on that.
                _frmFilterProcedureTypeFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable",
                    CssClass = "Form",
                    ParentElement = this._frmFilterProcedureTypeForm,
                };
                _frmFilterProcedureTypeFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The call order here sets the row order: search widget row, separator row, result
                // grid row, then buttons row. Each initializer is paired with the Add that follows
                // it.
                this.InitializeFilterProcedureTypeFormMainTableRow1Element();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1);
                this.InitializeFilterProcedureTypeFormMainTableRowSeparator1Element();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1);
                this.InitializeFilterProcedureTypeFormMainTableRow3Element();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow3);
                this.InitializeFilterProcedureTypeFormMainTableRow4Element();
                _frmFilterProcedureTypeFormTblMainTable.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow4);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow1 == null))
            {
                // Row that holds the nested search widget table in its single cell.
                _frmFilterProcedureTypeFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTable,
                };
                // Rows keep their children in a Cells collection, while forms, tables, cells and
                // divs use ChildElements; a new child must go into the collection its parent type
                // uses.
                this._frmFilterProcedureTypeFormTblMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFilterProcedureTypeFormMainTableRow1Cell1Element();
                this._frmFilterProcedureTypeFormTblMainTableTrRow1.Cells.Add(this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1 == null))
            {
                // Single cell that wraps the search widget table.
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow1,
                };
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetElement()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget == null))
            {
                // Nested table that holds a spacer row first and then the row with label, input
                // and validation cells.
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1,
                };
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The spacer row is added before the input row, so it renders above it.
                this.InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRowSeparator0Element();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0);
                this.InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Element();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRowSeparator0Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0 == null))
            {
                // Spacer row above the search inputs.
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRowSeparator0",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget,
                };
                this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRowSeparator0Cell1Element();
                this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0.Cells.Add(this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRowSeparator0Cell1Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1 == null))
            {
                // Empty cell: no ChildElements collection is created and nothing is added, so it
                // renders only as a spacer.
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRowSeparator0_tdCell1",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0,
                };
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null))
            {
                // Row with three cells, styled "Label", "Field" and "Validation" in that order.
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget,
                };
                // Cells are added as label, field, validation; changing this order moves the
                // caption and the input around in the rendered row.
                this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell1Element();
                this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
                this.InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell2Element();
                this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
                this.InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell3Element();
                this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell1Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null))
            {
                // Caption cell with CssClass "Label"; its only child is the "Search for" label.
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
                };
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchGenElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(_lblSearchGen);
            }
        }
        
        public virtual void InitializeSearchGenElement()
        {
            if((_lblSearchGen == null))
            {
                // A single wrapper instance serves as HelpText, Title and Text, so the three show
                // the same string. The key passed to the constructor is the screen code plus the
                // element id.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title_lblSearchGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for");
                _lblSearchGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.FilterProcedureType.lblSearchGen")
                {
                    Controller = this,
                    Id = "lblSearchGen",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1,
                    HelpText = title_lblSearchGen,
                    Title = title_lblSearchGen,
                    Text = title_lblSearchGen,
                };
                // Runs only when Text is a format wrapper. Each placeholder value becomes a pair
                // of an empty string and that value, or an empty string when the value is unset,
                // and the list is serialized into the data-sentencevalues attribute; for values
                // "A" and one unset value the list is ("", "A"), ("", "").
                if((this._lblSearchGen.Text is StringFormatValueWrapper))
                {
                    List<Object> valueReplacementList_lblSearchGen = new List<Object>();
                    StringFormatValueWrapper wrapper_label_lblSearchGen = ((StringFormatValueWrapper)(this._lblSearchGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> item_label_lblSearchGen in wrapper_label_lblSearchGen.Values)
                    {
                        // Checking HasValue before reading Value turns an unset placeholder into
                        // an empty string instead of reading a missing value.
                        valueReplacementList_lblSearchGen.Add(new Tuple<String, String>(String.Empty, ((item_label_lblSearchGen as IValueWrapper).HasValue ? item_label_lblSearchGen.Value : String.Empty)));
                    }
                    this._lblSearchGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueReplacementList_lblSearchGen);
                }
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell2Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null))
            {
                // Field cell that holds the div with the search box and its button.
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
                };
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeQuickSearchDivElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_divQuickSearchDiv);
            }
        }
        
        public virtual void InitializeQuickSearchDivElement()
        {
            if((_divQuickSearchDiv == null))
            {
                // Div with CssClass "TextAlignCenter TopDiv" that groups the text box and the
                // search button; the text box is added first, so it comes before the button.
                _divQuickSearchDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divQuickSearchDiv",
                    CssClass = "TextAlignCenter TopDiv",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2,
                };
                _divQuickSearchDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeQuickSearchElement();
                _divQuickSearchDiv.ChildElements.Add(_txtQuickSearch);
                this.InitializeSearchProceduresElement();
                _divQuickSearchDiv.ChildElements.Add(_btnSearchProcedures);
            }
        }
        
        public virtual void InitializeQuickSearchElement()
        {
            if((_txtQuickSearch == null))
            {
                // ValueNode is a lambda, so the element reads the model node each time it is
                // asked, while Value is taken from the node once, at build time. If the model node
                // is replaced after the build, Value still refers to the old node until the tree
                // is rebuilt. Name is the key under which a posted form carries the input.
                _txtQuickSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(null)
                {
                    Controller = this,
                    Id = "txtQuickSearch",
                    Name = "txtQuickSearch",
                    ValueNode = () => this.Model.ProcedureSelectionText,
                    CssClass = "SearchBox",
                    ParentElement = this._divQuickSearchDiv,
                    Value = Model.ProcedureSelectionText,
                };
                // Adds an inline onkeypress attribute that calls the client-side onKeyPressed
                // function with the id 'btnSearchProcedures', so the key handler knows which
                // button to act on.
                _txtQuickSearch.AddAttributes.Add(new StringValueWrapper("onkeypress"), new StringValueWrapper("onKeyPressed(event, \'btnSearchProcedures\');"));
                // The node identifier is attached only when the node exists and is enabled; a null
                // or disabled node is still shown in the box but gets no identifier named
                // "txtQuickSearch".
                if(((Model.ProcedureSelectionText != null) 
                            && Model.ProcedureSelectionText.IsEnabled))
                {
                    // Links the model node to the element name "txtQuickSearch" by storing an
                    // identifier on the node itself, so the node can later be matched to this
                    // element.
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.ProcedureSelectionText);
                    id.Name = "txtQuickSearch";
                    Model.ProcedureSelectionText.NodeId = id;
                }
            }
        }
        
        public virtual void InitializeSearchProceduresElement()
        {
            if((_btnSearchProcedures == null))
            {
                // Search button with CssClass "FenlalioSearchInsideButton", placed inside the
                // quick-search div next to the text box.
                _btnSearchProcedures = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnSearchProcedures",
                    CssClass = "FenlalioSearchInsideButton",
                    ParentElement = this._divQuickSearchDiv,
                };
                // The button's text is an empty string; the following block acts only if that
                // wrapper is a format wrapper.
                _btnSearchProcedures.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                if((_btnSearchProcedures.Text is StringFormatValueWrapper))
                {
                    List<Object> valueReplacementList_btnSearchProcedures = new List<Object>();
                    StringFormatValueWrapper wrapper_button_btnSearchProcedures = ((StringFormatValueWrapper)(_btnSearchProcedures.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> item_button_btnSearchProcedures in wrapper_button_btnSearchProcedures.Values)
                    {
                        valueReplacementList_btnSearchProcedures.Add(new Tuple<String, String>(String.Empty, ((item_button_btnSearchProcedures as IValueWrapper).HasValue ? item_button_btnSearchProcedures.Value : String.Empty)));
                    }
                    this._btnSearchProcedures.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueReplacementList_btnSearchProcedures);
                }
                // Clicking posts the form by AJAX to SearchProcedures on this controller and
                // blocks the form meanwhile. BypassFormSubmit is false, so the form fields,
                // including txtQuickSearch, reach the action's FormCollection.
                _btnSearchProcedures.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                        {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "SearchProcedures",
                            UseAjax = true,
                            BlockForm = true,
                        });
                // The service action key given here is the same one that SearchProcedures checks
                // with HasCreditsToPerformAction, so the two strings must be renamed together.
                this.GetServiceActionConfiguration(new String[] {
                            "FilterProcedureTypeSupport.SearchProcedures"}, this._btnSearchProcedures);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow1Cell1SearchWidgetRow1Cell3Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null))
            {
                // Validation cell with CssClass "Validation"; nothing is added to it here.
                _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
                };
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRowSeparator1Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1 == null))
            {
                // Separator row between the search widget and the result grid.
                _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRowSeparator1",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTable,
                };
                this._frmFilterProcedureTypeFormTblMainTableTrRowSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFilterProcedureTypeFormMainTableRowSeparator1Cell1Element();
                this._frmFilterProcedureTypeFormTblMainTableTrRowSeparator1.Cells.Add(this._frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRowSeparator1Cell1Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1 == null))
            {
                // Empty separator cell with no child collection.
                _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRowSeparator1_tdCell1",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRowSeparator1,
                };
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow3Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow3 == null))
            {
                // Row whose single cell holds the result grid.
                _frmFilterProcedureTypeFormTblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow3",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTable,
                };
                this._frmFilterProcedureTypeFormTblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFilterProcedureTypeFormMainTableRow3Cell1Element();
                this._frmFilterProcedureTypeFormTblMainTableTrRow3.Cells.Add(this._frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow3Cell1Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1 == null))
            {
                _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow3_tdCell1",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow3,
                };
                // The grid initializer reads this cell as ParentElement, so the cell is built
                // first and the grid is added to it afterwards.
                _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeProceduresSearchMatchingResultsElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1.ChildElements.Add(_grdProceduresSearchMatchingResults);
            }
        }
        
        public virtual void InitializeProceduresSearchMatchingResultsElement()
        {
            if((_grdProceduresSearchMatchingResults == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText_grdProceduresSearchMatchingResults = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Grid bound to the search result list, with multi-selection turned on. HelpText
                // and Title share one empty wrapper, and its key is the screen code plus the grid
                // id.
                _grdProceduresSearchMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.App.FilterProcedureType.grdProceduresSearchMatchingResults")
                {
                    Controller = this,
                    Id = "grdProceduresSearchMatchingResults",
                    ValueNode = () => this.Model.ProcedureProfileCatalogSearchResultList,
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1,
                    HelpText = helpText_grdProceduresSearchMatchingResults,
                    Title = helpText_grdProceduresSearchMatchingResults,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true,
                };
                // A paginator is attached only when the result list has a value, and it takes the
                // child count and the has-more flag from it. Its trigger posts to
                // ProceduresSearchMatchingResultsGoToPage on this controller, and it becomes the
                // grid's active paginator.
                if((Model.ProcedureProfileCatalogSearchResultList.Value != null))
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid grdProceduresSearchMatchingResults_Paginator;
                    grdProceduresSearchMatchingResults_Paginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.ProcedureProfileCatalogSearchResultList.Value.ChildNodesCount, Model.ProcedureProfileCatalogSearchResultList.Value.HasMoreChildNodes, _grdProceduresSearchMatchingResults);
                    grdProceduresSearchMatchingResults_Paginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    grdProceduresSearchMatchingResults_Paginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdProceduresSearchMatchingResults_Paginator.PostBackTrigger.ActionName = "ProceduresSearchMatchingResultsGoToPage";
                    grdProceduresSearchMatchingResults_Paginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdProceduresSearchMatchingResults.Paginators.Add(grdProceduresSearchMatchingResults_Paginator);
                    _grdProceduresSearchMatchingResults.ActivePaginator = grdProceduresSearchMatchingResults_Paginator;
                }
                // Checkbox column header: 5% wide, empty text, and no ordering link.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thCheck_grdProceduresSearchMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                thCheck_grdProceduresSearchMatchingResults.Id = "grdProceduresSearchMatchingResults_thCheck";
                thCheck_grdProceduresSearchMatchingResults.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                thCheck_grdProceduresSearchMatchingResults.DisplayOrderBy = false;
                thCheck_grdProceduresSearchMatchingResults.Width = new System.Web.UI.WebControls.Unit("5%");
                _grdProceduresSearchMatchingResults.HeaderColumns.Add(thCheck_grdProceduresSearchMatchingResults);
                // Name column header titled "Results"; DisplayOrderBy is false here as well, so
                // neither header offers an ordering link.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thName_grdProceduresSearchMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.App.FilterProcedureType.tdName@");
                thName_grdProceduresSearchMatchingResults.Id = "grdProceduresSearchMatchingResults_thName";
                thName_grdProceduresSearchMatchingResults.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Results");
                thName_grdProceduresSearchMatchingResults.DisplayOrderBy = false;
                _grdProceduresSearchMatchingResults.HeaderColumns.Add(thName_grdProceduresSearchMatchingResults);
                // The row creator is given the result list and a lambda that receives a row index
                // and an item. For each row it builds a row object, a checkbox column with a
                // checkbox and a hidden field, and a name column with a label.
                this._grdProceduresSearchMatchingResults.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel>(this.Model.ProcedureProfileCatalogSearchResultList, new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode>(((rowIdxProceduresSearchMatchingResults, item) => 
                        {
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow row_grdProceduresSearchMatchingResults;
                            row_grdProceduresSearchMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdProceduresSearchMatchingResults, rowIdxProceduresSearchMatchingResults)
                            {
                                Controller = this,
                            };
                            // A row copies the grid's visibility wrapper, so hiding the grid hides
                            // its rows too.
                            row_grdProceduresSearchMatchingResults.IsVisible = _grdProceduresSearchMatchingResults.IsVisible;
                            // Its HeaderId ties this column to the checkbox header; the CSS class
                            // marks the cell used for selection.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn td_grdProceduresSearchMatchingResultsCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row_grdProceduresSearchMatchingResults, null)
                            {
                                Id = "grdProceduresSearchMatchingResults_tdCheck",
                                HeaderId = "grdProceduresSearchMatchingResults_thCheck",
                                CssClass = "GridSelectionCell",
                            };
                            row_grdProceduresSearchMatchingResults.Columns.Add(td_grdProceduresSearchMatchingResultsCheck);
                            // The id ends with the row index, so row 3 gets
                            // "grdProceduresSearchMatchingResults_chkCheck_3", while the Name is
                            // the same on every row. A box starts ticked when ProcedureSelection
                            // has a value and one of its entries equals the item's Id, so earlier
                            // choices show again after a search or a page change.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox check_grdProceduresSearchMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null)
                            {
                                Id = $"grdProceduresSearchMatchingResults_chkCheck_{rowIdxProceduresSearchMatchingResults}",
                                IsVisible = BooleanValueWrapper.TRUE,
                                Name = "grdProceduresSearchMatchingResults_chkCheck",
                                IsChecked = ((this.Model.ProcedureSelection.HasValue && this.Model.ProcedureSelection.Value.Any((obj) => obj.Value.Equals(item.Value.Id.Value)))),
                            };
                            check_grdProceduresSearchMatchingResults.Controller = this;
                            td_grdProceduresSearchMatchingResultsCheck.Elements.Add(check_grdProceduresSearchMatchingResults);
                            // Hidden field holding the item's Id next to its checkbox; like the
                            // checkbox, all rows share one Name and differ only in the index
                            // inside the id.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden hdfRowValue_grdProceduresSearchMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
                            {
                                Id = $"grdProceduresSearchMatchingResults_tdCheck_{rowIdxProceduresSearchMatchingResults}_chkCheck_hdfRowValue",
                                Name = "grdProceduresSearchMatchingResults_hdfRowValue",
                                Value = item.Value.Id,
                            };
                            hdfRowValue_grdProceduresSearchMatchingResults.Controller = this;
                            td_grdProceduresSearchMatchingResultsCheck.Elements.Add(hdfRowValue_grdProceduresSearchMatchingResults);
                            // Name column, linked to its header through HeaderId.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn td_grdProceduresSearchMatchingResultsName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row_grdProceduresSearchMatchingResults, null)
                            {
                                Id = "grdProceduresSearchMatchingResultstd_thName",
                                HeaderId = "grdProceduresSearchMatchingResults_thName",
                            };
                            row_grdProceduresSearchMatchingResults.Columns.Add(td_grdProceduresSearchMatchingResultsName);
                            // The label is built in an overridable method, so a derived controller
                            // can change how each procedure name is shown without rebuilding the
                            // row.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblProcedureName_grdProceduresSearchMatchingResultsName = InitializeNamelblProcedureNameElement(td_grdProceduresSearchMatchingResultsName, item, rowIdxProceduresSearchMatchingResults);
                            td_grdProceduresSearchMatchingResultsName.Elements.Add(lblProcedureName_grdProceduresSearchMatchingResultsName);
                            return row_grdProceduresSearchMatchingResults;
                        })));
                // Same identifier linking as for the text box: the result list node gets the name
                // "grdProceduresSearchMatchingResults", but only when the node exists and is
                // enabled.
                if(((Model.ProcedureProfileCatalogSearchResultList != null) 
                            && Model.ProcedureProfileCatalogSearchResultList.IsEnabled))
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.ProcedureProfileCatalogSearchResultList);
                    id.Name = "grdProceduresSearchMatchingResults";
                    Model.ProcedureProfileCatalogSearchResultList.NodeId = id;
                }
            }
        }
        
        public virtual MVCViewLabel InitializeNamelblProcedureNameElement(MVCViewElement nameColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode item, Int32 rowIdxProceduresSearchMatchingResults)
        {
            // Builds the name label for one result row; the id carries the row index, so row 0
            // becomes "tdName_lbllblProcedureName_0". Text is a delegate wrapper that calls
            // GetProcedureTypeForSearch with the row item, so the shown text comes from that
            // overridable method.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblProcedureName_grdProceduresSearchMatchingResultsName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
            {
                Controller = this,
                Id = $"tdName_lbllblProcedureName_{rowIdxProceduresSearchMatchingResults}",
                ParentElement = nameColumn,
                Text = new DelegateValueWrapper<String>(() => GetProcedureTypeForSearch(item)),
            };
            // Same data-sentencevalues handling as for the other labels, acting only when Text is
            // a format wrapper.
            if((lblProcedureName_grdProceduresSearchMatchingResultsName.Text is StringFormatValueWrapper))
            {
                List<Object> valueReplacementList_lblProcedureName_grdProceduresSearchMatchingResultsName = new List<Object>();
                StringFormatValueWrapper wrapper_label_lblProcedureName_grdProceduresSearchMatchingResultsName = ((StringFormatValueWrapper)(lblProcedureName_grdProceduresSearchMatchingResultsName.Text));
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> item_label_lblProcedureName_grdProceduresSearchMatchingResultsName in wrapper_label_lblProcedureName_grdProceduresSearchMatchingResultsName.Values)
                {
                    valueReplacementList_lblProcedureName_grdProceduresSearchMatchingResultsName.Add(new Tuple<String, String>(String.Empty, ((item_label_lblProcedureName_grdProceduresSearchMatchingResultsName as IValueWrapper).HasValue ? item_label_lblProcedureName_grdProceduresSearchMatchingResultsName.Value : String.Empty)));
                }
                lblProcedureName_grdProceduresSearchMatchingResultsName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueReplacementList_lblProcedureName_grdProceduresSearchMatchingResultsName);
            }
            // The caller adds the returned label to the column, so this method only creates it and
            // does not attach it.
            return lblProcedureName_grdProceduresSearchMatchingResultsName;
        }
        
        // Group 1
        protected virtual String GetProcedureTypeForSearch(object parameter0)
        {
            return null;
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow4Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow4 == null))
            {
                // Last row of the main table, holding the Cancel and Confirm buttons.
                _frmFilterProcedureTypeFormTblMainTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow4",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTable,
                };
                this._frmFilterProcedureTypeFormTblMainTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFilterProcedureTypeFormMainTableRow4Cell1Element();
                this._frmFilterProcedureTypeFormTblMainTableTrRow4.Cells.Add(this._frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow4Cell1Element()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1 == null))
            {
                // Single cell that holds the button div.
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow4_tdCell1",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow4,
                };
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFilterProcedureTypeFormMainTableRow4Cell1ButtonsElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1.ChildElements.Add(_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons);
            }
        }
        
        public virtual void InitializeFilterProcedureTypeFormMainTableRow4Cell1ButtonsElement()
        {
            if((_frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons == null))
            {
                // Button div with CssClass "FenlalioButtonLine ModalSeparator"; Cancel is added
                // before Confirm, so it renders first.
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmFilterProcedureTypeForm_tblMainTable_trRow4_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine ModalSeparator",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1,
                };
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCancelGenElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
                this.InitializeSelectGenElement();
                _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons.ChildElements.Add(_btnSelectGen);
            }
        }
        
        public virtual void InitializeCancelGenElement()
        {
            if((_btnCancelGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText_btnCancelGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                // HelpText, Title and Text share the "Cancel" wrapper, and the constructor key is
                // the screen code plus the button id.
                _btnCancelGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.FilterProcedureType.btnCancelGen")
                {
                    Controller = this,
                    Id = "btnCancelGen",
                    CssClass = "FenlalioBlueButton HeaderUnderline",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons,
                    HelpText = helpText_btnCancelGen,
                    Title = helpText_btnCancelGen,
                    Text = helpText_btnCancelGen,
                };
                if((this._btnCancelGen.Text is StringFormatValueWrapper))
                {
                    List<Object> valueReplacementList_btnCancelGen = new List<Object>();
                    StringFormatValueWrapper wrapper_button_btnCancelGen = ((StringFormatValueWrapper)(_btnCancelGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> item_button_btnCancelGen in wrapper_button_btnCancelGen.Values)
                    {
                        valueReplacementList_btnCancelGen.Add(new Tuple<String, String>(String.Empty, ((item_button_btnCancelGen as IValueWrapper).HasValue ? item_button_btnCancelGen.Value : String.Empty)));
                    }
                    this._btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueReplacementList_btnCancelGen);
                }
                // Clicking calls the client-side CloseModalSupportView function with no server
                // round trip, so whatever was ticked in the grid is not posted.
                _btnCancelGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName = "CloseModalSupportView"
                        });
            }
        }
        
        public virtual void InitializeSelectGenElement()
        {
            if((_btnSelectGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText_btnSelectGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm");
                // HelpText, Title and Text share the "Confirm" wrapper, and the constructor key is
                // the screen code plus the button id.
                _btnSelectGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.FilterProcedureType.btnSelectGen")
                {
                    Controller = this,
                    Id = "btnSelectGen",
                    CssClass = "ModalDialogBlueButton",
                    ParentElement = this._frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons,
                    HelpText = helpText_btnSelectGen,
                    Title = helpText_btnSelectGen,
                    Text = helpText_btnSelectGen,
                };
                if((this._btnSelectGen.Text is StringFormatValueWrapper))
                {
                    List<Object> valueReplacementList_btnSelectGen = new List<Object>();
                    StringFormatValueWrapper wrapper_button_btnSelectGen = ((StringFormatValueWrapper)(_btnSelectGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> item_button_btnSelectGen in wrapper_button_btnSelectGen.Values)
                    {
                        valueReplacementList_btnSelectGen.Add(new Tuple<String, String>(String.Empty, ((item_button_btnSelectGen as IValueWrapper).HasValue ? item_button_btnSelectGen.Value : String.Empty)));
                    }
                    this._btnSelectGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueReplacementList_btnSelectGen);
                }
                // Posts by AJAX with HTTP POST to SelectProceduresTypes and blocks the form while
                // the request runs. The single argument is named
                // grdProceduresSearchMatchingResultsSelection, matching that action's parameter
                // name, which MVC model binding relies on; renaming one without the other leaves
                // the parameter null.
                _btnSelectGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "SelectProceduresTypes",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            // The argument value is built from the selected rows
                                            // of the grid found by its resolved id, with
                                            // multi-selection allowed.
                                            Name = "grdProceduresSearchMatchingResultsSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                                        GridId = this.GetId("grdProceduresSearchMatchingResults"), MultiSelection = true,}}}),
                        });
                // Uses the same service action key that SelectProceduresTypes checks for credits.
                this.GetServiceActionConfiguration(new string[] { "FilterProcedureTypeSupport.SelectProceduresTypes" }, _btnSelectGen);
            }
        }
        
        /// <summary>
        /// The base initialization runs first, then the form tree, then the
        /// OnAfterInitializeElements hook, so the hook sees every element field set. A second call
        /// does not rebuild existing elements, because each initializer tests its field for null.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeFilterProcedureTypeFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Puts every element field back to null. Elements copy some model values when they are
        /// built, such as the text box Value and the checkbox ticks, so the tree has to be cleared
        /// before it can reflect a changed model on the next InitializeElements.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmFilterProcedureTypeForm = null;
            _frmFilterProcedureTypeFormTblMainTable = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidget = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRowSeparator0TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
            _lblSearchGen = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
            _divQuickSearchDiv = null;
            _txtQuickSearch = null;
            _btnSearchProcedures = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRowSeparator1TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow3 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow3TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow4 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1 = null;
            _frmFilterProcedureTypeFormTblMainTableTrRow4TdCell1DivButtons = null;
            _btnCancelGen = null;
            _btnSelectGen = null;
        }
        
        protected override void SetModelDefaultValues()
        {
            // Model attributes default values: Not implemented
        }
        
        /// <summary>
        /// Each call sets CurrentAnnualPurchasingPlan to a new, empty plan model and replaces
        /// whatever value the node held before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Model stateful attributes initialization: Not implemented
            // AnnualPurchasingPlanEditModel
            Model.CurrentAnnualPurchasingPlan.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModel();
        }
        
        /// <summary>
        /// Handles the AJAX post from the search button. The posted form is applied to the model,
        /// then the credit check and the before hook decide whether SearchProceduresInternal runs.
        /// On success the after hook runs and the view action is credited. On either failure a
        /// message is added, and only a non-AJAX request gets the full view; an AJAX request
        /// receives an empty result.
        /// </summary>
        public ActionResult SearchProcedures(System.Web.Mvc.FormCollection frmData)
        {
            // If model storage is disabled and model null, it should be created again
            if(((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null, null);
            }
            // The posted values, including the txtQuickSearch text, are applied before any check,
            // so a view rendered on a failure path still shows what the user typed.
            this.UpdateValueNodes(frmData);
            FilterProcedureTypeFormUpdateReferenceDataVersionNorm();
            // Stays as an empty result on both failure paths of an AJAX request.
            System.Web.Mvc.ActionResult returnResult = new System.Web.Mvc.EmptyResult();
            if(this.HasCreditsToPerformAction("FilterProcedureTypeSupport.SearchProcedures"))
            {
                if(this.ExecuteBeforeActionMetaAction("SearchProcedures"))
                {
                    returnResult = this.SearchProceduresInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SearchProcedures");
                    // Crediting depends on IsActionSuccesful after the after hook has run, so a
                    // call that fails inside the internal method or the hooks is not credited.
                    if(this.IsActionSuccesful())
                    {
                        // The credited action key is the screen code plus
                        // ".FilterProcedureTypeSupport.SearchProcedures".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".FilterProcedureTypeSupport.SearchProcedures"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SearchProcedures");
                    // Only a non-AJAX request rebuilds the elements and renders the view, so the
                    // failure message is shown with the page.
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnResult = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// Overridable body of SearchProcedures; the base version only rebuilds the elements and
        /// renders the view with the current model.
        /// </summary>
        protected virtual ActionResult SearchProceduresInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        public virtual void FillModelWithFilterProcedureTypeFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        private void FilterProcedureTypeFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void FilterProcedureTypeFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// GET action that opens the pop-up. Without a model it closes the modal and runs no credit
        /// check; otherwise it follows the same credit, hook and failure pattern as
        /// SearchProcedures.
        /// </summary>
        [System.Web.Mvc.HttpGet()]
        public ActionResult Search()
        {
            if((this.Model == null))
            {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult returnResult = new System.Web.Mvc.EmptyResult();
            if(this.HasCreditsToPerformAction("FilterProcedureTypeSupport.Search"))
            {
                if(this.ExecuteBeforeActionMetaAction("Search"))
                {
                    // On success the internal method renders the view; the after hook and the
                    // credit step still run after it has returned.
                    returnResult = this.SearchInternal();
                    this.ExecuteAfterActionMetaAction("Search");
                    if(this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".FilterProcedureTypeSupport.Search"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Search");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnResult = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// Unlike SearchProceduresInternal, this also calls InitializeViewActions after building
        /// the elements.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Receives the confirm button's grid selection. The selection is applied to the model and
        /// the context URL updated only when model storage is enabled and a model exists, so with
        /// storage disabled the posted selection is not stored by this method.
        /// </summary>
        [System.Web.Mvc.HttpPost()]
        public ActionResult SelectProceduresTypes(String grdProceduresSearchMatchingResultsSelection)
        {
            if(this.ModelStorageEnabled && this.Model != null)
            {
                this.ProcessSelectProceduresTypesSelectionArguments(grdProceduresSearchMatchingResultsSelection);
                this.UpdateCurrentContextUrl();
            }
            // Without a model the pop-up is closed instead of rendered.
            if((this.Model == null))
            {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult returnResult = new System.Web.Mvc.EmptyResult();
            // The credit, hook and failure handling below is the same as in Search, with this
            // action's own keys.
            if(this.HasCreditsToPerformAction("FilterProcedureTypeSupport.SelectProceduresTypes"))
            {
                if(this.ExecuteBeforeActionMetaAction("SelectProceduresTypes"))
                {
                    returnResult = this.SelectProceduresTypesInternal();
                    this.ExecuteAfterActionMetaAction("SelectProceduresTypes");
                    if(this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".FilterProcedureTypeSupport.SelectProceduresTypes"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectProceduresTypes");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnResult = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = this.View(ViewName, this.Model);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// Same as SearchInternal: rebuilds the elements, initializes view actions and renders the
        /// view.
        /// </summary>
        protected virtual ActionResult SelectProceduresTypesInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Parses the posted selection string and replaces the ProcedureSelection value with the
        /// resulting list; the ticks shown when the grid is built come from this value.
        /// </summary>
        protected virtual void ProcessSelectProceduresTypesSelectionArguments(String grdProceduresSearchMatchingResultsSelection)
        {
            Model.ProcedureSelection.SetValueFromSelectionList(ParseGridSelection(grdProceduresSearchMatchingResultsSelection));
        }
        
        /// <summary>
        /// Paging action posted by the grid's paginator with the row range, the page number, the
        /// current init action and the selection string.
        /// </summary>
        [System.Web.Mvc.HttpPost()]
        public ActionResult ProceduresSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, AnnualPurchasingPlanEditInitActionEnum? currentInitAction, String grdProceduresSearchMatchingResultsSelection)
        {
            if(((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                // When the model has to be rebuilt for this paging call,
                // AvoidCallingInitTransaction is set first, so InitializeModel runs with that flag
                // on.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            // The posted grid selection, the ticks carried over from the previous page, is applied
            // once a model exists.
            Model.ProcedureSelection.SetValueFromSelectionList(ParseGridSelection(grdProceduresSearchMatchingResultsSelection));
            // Only the index range and the page number are passed on; currentInitAction is not
            // used in this method.
            return ProceduresSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        [System.Web.Mvc.HttpGet()]
        public ActionResult ProceduresSearchMatchingResultsOrderBy(String columnId, String sort, String grdProceduresSearchMatchingResultsSelection)
        {
            // Passes all three values to the overridable internal method, which in this class
            // returns an empty result.
            return ProceduresSearchMatchingResultsOrderByInternal(columnId, sort, grdProceduresSearchMatchingResultsSelection);
        }
        
        protected virtual ActionResult ProceduresSearchMatchingResultsOrderByInternal(String columnId, String sort, String grdProceduresSearchMatchingResultsSelection)
        {
            return new System.Web.Mvc.EmptyResult();
        }
        
        //  Support controller
        public override Boolean IsSupportController
        {
            // Returns true for this controller.
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Maps a model attribute path to the model node bound to an element on this screen. Only
        /// "Model_ProcedureSelectionText" and "Model_ProcedureProfileCatalogSearchResultList" are
        /// matched; any other path, for example "Model_Other", gives null.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(System.String modelAttributePath, bool searchInsideIncludes = true)
        {
            object result = null;
            switch (modelAttributePath)
            {
                case "Model_ProcedureSelectionText":
                    result = this.Model.ProcedureSelectionText;
                    break;
                case "Model_ProcedureProfileCatalogSearchResultList":
                    result = this.Model.ProcedureProfileCatalogSearchResultList;
                    break;
                default:
                    break;
            }
            // A matched attribute that is not an INode also gives null instead of a failed cast.
            if (result is INode)
            {
                return (result as INode);
            }
            return default(INode);
        }
    }
}
