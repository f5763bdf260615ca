// Stand-in for the product's own generated code: the generated controller of a qualified contracting authority's details, which the
// first commit's controller (QualifiedCntAuthDetailsListController.cs), model and view name and no file holds. Written as the first
// commit's generated controller of its sibling, the qualified supplier's details (QualifiedSuppliersDetailsListControllerGenerated.cs),
// writes its own: its names, its Index on the company code and the authority's id under the credits check of its action, its model's
// init through the business-line Tendering service's InitQualifiedCntAuthDetailsListModel (the request and answer messages of part
// 025, whose members are the model's), and the elements its view reads: the main form and its data table, a row with the company's
// business card and a row with the grid of the authority's lots (their number on the page, name, type and main category).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Controller for a qualified contracting authority's details screen. Index keeps its two query
    /// arguments and builds the model, which is then filled from the Tendering service. It then
    /// builds a form whose table has one row with the company's business card and one row with a
    /// grid of the authority's lots.
    /// </summary>
    public abstract class QualifiedCntAuthDetailsListControllerGenerated : BusinessLineControllerBase<QualifiedCntAuthDetailsListModel>
    {
        /// <summary>
        /// These three names feed AreaName, ControllerName and ViewName. CONTROLLER_NAME is also
        /// passed to the credit call in Index, and VIEW_NAME is the view that View renders.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "QualifiedCntAuthDetailsList";
        private const string VIEW_NAME = "QualifiedCntAuthDetailsList";

        /// <summary>
        /// Index falls back to the Default perspective when this is null, while CreateModel passes
        /// it on as it is, so the two ways of making the model can differ in perspective.
        /// </summary>
        private QualifiedCntAuthDetailsListPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Arguments of the current Index request. They are stored before the model exists so that
        /// FillInitModelRequestMessage, which runs later inside InitModel, can copy them into the
        /// service request.
        /// </summary>
        private string _indexCompanyCode;
        private long? _indexCntAuthId;
        /// <summary>
        /// Made on the first call to BreadCrumbAvailabledScreenCodes. The same list object is
        /// returned on every later call, so entries a caller adds stay for the rest of this
        /// controller's life.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Each element field is null until its Initialize method builds it. Those methods test for
        /// null, so a second call keeps the first element and its settings.
        /// </summary>
        protected MVCViewForm _frmMain;
        protected MVCViewTable _tblAuthDataTable;
        protected MVCViewContentZone _ctzBusinessCard;
        protected MVCViewGrid _grdLotsGrid;

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// ScreenCode prefixes the credit key recorded after a successful Index, and it is the
        /// screen whose label becomes the page name in InitModelInternal.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.QualifiedCntAuthDetailsList"; } }

        /// <summary>
        /// Index overwrites this value. A value set through the property before
        /// FillInitModelRequestMessage runs is what the service receives as the company code.
        /// </summary>
        public string IndexCompanyCode
        {
            get { return _indexCompanyCode; }
            set { _indexCompanyCode = value; }
        }

        public long? IndexCntAuthId
        {
            get { return _indexCntAuthId; }
            set { _indexCntAuthId = value; }
        }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Builds the form once and, through InitializeAuthDataTableElement, the whole tree below
        /// it. The form and the table are also put in ViewData under their ids for the view to
        /// read.
        /// </summary>
        public virtual void InitializeMainElement()
        {
            if (_frmMain == null)
            {
                // The form has to exist before the table is made, because the table takes _frmMain
                // as its parent element; built the other way round, the table's parent would be
                // null.
                _frmMain = new MVCViewForm(null) { Controller = this, Id = "frmMain", CssClass = "Form", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeAuthDataTableElement();
                _frmMain.ChildElements.Add(_tblAuthDataTable);
                ViewData["frmMain"] = _frmMain;
            }
        }

        public virtual void InitializeAuthDataTableElement()
        {
            if (_tblAuthDataTable == null)
            {
                // Created before its rows, since CellRow sets each row's parent to
                // _tblAuthDataTable.
                _tblAuthDataTable = new MVCViewTable(null) { Controller = this, Id = "tblAuthDataTable", CssClass = "FenlalioGrid", ParentElement = _frmMain, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // Each element is built just before its row so that CellRow receives it non-null,
                // because CellRow writes content.ParentElement.
                InitializeBusinessCardElement();
                _tblAuthDataTable.ChildElements.Add(CellRow("tblAuthDataTable_trRow1", _ctzBusinessCard));
                InitializeLotsGridElement();
                _tblAuthDataTable.ChildElements.Add(CellRow("tblAuthDataTable_trRow2", _grdLotsGrid));
                ViewData["tblAuthDataTable"] = _tblAuthDataTable;
            }
        }

        // A row of the data table holding one cell with the given element.
        private MVCViewTableRow CellRow(string rowId, MVCViewElement content)
        {
            // The cell id is the row id plus "_tdCell1": "tblAuthDataTable_trRow1" gives
            // "tblAuthDataTable_trRow1_tdCell1", which is the start of the business card's own id.
            MVCViewTableRow row = new MVCViewTableRow(null) { Controller = this, Id = rowId, ParentElement = _tblAuthDataTable, Cells = new MVCViewTableCellCollection() };
            MVCViewTableCell cell = new MVCViewTableCell(null) { Controller = this, Id = rowId + "_tdCell1", ParentElement = row, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            // Sets the content's parent to the new cell, replacing any parent it had, so the
            // element tree follows the table's rows and cells.
            content.ParentElement = cell;
            cell.ChildElements.Add(content);
            row.Cells.Add(cell);
            return row;
        }

        // The company's business card, on the model's company code and the user's language and culture.
        public virtual void InitializeBusinessCardElement()
        {
            if (_ctzBusinessCard == null)
            {
                // A nested content zone naming the business card instance and its BusinessCard
                // action. Its three arguments are the model's CompanyCode wrapper object itself,
                // and the language and culture code read from the user context when the element is
                // built.
                _ctzBusinessCard = new MVCViewContentZone(null)
                {
                    Controller = this,
                    Id = "tblAuthDataTable_trRow1_tdCell1_ctzBusinessCard",
                    Mode = ContentZoneModeEnum.NestedElementsContentZone,
                    MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                    ActionName = "BusinessCard",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() { Name = "code", Value = Model.CompanyCode },
                        new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage) },
                        new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode) } }),
                };
            }
        }

        // The authority's lots: a row a lot, with its number on the page, its name, type and main category.
        public virtual void InitializeLotsGridElement()
        {
            if (_grdLotsGrid == null)
            {
                // One empty text wrapper serves as both help text and title.
                StringValueWrapper noText = new StringValueWrapper("");
                _grdLotsGrid = new MVCViewGrid("BusinessLine.Tendering.QualifiedCntAuthDetailsList.grdLotsGrid")
                {
                    Controller = this,
                    Id = "grdLotsGrid",
                    CssClass = "FenlalioGrid",
                    TableCssClass = "FenlalioGrid",
                    HelpText = noText,
                    Title = noText,
                    IsSelectable = false,
                };
                // ValueNode is a lambda, so it reads Model.LotsDataSource each time it is called,
                // whereas the rows creator below keeps the node object it is given now.
                _grdLotsGrid.ValueNode = () => Model.LotsDataSource;
                // Headers are added in the same order as the columns each row adds: number, name,
                // type, category. AddColumn ties each cell to its header through the shared
                // "grdLotsGrid_th...Column" id.
                AddHeaderColumn("LotOrderNumber", "Lot");
                AddHeaderColumn("LotName", "Name");
                AddHeaderColumn("LotType", "Type");
                AddHeaderColumn("LotCategory", "Main Category");
                MVCViewGridRowCreator<LotModelValueNode> rowCreator = new MVCViewGridRowCreator<LotModelValueNode>(delegate (int rowIdx, LotModelValueNode item)
                {
                    // A row takes the grid's visibility as it is when the row is made.
                    MVCViewGridRow gridRow = new MVCViewGridRow(_grdLotsGrid, rowIdx, null) { Controller = this, IsVisible = _grdLotsGrid.IsVisible };
                    // The shown number is the row index plus one: rowIdx 0 shows 1 and rowIdx 4
                    // shows 5.
                    AddColumn(gridRow, "LotOrderNumber", rowIdx, null, new IntValueWrapper(rowIdx + 1));
                    // The name's wrapper is passed only when the item and its name both have
                    // values; otherwise the span gets null text.
                    AddColumn(gridRow, "LotName", rowIdx, null, (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
                    // AddIfNew keeps the lot content type screen code listed once, however many
                    // rows are made.
                    IncludedScreenCodes.AddIfNew("Marketplace.Tendering.LotContentType");
                    // The type span's sentence key is "Marketplace.Tendering.LotContentType."
                    // followed by the content type's enum name, so a content type named X gives
                    // "Marketplace.Tendering.LotContentType.X".
                    AddColumn(gridRow, "LotType", rowIdx, "Marketplace.Tendering.LotContentType." + item.Value.ContentType.Value.ToString(), (item.HasValue && item.Value.ContentType.HasValue) ? item.Value.ContentType : null);
                    AddColumn(gridRow, "LotCategory", rowIdx, null, (item.HasValue && item.Value.SelectedMainCategory.HasValue) ? item.Value.SelectedMainCategory : null);
                    return gridRow;
                });
                _grdLotsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LotModelValueNode, LotModel>(Model.LotsDataSource, rowCreator);
                // The node gets an identifier named after the grid only when the data source
                // exists and is enabled; otherwise its NodeId stays as it was.
                if (!object.ReferenceEquals(Model.LotsDataSource, null) && Model.LotsDataSource.IsEnabled)
                {
                    Model.LotsDataSource.NodeId = new MVCViewElementNodeIdentifier(Model.LotsDataSource) { Name = "grdLotsGrid" };
                }
            }
        }

        /// <summary>
        /// Builds the header id from a column name: "LotName" gives "grdLotsGrid_thLotNameColumn".
        /// DisplayOrderBy is false, so no header offers ordering.
        /// </summary>
        private void AddHeaderColumn(string name, string text)
        {
            MVCViewGridHeaderColumn header = new MVCViewGridHeaderColumn("BusinessLine.Tendering.QualifiedCntAuthDetailsList.td" + name + "ColumnGen@")
            {
                Id = "grdLotsGrid_th" + name + "Column",
                Text = new StringValueWrapper(text),
                DisplayOrderBy = false,
            };
            _grdLotsGrid.HeaderColumns.Add(header);
        }

        /// <summary>
        /// Adds one column holding a single span. The span id joins the name and the row index, so
        /// "LotName" in row 2 gives "tdLotNameColumnGen_spnLotNameSpan_2". sentenceKey is null for
        /// every column but the type.
        /// </summary>
        private void AddColumn(MVCViewGridRow gridRow, string name, int rowIdx, string sentenceKey, IValueWrapper<string> text)
        {
            MVCViewGridColumn column = new MVCViewGridColumn(gridRow, null) { Id = "grdLotsGridtd_th" + name + "Column", HeaderId = "grdLotsGrid_th" + name + "Column" };
            gridRow.Columns.Add(column);
            column.Elements.Add(new MVCViewSpan(sentenceKey) { Controller = this, Id = string.Format("td{0}ColumnGen_spn{0}Span_{1}", name, rowIdx), ParentElement = column, Text = text });
        }

        /// <summary>
        /// Base elements come first, then the form tree, then the OnAfterInitializeElements hook,
        /// which therefore sees the built elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Gives the lots an empty node with its children set up, so the grid has a list to read
        /// even when FillModel leaves it alone, as it does when the answer has no lots.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.LotsDataSource.Value = new NodeBase<LotModelValueNode>();
            Model.LotsDataSource.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Unlike Index, this passes the perspective through without the Default fallback.
        /// </summary>
        protected override QualifiedCntAuthDetailsListModel CreateModel()
        {
            return new QualifiedCntAuthDetailsListModel(QualifiedCntAuthDetailsListInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Answers GET requests only.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string companyCode, long? cntAuthId)
        {
            _indexCompanyCode = companyCode;
            _indexCntAuthId = cntAuthId;
            // The model is made between the two instanciation hooks, then its attributes and
            // defaults are set and the context URL is updated. All of this happens before the
            // credit check, so even a refused request has a model to render.
            BeforeModelInstanciation();
            Model = new QualifiedCntAuthDetailsListModel(QualifiedCntAuthDetailsListInitActionEnum.Index, _currentPerspective ?? QualifiedCntAuthDetailsListPerspectiveEnum.Default);
            AfterModelInstanciation();
            InitializeModelAttributes();
            SetModelDefaultValues();
            UpdateCurrentContextUrl();
            // Stays an EmptyResult when the credit check or the before-action check fails on an
            // Ajax request, so such a caller gets no view.
            ActionResult result = new EmptyResult();
            // The check uses the key "QualifiedCntAuthDetailsList.Index". After success, credits
            // are recorded under ScreenCode plus ".QualifiedCntAuthDetailsList.Index", which gives
            // "BusinessLine.Tendering.QualifiedCntAuthDetailsList.QualifiedCntAuthDetailsList.Index".
            if (HasCreditsToPerformAction("QualifiedCntAuthDetailsList.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after-action step runs whatever IndexInternal returned; only the credit
                    // recording waits on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".QualifiedCntAuthDetailsList.Index", CONTROLLER_NAME, ReleaseName);
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // A non-Ajax request gets the view with the message, built on the model as
                    // Index set it up. InitModel is not called on this path.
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

        protected virtual ActionResult IndexInternal()
        {
            // InitModel comes first. If it left the request being redirected, an empty result is
            // returned and no elements are built.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // With AvoidInitializingElements set, the view is still returned, but without this
            // method building elements or view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected override string GetHyperLink()
        {
            // Only a model made for Index gets a link: perspective Default gives
            // "Tendering/QualifiedCntAuthDetailsList/Index?Perspective=Default". The company code
            // and authority id are not part of the link.
            if (Model != null && Model.InitAction == QualifiedCntAuthDetailsListInitActionEnum.Index)
            {
                return string.Format("Tendering/QualifiedCntAuthDetailsList/Index?{0}={1}", "Perspective", Model.CurrentPerspective);
            }
            return null;
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made, and neither the
            // model nor the page name is filled here.
            if (!AvoidCallingInitTransaction)
            {
                InitQualifiedCntAuthDetailsListModelResponseMessage response = null;
                // The client is disposed when the using block ends; only the response is kept for
                // FillModel.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitQualifiedCntAuthDetailsListModelRequestMessage request = new InitQualifiedCntAuthDetailsListModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitQualifiedCntAuthDetailsListModel(request);
                }
                FillModel(response);
                // The page name is the label of this screen's "QualifiedCntAuthDetailsList"
                // sentence.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "QualifiedCntAuthDetailsList"));
            }
        }

        protected virtual void FillModel(InitQualifiedCntAuthDetailsListModelResponseMessage resp)
        {
            // Each value is copied only when the answer carries it. OriginalValue is set to the
            // same value, so the filled model starts with no change against its original.
            if (resp.CompanyCode != null)
            {
                Model.CompanyCode.Value = resp.CompanyCode;
                Model.CompanyCode.OriginalValue = Model.CompanyCode.Value;
            }
            // A null or empty lots list leaves in place the empty node made by
            // InitializeModelAttributes.
            if (resp.LotsDataSource != null && resp.LotsDataSource.Count > 0)
            {
                Model.LotsDataSource.Value = TenderingModelsAdapter.Transform(Model.LotsDataSource.Value, resp.LotsDataSource);
                Model.LotsDataSource.OriginalValue = Model.LotsDataSource.Value;
            }
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitQualifiedCntAuthDetailsListModelRequestMessage req)
        {
            if (Model.InitAction == QualifiedCntAuthDetailsListInitActionEnum.Index)
            {
                req.CompanyCode = _indexCompanyCode;
                // A missing authority id is sent as 0. Any init action other than Index leaves the
                // request as its constructor made it.
                req.CntAuthId = _indexCntAuthId ?? 0;
                req.ControllerInitActionName = QualifiedCntAuthDetailsListInitActionEnum.Index.ToString();
            }
        }
    }
}
