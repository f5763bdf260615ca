/*
 * Builds, on demand, the form table inside the main table's middle cell as a tree of view elements
 * whose fields live on the shared partial controller class. Each Initialize method returns at once
 * if its backing field is already set; otherwise it creates the element with Controller set to
 * this, an Id that spells out its path in the tree, and ParentElement set to the parent's field.
 * It then calls its child initializers and adds the resulting fields to its collection. Control
 * runs top-down: form table, rows, cells, then a span or the search widget, which in turn builds
 * its text boxes, buttons and links. The all-words text box is bound to the model's search
 * criteria, so Model must be loaded before the widget branch runs.
 */
#region

    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Data;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Model;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.Receiver.Services.Contracts.Data;
    using Fenlalio.Translator.Services.Contracts.Data;

    #endregion

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated :
            CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the form table and fills it with seven rows: page title, widget, first
        /// separator, title, search friendly text, grid, second separator. The order of the Add
        /// calls sets the order of the children. Each child initializer runs before its Add because
        /// Add reads the field that initializer sets. Because of the null guard, a second call does
        /// nothing and adds no duplicate rows. ParentElement copies whatever
        /// _tblMainTableTrRowMiddleTdCell1 holds at this moment, so the enclosing cell has to be
        /// built first or the table gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (null == this._tblMainTableTrRowMiddleTdCell1TblForm)
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null)
                                                                  {
                                                                      Controller = this,
                                                                      Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                                                                      CssClass = "Form",
                                                                      ParentElement =
                                                                              this
                                                                           ._tblMainTableTrRowMiddleTdCell1
                                                                  };
                {
                    // The collection is created only on the first build, so children added later
                    // by other code are not discarded by a repeat call.
                    this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements =
                        new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                    this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                    this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                    this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                    this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                    this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                    this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                    this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                    this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                    this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                    this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                    this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                    this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                    this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
                }
            }
        }

        /// <summary>
        /// Builds the page title row, which holds a single cell. Its parent is the form table
        /// field, which is already set when this is called from the form table initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (null == this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null)
                                                                                    {
                                                                                            Controller = this,
                                                                                            Id =
                                                                                                    "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                                                                                            ParentElement =
                                                                                                    this
                                                                                                 ._tblMainTableTrRowMiddleTdCell1TblForm
                                                                                    };
                {
                    // A row keeps its cells in a typed cell collection, not in the general
                    // ChildElements collection that tables and cells use.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells =
                        new MVCViewTableCellCollection();
                    this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
                }
            }
        }

        /// <summary>
        /// Builds the one cell of the page title row and puts the page title span inside it. The
        /// span initializer must run before the Add, since the Add reads the span's field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (null == this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null)
                                                                                           {
                                                                                                   Controller = this
                                                                                                ,
                                                                                                   Id =
                                                                                                           "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                                                                                                   ParentElement =
                                                                                                           this
                                                                                                        ._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                                                                                           };
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements =
                        new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                    this
                            ._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(
                                this
                                        ._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                }
            }
        }

        /// <summary>
        /// Builds the page title span with CSS class PageTitle. Its help text, tooltip and text all
        /// come from the perspective placeholder helpers under the key "Title".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (null == this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle)
            {
                this
                        ._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle =
                    new MVCViewSpan(null)
                        {
                                Controller = this,
                                Id =
                                        "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                                CssClass = "PageTitle",
                                ParentElement =
                                        this
                                     ._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                                HelpText =
                                        this.InitializePerspectivePlaceholderHelpText("Title"),
                                Title = this.InitializePerspectivePlaceholderToolTip("Title")
                        };
                // Text is set after the object initializer because the helper takes the span
                // itself as an argument, and the object initializer cannot refer to the span while
                // it is still being built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text =
                        this.InitializePerspectivePlaceholderValue(
                            "Title",
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue(
                    "Title",
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Builds the widget row, a one-cell row that hosts the search widget. It follows the same
        /// pattern as the page title row: create the row, give it an empty cell collection, then
        /// build and add its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (null == this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null)
                                                                                 {
                                                                                         Controller = this, Id =
                                                                                                                    "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow"
                                                                                      ,
                                                                                         ParentElement =
                                                                                                 this
                                                                                              ._tblMainTableTrRowMiddleTdCell1TblForm
                                                                                 };
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells =
                        new MVCViewTableCellCollection();
                    this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
                }
            }
        }

        /// <summary>
        /// Builds the widget row's only cell with CSS class SingleTD and puts the search widget in
        /// it as the cell's sole child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (null == this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null)
                                                                                        {
                                                                                                Controller = this
                                                                                             ,
                                                                                                Id =
                                                                                                        "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1"
                                                                                             ,
                                                                                                CssClass =
                                                                                                        "SingleTD",
                                                                                                ParentElement =
                                                                                                        this
                                                                                                     ._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
                                                                                        };
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements =
                        new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                    this
                            ._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.
                              Add(
                                      this
                                              ._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
                }
            }
        }

        /// <summary>
        /// Builds the search widget and wires it up. It creates the widget, stores it in its field,
        /// builds every field, button and link the widget refers to, then hands those to the
        /// widget's simple, advanced, top and bottom sections. The top section has one advanced
        /// all-words box; the bottom section has reference, name and state. The final assignments
        /// read fields set by the Initialize calls, so those calls have to come first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (null
                == this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget)
            {
                // One wrapper is shared by HelpText and Title. Title is replaced later with its
                // own wrapper, so from then on only HelpText still points at this empty-string
                // wrapper.
                StringValueWrapper friendlyText = new StringValueWrapper("");
                // Assigning through this alias has the same effect as assigning through this.
                OperationTypeManagementBulkActionControllerGenerated controller = this;
                MVCViewSearchWidget searchWidget = null;
                // The constructor receives the same sentence code that is later set as
                // BottomSectionTitleSentenceCode.
                searchWidget = new MVCViewSearchWidget(
                    "Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                searchWidget.Controller = this;
                searchWidget.Id =
                        "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // Visibility is computed by the delegate each time it is read, not once here. The
                // widget shows only while the model's CustomSearchMode flag is false. The delegate
                // dereferences Model when it runs, not when it is created.
                searchWidget.IsVisible = new DelegateValueWrapper<bool?
                >(() => !this.Model.CustomSearchMode.Value.Value);
                searchWidget.ParentElement =
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                searchWidget.HelpText = friendlyText;
                searchWidget.Title = friendlyText;
                // The widget field is set before the child initializers run. If any of them
                // reaches this method again, the null guard returns early and no second widget is
                // built.
                controller._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget =
                        searchWidget;
                // These nine initializers fill the fields that are read below:
                // _txtAllWords2Search, _txtAllWords2SearchAdvanced, _txtReference, _txtName,
                // _selState, _btnGoButton, _btnSearchButton, _lnkCollapseFields and
                // _lnkAdvancedSearch. The text box built first registers an Enter-key trigger
                // aimed at the Go button's id before the Go button itself is created.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeReferenceElement();
                this.InitializeNameElement();
                this.InitializeStateElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        TitleSentenceCode =
                                "Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        BottomSectionTitleSentenceCode =
                                "Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        TopSectionSentenceCode =
                                "Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the shared empty friendlyText wrapper set a few lines above with a
                // fixed English title. HelpText is not changed.
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title
                        = new StringValueWrapper("Search for Business Operations Types");
                // The simple search mode pairs the all-words text box with the Go button. The
                // advanced mode uses the Search button, and the two links switch between the modes
                // or collapse the fields.
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        SimpleSearchField = this._txtAllWords2Search;
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        SimpleSearchButton = this._btnGoButton;
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        AdvancedSearchToggleLink =
                                this._lnkAdvancedSearch;
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        CollapseFieldsLink = this._lnkCollapseFields;
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        AdvancedSearchButton = this._btnSearchButton;
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        BottomSectionTitle =
                                new StringValueWrapper("And also have these fields:");
                // Bottom section fields are added in the order reference, name, state. Each call
                // to this method would append again, but the null guard stops it from running
                // twice.
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        BottomSectionFields.Add(this._txtReference);
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        BottomSectionFields.Add(this._txtName);
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        BottomSectionFields.Add(this._selState);
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        TopSectionTitle =
                                new StringValueWrapper("Find items that have...");
                // The advanced top section gets its own all-words box, a separate element from the
                // simple search box wired at SimpleSearchField.
                this.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.
                        TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// Builds the simple all-words text box, which has a maximum length of 80. The method binds
        /// the box to Model.SearchCriteria.Value.AllWords2Search in both directions: the box points
        /// at the model node, and the node gets an identifier that points back to the box's name.
        /// It also attaches a label, registers the box in ViewData and makes Enter trigger the Go
        /// button.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (null == this._txtAllWords2Search)
            {
                // Help text and tooltip share this empty wrapper. Unlike the widget's title,
                // neither is replaced later.
                StringValueWrapper friendlyText = new StringValueWrapper("");
                OperationTypeManagementBulkActionControllerGenerated controller = this;
                MVCViewTextBox textBox = null;
                textBox = new MVCViewTextBox(
                    "Community.Operations.OperationTypeManagementBulkAction.txtAllWords2Search");
                textBox.Controller = this;
                textBox.Id = "txtAllWords2Search";
                textBox.Name = "txtAllWords2Search";
                // ValueNode is a lambda, so it reads the model again each time it is called.
                // Value, set just below, takes the node as it is when this line runs. Both
                // dereference Model.SearchCriteria.Value, so the later lines fail if the model or
                // its search criteria are null.
                textBox.ValueNode =
                        () => this.Model.SearchCriteria.Value.AllWords2Search;
                textBox.HelpText = friendlyText;
                textBox.Title = friendlyText;
                textBox.Value =
                        this.Model.SearchCriteria.Value.AllWords2Search;
                textBox.MaxLength = 80;
                controller._txtAllWords2Search = textBox;
                // This identifier ties the model node back to the view element. Its Name matches
                // the text box's Id and Name, txtAllWords2Search, and it is stored on the node as
                // NodeId.
                MVCViewElementNodeIdentifier valueNodeId =
                        null;
                valueNodeId = new MVCViewElementNodeIdentifier(
                        this.Model.SearchCriteria.Value.AllWords2Search);
                valueNodeId.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = valueNodeId;
                // The label text lives on the node identifier, and the MVCViewLabel built next
                // reuses that same wrapper as its Text. Both therefore show the same label.
                valueNodeId.Label = new StringValueWrapper("...all these words");
                // The label is built with the same sentence code as the text box and gets the Id
                // AllWords2SearchLabel. It is linked to the box through AssociatedLabel, not added
                // to any child collection.
                MVCViewLabel parentLabel = new MVCViewLabel(
                        "Community.Operations.OperationTypeManagementBulkAction.txtAllWords2Search")
                                                   {
                                                           Id = "AllWords2SearchLabel",
                                                           Controller = this,
                                                           Text = valueNodeId.Label
                                                   };
                this._txtAllWords2Search.AssociatedLabel = parentLabel;
                // Registering under the key txtAllWords2Search puts the box in ViewData under the
                // same string as its Id and Name.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // The trigger gets the id returned by GetId for the name btnGoButton, not the
                // _btnGoButton field. So it can be set up here even though the Go button's
                // initializer runs later in the widget method.
                this._txtAllWords2Search.OnKeyPress.Add(
                    new MVCViewElementFormEnterKeyPressedTrigger(
                        this.GetId("btnGoButton")));
            }
        }
    }
}
