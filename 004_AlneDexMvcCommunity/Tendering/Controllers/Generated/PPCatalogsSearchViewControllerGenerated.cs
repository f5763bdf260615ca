// Beside src/: the generated controller of the procedure profile catalogs search dialog (Tendering/PPCatalogsSearchView), which no
// file holds. Written from its callers: the hand-written controller (its hooks, grids and actions), its generated view (the four
// elements it reads), its model and the two openers (the opportunities widget configuration and the documents type class edit open
// MultipleFiltered with parentModelKey). Laid out as the area's other generated search dialogs are.
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Controller of the procedure profile catalog search dialog. Every entry action builds a fresh
    /// model through Open, then renders a form with a search box and two result grids over the same
    /// Model.PPCatalogs, one for each perspective. Each element initializer builds its part only
    /// once. Every entry and user action except paging runs through RunAction's credit and
    /// meta-action steps.
    /// </summary>
    public abstract class PPCatalogsSearchViewControllerGenerated : CommunityControllerBase<PPCatalogsSearchViewModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME are the targets of every button, link and paginator
        /// trigger, so the dialog's clicks come back to this controller.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        private const string CONTROLLER_NAME = "PPCatalogsSearchView";

        private const string VIEW_NAME = "PPCatalogsSearchView";

        /// <summary>
        /// Set only by Open, just before CreateModel. It is null until an entry action runs, and
        /// the model is then built with a null perspective.
        /// </summary>
        private PPCatalogsSearchViewPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Starts as Single, so CreateModel gets Single as its init action unless Open has set
        /// another.
        /// </summary>
        private PPCatalogsSearchViewInitActionEnum _currentInitAction = PPCatalogsSearchViewInitActionEnum.Single;

        /// <summary>
        /// The element fields stay null until their initializer runs; each initializer's null check
        /// relies on that to build its part once.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
        protected MVCViewLabel _lblSearchInputTextLabel;
        protected MVCViewTextBox _txtSearchInputText;
        protected MVCViewDiv _divMainButtons;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnSearch;
        protected MVCViewDiv _frmMainFormDivSingleSelectResultsSection;
        protected MVCViewGrid _grdSingleSelectResults;
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;
        protected MVCViewGrid _grdMultipleSelectResults;
        protected MVCViewButton _btnSelectGen;

        public override string ReleaseName { get { return "Community"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Used as the prefix of the credit key at the end of RunAction and as the key for looking
        /// up the page title in InitModelInternal.
        /// </summary>
        public override string ScreenCode { get { return "Community.Tendering.PPCatalogsSearchView"; } }

        protected override string MasterPageName { get { return "Support"; } }

        /// <summary>The label of the catalog picked in the single selection grid (SelectSingle's argument).</summary>
        public string SelectSingleElementLabel { get; set; }

        /// <summary>
        /// Filled lazily: the first call creates an empty list and every later call returns that
        /// same instance, so anything a caller adds to it stays.
        /// </summary>
        private List<string> availableScreenCodes;

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #region Elements

        /// <summary>
        /// Builds the root form and, in order, the search field set and the single and multiple
        /// results sections. Each child's initializer runs before the child is added, because the
        /// field is null until then. Each part is also put into ViewData under its own key.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeSearchSectionFieldSetElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsSearchSectionFieldSet);
                InitializeSingleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivSingleSelectResultsSection);
                InitializeMultipleSelectResultsSectionElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivMultipleSelectResultsSection);
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form fires the trigger of the element that GetId resolves
                // for btnSearch, so Enter searches like a click on the Search button.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch")));
            }
        }

        public virtual void InitializeSearchSectionFieldSetElement()
        {
            if (_frmMainFormFdsSearchSectionFieldSet == null)
            {
                // The legend reads the perspective only once, when the field set is built, and
                // picks the plural text for Multiple and the singular text for any other value,
                // null included.
                _frmMainFormFdsSearchSectionFieldSet = new MVCViewFieldSet
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet",
                    ParentElement = _frmMainForm,
                    Legend = new StringValueWrapper(Model.CurrentPerspective == PPCatalogsSearchViewPerspectiveEnum.Multiple ? "Select Procedure Profiles" : "Select Procedure Profile"),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // One wrapper serves as the label's text, help text and title.
                var text = new StringValueWrapper("Search for");
                _lblSearchInputTextLabel = new MVCViewLabel("Community.Tendering.PPCatalogsSearchView.lblSearchInputTextLabel")
                {
                    Controller = this,
                    Id = "lblSearchInputTextLabel",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSet,
                    Text = text,
                    HelpText = text,
                    Title = text,
                    AssociatedElementId = "txtSearchInputText",
                };
                _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_lblSearchInputTextLabel);
                // Bound to Model.SearchInputText; the Search action writes the submitted text into
                // the same node, so a re-rendered form shows the text that was searched.
                _txtSearchInputText = new MVCViewTextBox("Community.Tendering.PPCatalogsSearchView.txtSearchInputText")
                {
                    Controller = this,
                    Id = "txtSearchInputText",
                    Name = "txtSearchInputText",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSet,
                    ValueNode = () => Model.SearchInputText,
                };
                _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_txtSearchInputText);
                // The button line must exist before CreateButton runs, since every button it makes
                // takes _divMainButtons as its parent.
                _divMainButtons = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divMainButtons",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSet,
                    CssClass = "VortalButtonLine",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                _frmMainFormFdsSearchSectionFieldSet.ChildElements.Add(_divMainButtons);
                // Cancel sends no arguments; Search sends the text box's value as searchInputText.
                _btnCancel = CreateButton("btnCancel", "Cancel", "Cancel", new MVCViewArgumentCollection());
                _divMainButtons.ChildElements.Add(_btnCancel);
                // The argument reads the text box when the button is clicked, not when it is
                // built, and is URI-encoded because it travels in a GET query string.
                _btnSearch = CreateButton("btnSearch", "Search", "Search", new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument { Name = "searchInputText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtSearchInputText, AddEncodeUri = true } },
                }));
                _divMainButtons.ChildElements.Add(_btnSearch);
                ViewData["fdsSearchSectionFieldSet"] = _frmMainFormFdsSearchSectionFieldSet;
            }
        }

        /// <summary>
        /// Makes a button whose key is the screen prefix plus its id, with the same text as its
        /// text, help text and title. The click sends an AJAX GET that blocks the form to the named
        /// action of this controller. Precondition: _divMainButtons is set, since it becomes the
        /// parent.
        /// </summary>
        private MVCViewButton CreateButton(string id, string text, string actionName, MVCViewArgumentCollection arguments)
        {
            var content = new StringValueWrapper(text);
            var button = new MVCViewButton("Community.Tendering.PPCatalogsSearchView." + id)
            {
                Controller = this,
                Id = id,
                Name = id,
                ParentElement = _divMainButtons,
                Text = content,
                HelpText = content,
                Title = content,
            };
            button.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = actionName,
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = arguments,
            });
            // The service action configuration is looked up under "PPCatalogsSearchView." plus the
            // action name; for Search that is "PPCatalogsSearchView.Search".
            GetServiceActionConfiguration(new[] { "PPCatalogsSearchView." + actionName }, button);
            return button;
        }

        /// <summary>
        /// The single results section is visible only when the model's perspective is Single.
        /// object.Equals handles a null perspective by returning false, so that case hides this
        /// section, and the multiple one as well.
        /// </summary>
        public virtual void InitializeSingleSelectResultsSectionElement()
        {
            if (_frmMainFormDivSingleSelectResultsSection == null)
            {
                _frmMainFormDivSingleSelectResultsSection = new MVCViewDiv
                {
                    Controller = this,
                    Id = "frmMainForm_divSingleSelectResultsSection",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, PPCatalogsSearchViewPerspectiveEnum.Single)),
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeSingleSelectResultsElement();
                _frmMainFormDivSingleSelectResultsSection.ChildElements.Add(_grdSingleSelectResults);
                ViewData["divSingleSelectResultsSection"] = _frmMainFormDivSingleSelectResultsSection;
            }
        }

        /// <summary>The single selection grid: each catalog's label and a Select link that calls SelectSingle with it.</summary>
        public virtual void InitializeSingleSelectResultsElement()
        {
            if (_grdSingleSelectResults == null)
            {
                // Not selectable (the flag is false); its paginators post back to
                // SingleSelectResultsGoToPage.
                _grdSingleSelectResults = CreateGrid("grdSingleSelectResults", _frmMainFormDivSingleSelectResultsSection, false, "SingleSelectResultsGoToPage");
                // The header ids here must match the HeaderId values given to the row columns
                // below, which tie each cell to its header.
                _grdSingleSelectResults.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Tendering.PPCatalogsSearchView.thSSRLabelCol@") { Id = "grdSingleSelectResults_thSSRLabelCol", Text = new StringValueWrapper("Procedure Profile"), DisplayOrderBy = false });
                _grdSingleSelectResults.HeaderColumns.Add(new MVCViewGridHeaderColumn(null) { Id = "grdSingleSelectResults_thSSRSelectCol", Text = new StringValueWrapper(""), DisplayOrderBy = false });
                // Called once for each catalog with its row index. The index in the ids keeps the
                // rows apart: row 2 gets spnSSRLabel_2 and lnkSelectSingle_2.
                var rowCreator = new MVCViewGridRowCreator<PPCatalogsSearchQueryQueryResultSetModelValueNode>((rowIdx, item) =>
                {
                    var gridRow = new MVCViewGridRow(_grdSingleSelectResults, rowIdx) { Controller = this };
                    var labelColumn = new MVCViewGridColumn(gridRow) { Id = "grdSingleSelectResultstd_thSSRLabelCol", HeaderId = "grdSingleSelectResults_thSSRLabelCol" };
                    gridRow.Columns.Add(labelColumn);
                    labelColumn.Elements.Add(new MVCViewSpan { Controller = this, Id = string.Format("spnSSRLabel_{0}", rowIdx), ParentElement = labelColumn, Text = item.Value.Label });
                    var selectColumn = new MVCViewGridColumn(gridRow) { Id = "grdSingleSelectResultstd_thSSRSelectCol", HeaderId = "grdSingleSelectResults_thSSRSelectCol" };
                    gridRow.Columns.Add(selectColumn);
                    var text = new StringValueWrapper("Select");
                    var link = new MVCViewLink("Community.Tendering.PPCatalogsSearchView.lnkSelectSingle@")
                    {
                        Controller = this,
                        Id = string.Format("lnkSelectSingle_{0}", rowIdx),
                        ParentElement = selectColumn,
                        Text = text,
                        HelpText = text,
                        Title = text,
                    };
                    // The link passes the catalog's label wrapper itself as the label argument, so
                    // SelectSingle learns the choice only by its label, and two catalogs that
                    // share a label send the same value.
                    link.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "SelectSingle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "label", Value = (IMVCViewArgumentValue)item.Value.Label }),
                    });
                    GetServiceActionConfiguration(new[] { "PPCatalogsSearchView.SelectSingle" }, link);
                    selectColumn.Elements.Add(link);
                    return gridRow;
                });
                // Rows are drawn from Model.PPCatalogs, the same collection that feeds the
                // multiple selection grid.
                _grdSingleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PPCatalogsSearchQueryQueryResultSetModelValueNode, PPCatalogsSearchQueryQueryResultSetModel>(Model.PPCatalogs, rowCreator);
            }
        }

        /// <summary>
        /// Visible only in the Multiple perspective, which both Multiple and MultipleFiltered open
        /// with. It holds the multi-select grid and the button that submits its ticked rows.
        /// </summary>
        public virtual void InitializeMultipleSelectResultsSectionElement()
        {
            if (_frmMainFormDivMultipleSelectResultsSection == null)
            {
                _frmMainFormDivMultipleSelectResultsSection = new MVCViewDiv
                {
                    Controller = this,
                    Id = "frmMainForm_divMultipleSelectResultsSection",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, PPCatalogsSearchViewPerspectiveEnum.Multiple)),
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeMultipleSelectResultsElement();
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_grdMultipleSelectResults);
                var text = new StringValueWrapper("Select");
                // The Select button posts the grid's selection, found through the grid's resolved
                // id with multi-selection on, to SelectMultiple as
                // grdMultipleSelectResultsSelection.
                _btnSelectGen = new MVCViewButton("Community.Tendering.PPCatalogsSearchView.btnSelectGen")
                {
                    Controller = this,
                    Id = "btnSelectGen",
                    Name = "btnSelectGen",
                    ParentElement = _frmMainFormDivMultipleSelectResultsSection,
                    Text = text,
                    HelpText = text,
                    Title = text,
                };
                _btnSelectGen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SelectMultiple",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "grdMultipleSelectResultsSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdMultipleSelectResults"), MultiSelection = true } }),
                });
                GetServiceActionConfiguration(new[] { "PPCatalogsSearchView.SelectMultiple" }, _btnSelectGen);
                _frmMainFormDivMultipleSelectResultsSection.ChildElements.Add(_btnSelectGen);
                ViewData["divMultipleSelectResultsSection"] = _frmMainFormDivMultipleSelectResultsSection;
            }
        }

        /// <summary>The multiple selection grid: a check box per catalog (its label the row's value) and the label.</summary>
        public virtual void InitializeMultipleSelectResultsElement()
        {
            if (_grdMultipleSelectResults == null)
            {
                // Selectable with multi-selection; CreateGrid makes the gradual paginator the
                // active one for this grid.
                _grdMultipleSelectResults = CreateGrid("grdMultipleSelectResults", _frmMainFormDivMultipleSelectResultsSection, true, "MultipleSelectResultsGoToPage");
                _grdMultipleSelectResults.HeaderColumns.Add(new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdMultipleSelectResults_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false });
                _grdMultipleSelectResults.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Tendering.PPCatalogsSearchView.thMSRLabelCol@") { Id = "grdMultipleSelectResults_thMSRLabelCol", Text = new StringValueWrapper("Procedure Profile"), DisplayOrderBy = false });
                var rowCreator = new MVCViewGridRowCreator<PPCatalogsSearchQueryQueryResultSetModelValueNode>((rowIdx, item) =>
                {
                    var gridRow = new MVCViewGridRow(_grdMultipleSelectResults, rowIdx) { Controller = this };
                    var checkColumn = new MVCViewGridColumn(gridRow) { Id = "grdMultipleSelectResults_tdCheck", HeaderId = "grdMultipleSelectResults_thCheck", CssClass = "GridSelectionCell" };
                    gridRow.Columns.Add(checkColumn);
                    // The box starts ticked when SelectedItems holds a value equal to the row's
                    // label value. For example, if SelectedItems holds "A", the row labelled "A"
                    // is ticked, so earlier choices show as checked when the grid is drawn again.
                    checkColumn.Elements.Add(new MVCViewCheckBox
                    {
                        Id = string.Format("grdMultipleSelectResults_chkCheck_{0}", rowIdx),
                        Name = "grdMultipleSelectResults_chkCheck",
                        IsChecked = Model.SelectedItems.HasValue && Model.SelectedItems.Value.Any(o => object.Equals(o.Value, item.Value.Label.Value)),
                        Controller = this,
                    });
                    // All rows share this hidden field's name, and each row's field carries that
                    // row's label, so the label is the value the row stands for.
                    checkColumn.Elements.Add(new MVCViewHidden
                    {
                        Id = string.Format("grdMultipleSelectResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdx),
                        Name = "grdMultipleSelectResults_hdfRowValue",
                        Value = item.Value.Label,
                        Controller = this,
                    });
                    var labelColumn = new MVCViewGridColumn(gridRow) { Id = "grdMultipleSelectResultstd_thMSRLabelCol", HeaderId = "grdMultipleSelectResults_thMSRLabelCol" };
                    gridRow.Columns.Add(labelColumn);
                    labelColumn.Elements.Add(new MVCViewSpan { Controller = this, Id = string.Format("spnMSRLabel_{0}", rowIdx), ParentElement = labelColumn, Text = item.Value.Label });
                    return gridRow;
                });
                _grdMultipleSelectResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PPCatalogsSearchQueryQueryResultSetModelValueNode, PPCatalogsSearchQueryQueryResultSetModel>(Model.PPCatalogs, rowCreator);
            }
        }

        /// <summary>
        /// Every grid built here binds to Model.PPCatalogs. When that node's value is null the grid
        /// gets no paginators. Otherwise it gets a numbered and a gradual paginator, both sized
        /// from the child count and the has-more flag and both posting back to goToPageAction.
        /// </summary>
        private MVCViewGrid CreateGrid(string id, MVCViewElement parent, bool multiple, string goToPageAction)
        {
            var grid = new MVCViewGrid("Community.Tendering.PPCatalogsSearchView." + id)
            {
                Controller = this,
                Id = id,
                ValueNode = () => Model.PPCatalogs,
                ParentElement = parent,
                TableCssClass = "VortalGrid",
                IsSelectable = multiple,
                IsMultiSelection = multiple,
            };
            if (Model.PPCatalogs.Value != null)
            {
                var numbered = new MVCViewNumberedPaginatorGrid(Model.PPCatalogs.Value.ChildNodesCount, Model.PPCatalogs.Value.HasMoreChildNodes, grid);
                numbered.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = goToPageAction };
                grid.Paginators.Add(numbered);
                var gradual = new MVCViewGradualBindPaginatorGrid(Model.PPCatalogs.Value.ChildNodesCount, Model.PPCatalogs.Value.HasMoreChildNodes, grid);
                gradual.PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = goToPageAction };
                grid.Paginators.Add(gradual);
                // The gradual paginator is active for the multiple grid and the numbered one for
                // the single grid.
                grid.ActivePaginator = multiple ? (IMVCViewPaginator)gradual : numbered;
            }
            return grid;
        }

        /// <summary>
        /// The order matters: the base elements first, then the whole form tree, then the
        /// after-initialize hook, so the hook sees every element already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            base.OnAfterInitializeElements();
        }

        #endregion

        #region Model and entry actions

        protected override PPCatalogsSearchViewModel CreateModel()
        {
            // Reads the init action and perspective that Open has just stored, so the model
            // matches the entry action that was called.
            return new PPCatalogsSearchViewModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// The order matters: both fields are set before CreateModel reads them, then come the
        /// before hook, the new model, the after hook, the model's attributes and its defaults.
        /// Only then does RunAction run the entry's body under the entry's action name.
        /// </summary>
        private ActionResult Open(PPCatalogsSearchViewInitActionEnum initAction, PPCatalogsSearchViewPerspectiveEnum perspective, string actionName, System.Func<ActionResult> internalAction)
        {
            _currentInitAction = initAction;
            _currentPerspective = perspective;
            BeforeModelInstanciation();
            Model = CreateModel();
            AfterModelInstanciation();
            InitializeModelAttributes();
            SetModelDefaultValues();
            return RunAction(actionName, internalAction);
        }

        /// <summary>Runs an action's body under its credits rule and its before/after meta actions, as every action of the screen does.</summary>
        private ActionResult RunAction(string actionName, System.Func<ActionResult> internalAction)
        {
            // Stays empty when the credit check or the before meta action fails on an AJAX
            // request.
            ActionResult result = new EmptyResult();
            // The credit rule is keyed as "PPCatalogsSearchView." plus the action name, for
            // example "PPCatalogsSearchView.Cancel".
            if (HasCreditsToPerformAction("PPCatalogsSearchView." + actionName))
            {
                if (ExecuteBeforeActionMetaAction(actionName))
                {
                    // The after meta action runs whenever the body has run; the credit is charged
                    // only if the action then counts as successful.
                    result = internalAction();
                    ExecuteAfterActionMetaAction(actionName);
                    if (IsActionSuccesful())
                    {
                        // Key worked for Search: "Community.Tendering.PPCatalogsSearchView" +
                        // ".PPCatalogsSearchView." + "Search" gives
                        // "Community.Tendering.PPCatalogsSearchView.PPCatalogsSearchView.Search".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PPCatalogsSearchView." + actionName, CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(actionName);
                    // A full-page request gets the whole view again, rebuilt so the message just
                    // added can show; an AJAX request keeps the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        private ActionResult OpenInternal()
        {
            // Returns an empty result if the model's initialization has started a redirect.
            // Otherwise it builds the elements and view actions and renders the view.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Single()
        {
            return Open(PPCatalogsSearchViewInitActionEnum.Single, PPCatalogsSearchViewPerspectiveEnum.Single, "Single", SingleInternal);
        }

        protected virtual ActionResult SingleInternal()
        {
            return OpenInternal();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Multiple()
        {
            return Open(PPCatalogsSearchViewInitActionEnum.Multiple, PPCatalogsSearchViewPerspectiveEnum.Multiple, "Multiple", MultipleInternal);
        }

        protected virtual ActionResult MultipleInternal()
        {
            return OpenInternal();
        }

        /// <summary>The multiple selection that the openers open, with their model's key.</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MultipleFiltered(string parentModelKey)
        {
            // Opens like Multiple and reuses MultipleInternal; the only difference is the
            // MultipleFiltered init action handed to the model.
            return Open(PPCatalogsSearchViewInitActionEnum.MultipleFiltered, PPCatalogsSearchViewPerspectiveEnum.Multiple, "MultipleFiltered", MultipleInternal);
        }

        #endregion

        #region User actions

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string searchInputText)
        {
            // The text is stored before RunAction, so it stays in the model even when the credit
            // or meta-action check fails and the view is shown again.
            Model.SearchInputText.Value = searchInputText;
            UpdateCurrentContextUrl();
            return RunAction("Search", SearchInternal);
        }

        protected virtual ActionResult SearchInternal()
        {
            // Rebuilds the elements and view actions and renders the whole view; the grids draw
            // whatever Model.PPCatalogs holds at that moment.
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectSingle(string label)
        {
            // The chosen label is kept on the controller before the action body runs, so the close
            // step, or an override of it, can read it.
            SelectSingleElementLabel = label;
            UpdateCurrentContextUrl();
            return RunAction("SelectSingle", SelectSingleInternal);
        }

        protected virtual ActionResult SelectSingleInternal()
        {
            return CloseModalAndCallOpenerCallBackAction();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectMultiple(string grdMultipleSelectResultsSelection)
        {
            // The posted selection string is parsed into a list and stored in SelectedItems before
            // RunAction, which is also the set the check boxes are ticked from.
            Model.SelectedItems.SetValueFromSelectionList(ParseGridSelection(grdMultipleSelectResultsSelection));
            UpdateCurrentContextUrl();
            return RunAction("SelectMultiple", SelectMultipleInternal);
        }

        protected virtual ActionResult SelectMultipleInternal()
        {
            return CloseModalAndCallOpenerCallBackAction();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel has no overridable hook of its own: CloseModal is the body that RunAction
            // runs.
            return RunAction("Cancel", CloseModal);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SingleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber)
        {
            // Paging calls its hook directly, without RunAction's credit and meta-action steps;
            // the hook returns an empty result unless it is overridden.
            return SingleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        protected virtual ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MultipleSelectResultsGoToPage(int startIdx, int endIdx, int pageNumber)
        {
            return MultipleSelectResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        protected virtual ActionResult MultipleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        #endregion

        #region Init transaction

        protected override void InitModelInternal()
        {
            // When the init transaction is skipped, neither the service call nor the page title
            // runs, and the model keeps its defaults.
            if (!AvoidCallingInitTransaction)
            {
                InitPPCatalogsSearchViewModelResponseMessage response;
                // The client is disposed at the end of the using block; only the response is read
                // after that.
                using (var client = new TenderingServiceClient())
                {
                    var request = new InitPPCatalogsSearchViewModelRequestMessage(CurrentUserContext);
                    // An override can add to the request here before it is sent; the base method
                    // leaves it as built.
                    FillInitModelRequestMessage(request);
                    response = client.InitPPCatalogsSearchViewModel(request);
                }
                FillModel(response);
                // The page title comes from the screen's label lookup, with "Procedure Profiles
                // Search" given as the text to look up.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profiles Search"));
            }
        }

        /// <summary>
        /// The base method only runs the after-fill hook; an override that copies the response into
        /// the model must still call it to keep that hook.
        /// </summary>
        protected virtual void FillModel(InitPPCatalogsSearchViewModelResponseMessage resp)
        {
            base.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitPPCatalogsSearchViewModelRequestMessage req)
        {
        }

        #endregion
    }
}
#pragma warning restore 1591
