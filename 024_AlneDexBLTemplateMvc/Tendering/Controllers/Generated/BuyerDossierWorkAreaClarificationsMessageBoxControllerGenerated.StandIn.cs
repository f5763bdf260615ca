// Stand-in for the product's own generated code: the generated controller of the buyer dossier work area's clarifications message box,
// which the first commit's controller, model and view name and no file holds. Written from them and from its openers (the clarifications
// widget's reply button and the buyer dossier work area, which open its Index on the dossier's unique identifier with the previous
// context's address and label): its names, its Index under the credits check of its action, its model's init through the business-line
// Tendering service's InitBuyerDossierWorkAreaClarificationsMessageBoxModel (the request and answer messages of part 025, whose members
// are the model's), the two elements its view reads (the main form and its form container table), and what its controller reads and
// overrides: the toolbar's back link (to the previous context) and the placeholder toolbar's back link, which the controller gives the
// former's sentence code; the clarifications grid (a row per message of the dossier: its subject, sender and date), whose selection
// becomes the model's selected recipients (the messages' ids, as the controller reads them) or, in questions mode, the one selected
// message (MessageQuestionsSelectedMessageChanged, which the controller answers by redrawing the grid); the Reply action, which the
// controller's ReplyInternal answers. The shape of its actions (the before and after meta actions, the credits check) is that of the
// part's other generated controllers.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// The Index action loads the dossier's messages into a selectable grid between two toolbars
    /// that each hold a back link. The Reply button posts the grid's selection to Reply, which
    /// stores it as the model's selected recipients. In questions mode each row's check box posts
    /// its message id to MessageQuestionsSelectedMessageChanged instead. Here ReplyInternal and
    /// MessageQuestionsSelectedMessageChangedInternal return EmptyResult, and a derived class
    /// supplies what they do.
    /// </summary>
    public abstract class BuyerDossierWorkAreaClarificationsMessageBoxControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkAreaClarificationsMessageBoxModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "BuyerDossierWorkAreaClarificationsMessageBox";
        private const string VIEW_NAME = "BuyerDossierWorkAreaClarificationsMessageBox";

        /// <summary>
        /// Nothing in this class assigns this field, so CreateModel passes null and Index falls
        /// back to Default.
        /// </summary>
        private BuyerDossierWorkAreaClarificationsMessageBoxPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The dossier identifier from Index, copied into the service request by
        /// FillInitModelRequestMessage.
        /// </summary>
        private string _indexDocUniqueIdentifier;
        private List<string> availableScreenCodes;

        /// <summary>
        /// Each field name spells out its element's path in the tree, form, table, row, cell,
        /// toolbar, element, and every element id follows the same path with underscores.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblFormContainer;
        protected MVCViewTableRow _frmMainFormTblFormContainerTrToolbarRow;
        protected MVCViewTableCell _frmMainFormTblFormContainerTrToolbarRowTdToolbarCell;
        protected MVCViewDiv _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBar;
        protected MVCViewLink _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBarLnkBack;
        protected MVCViewButton _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBarBtnReply;
        protected MVCViewTableRow _frmMainFormTblFormContainerTrClarificationsRow;
        protected MVCViewTableCell _frmMainFormTblFormContainerTrClarificationsRowTdClarificationsCell;
        protected MVCViewGrid _grdClarificationsGrid;
        protected MVCViewTableRow _frmMainFormTblFormContainerTrToolBarPlaceholderRow;
        protected MVCViewTableCell _frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCell;
        protected MVCViewDiv _frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCellTbToolBarPlaceholder;
        protected MVCViewLink _frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCellTbToolBarPlaceholderLnkBack;

        /// <summary>
        /// The message chosen in questions mode, as MessageQuestionsSelectedMessageChanged receives it.
        /// </summary>
        protected long? MessageQuestionsSelectedMessageChangedId { get; set; }

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        public override string ScreenCode { get { return "BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox"; } }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        // Questions mode: one message is answered at a time.
        private bool QuestionsMode
        {
            // A null flag counts as false, so the screen is in multi-selection mode unless the
            // service answer explicitly sets it true. The grid reads this flag while it is built,
            // so the model must be filled first.
            get { return Model.MessageQuestionsEnabled.HasValue && Model.MessageQuestionsEnabled.Value == true; }
        }

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form comes first because the container table takes _frmMainForm as its
                // parent.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeMainFormFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblFormContainer);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeMainFormFormContainerElement()
        {
            if (_frmMainFormTblFormContainer == null)
            {
                // The table is assigned before any Row call, because Row uses
                // _frmMainFormTblFormContainer as each row's parent. The rows go in this order:
                // the toolbar, the clarifications grid, then the placeholder toolbar.
                _frmMainFormTblFormContainer = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblFormContainer", CssClass = "FormContainer", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // Row assigns the cell field through its out parameter before the toolbar
                // initializer runs, and that initializer takes the cell as the toolbar div's
                // parent. Here the row id is "frmMainForm_tblFormContainer_trToolbarRow" and the
                // cell id is "frmMainForm_tblFormContainer_trToolbarRow_tdToolbarCell".
                _frmMainFormTblFormContainerTrToolbarRow = Row("trToolbarRow", "tdToolbarCell", out _frmMainFormTblFormContainerTrToolbarRowTdToolbarCell);
                InitializeMainFormFormContainerToolbarRowToolbarCellToolBarElement();
                _frmMainFormTblFormContainerTrToolbarRowTdToolbarCell.ChildElements.Add(_frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBar);
                _frmMainFormTblFormContainer.ChildElements.Add(_frmMainFormTblFormContainerTrToolbarRow);

                _frmMainFormTblFormContainerTrClarificationsRow = Row("trClarificationsRow", "tdClarificationsCell", out _frmMainFormTblFormContainerTrClarificationsRowTdClarificationsCell);
                // The grid initializer has no null guard of its own, but it is reached here only
                // inside the container's guard, so it runs once per container.
                InitializeClarificationsGridElement();
                _frmMainFormTblFormContainerTrClarificationsRowTdClarificationsCell.ChildElements.Add(_grdClarificationsGrid);
                _frmMainFormTblFormContainer.ChildElements.Add(_frmMainFormTblFormContainerTrClarificationsRow);

                _frmMainFormTblFormContainerTrToolBarPlaceholderRow = Row("trToolBarPlaceholderRow", "tdToolBarPlaceholdertCell", out _frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCell);
                // The placeholder div is created before its back link because the link initializer
                // takes the div as its parent.
                _frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCellTbToolBarPlaceholder = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_tblFormContainer_trToolBarPlaceholderRow_tdToolBarPlaceholdertCell_tbToolBarPlaceholder", CssClass = "ToolBar", ParentElement = _frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCell, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeMainFormFormContainerToolBarPlaceholderRowToolBarPlaceholdertCellToolBarPlaceholderBackElement();
                _frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCellTbToolBarPlaceholder.ChildElements.Add(_frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCellTbToolBarPlaceholderLnkBack);
                _frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCell.ChildElements.Add(_frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCellTbToolBarPlaceholder);
                _frmMainFormTblFormContainer.ChildElements.Add(_frmMainFormTblFormContainerTrToolBarPlaceholderRow);
                // Besides the form, the view reads only this table and the grid from ViewData;
                // every other element is reached through the tree.
                ViewData["tblFormContainer"] = _frmMainFormTblFormContainer;
            }
        }

        // A row of the form container with its one cell.
        private MVCViewTableRow Row(string rowName, string cellName, out MVCViewTableCell cell)
        {
            MVCViewTableRow row = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblFormContainer_" + rowName, ParentElement = _frmMainFormTblFormContainer, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            // The cell id extends the row id, as in
            // "frmMainForm_tblFormContainer_trClarificationsRow_tdClarificationsCell".
            cell = new MVCViewTableCell(null) { Controller = this, Id = row.Id + "_" + cellName, ParentElement = row, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            row.ChildElements.Add(cell);
            return row;
        }

        // A back link to the previous context.
        private MVCViewLink BackLink(string id, MVCViewElement parent)
        {
            StringValueWrapper backText = new StringValueWrapper("Back");
            // Both back links share the sentence code ending ".nullBrowser" and the text "Back".
            // OpenInNewWindow is a delegate that always yields false.
            MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox.nullBrowser") { Controller = this, Id = id, CssClass = "LinkBack", ParentElement = parent, HelpText = backText, Title = backText, Text = backText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
            // The lambda reads Model.PreviousContextUrl each time the trigger evaluates it, not
            // when the link is built, so it follows the value that Index stored.
            link.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
            return link;
        }

        public virtual void InitializeMainFormFormContainerToolbarRowToolbarCellToolBarElement()
        {
            if (_frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBar == null)
            {
                _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBar = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_tblFormContainer_trToolbarRow_tdToolbarCell_tbToolBar", CssClass = "ToolBar", ParentElement = _frmMainFormTblFormContainerTrToolbarRowTdToolbarCell, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBarLnkBack = BackLink("frmMainForm_tblFormContainer_trToolbarRow_tdToolbarCell_tbToolBar_lnkBack", _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBar);
                _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBar.ChildElements.Add(_frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBarLnkBack);

                StringValueWrapper replyText = new StringValueWrapper("Reply");
                _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBarBtnReply = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox.btnReply") { Controller = this, Id = "frmMainForm_tblFormContainer_trToolbarRow_tdToolbarCell_tbToolBar_btnReply", CssClass = "FenlalioBlueButton", ParentElement = _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBar, HelpText = replyText, Title = replyText, Text = replyText };
                // The Reply call posts through Ajax and blocks the form while it runs.
                MVCViewElementCallActionTrigger replyTrigger = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Reply", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post };
                // The argument's name matches Reply's parameter, grdClarificationsGridSelection.
                // It carries the grid's selection with MultiSelection set true even in questions
                // mode.
                replyTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "grdClarificationsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdClarificationsGrid"), MultiSelection = true } } });
                _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBarBtnReply.OnClick.Add(replyTrigger);
                // The button is handed to the base's GetServiceActionConfiguration along with the
                // Reply action's code.
                GetServiceActionConfiguration(new List<string>() { "BuyerDossierWorkAreaClarificationsMessageBox.Reply" }, _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBarBtnReply);
                // The back link is added before the Reply button, so it comes first in the
                // toolbar.
                _frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBar.ChildElements.Add(_frmMainFormTblFormContainerTrToolbarRowTdToolbarCellTbToolBarBtnReply);
            }
        }

        /// <summary>
        /// Initializes the MainForm FormContainer ToolBarPlaceholder Row ToolBarPlaceholdert Cell ToolBarPlaceholder Back element.
        /// </summary>
        public virtual void InitializeMainFormFormContainerToolBarPlaceholderRowToolBarPlaceholdertCellToolBarPlaceholderBackElement()
        {
            if (_frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCellTbToolBarPlaceholderLnkBack == null)
            {
                _frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCellTbToolBarPlaceholderLnkBack = BackLink("frmMainForm_tblFormContainer_trToolBarPlaceholderRow_tdToolBarPlaceholdertCell_tbToolBarPlaceholder_lnkBack", _frmMainFormTblFormContainerTrToolBarPlaceholderRowTdToolBarPlaceholdertCellTbToolBarPlaceholder);
            }
        }

        public virtual void InitializeClarificationsGridElement()
        {
            // There is no null guard here, so every call replaces the grid and its ViewData entry.
            _grdClarificationsGrid = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox.grdClarificationsGrid");
            _grdClarificationsGrid.Controller = this;
            _grdClarificationsGrid.Id = "grdClarificationsGrid";
            _grdClarificationsGrid.ParentElement = _frmMainFormTblFormContainerTrClarificationsRowTdClarificationsCell;
            // The value node is read through a delegate at each use. The row creator below, by
            // contrast, receives Model.Clarifications when it is constructed, so the model must
            // already hold the messages.
            _grdClarificationsGrid.ValueNode = delegate { return Model.Clarifications; };
            _grdClarificationsGrid.CssClass = "FenlalioGrid";
            _grdClarificationsGrid.TableCssClass = "FenlalioGrid";
            _grdClarificationsGrid.IsSelectable = true;
            // In questions mode only one row can be selected at a time; otherwise several can be.
            _grdClarificationsGrid.IsMultiSelection = !QuestionsMode;

            // The first header sits above the selection check boxes, so it has no text. None of
            // the four columns offers ordering.
            MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdClarificationsGrid_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false };
            _grdClarificationsGrid.HeaderColumns.Add(checkHeaderColumn);
            // These header ids are the ones the row columns point to. For example, SpanColumn for
            // "Subject" sets HeaderId to "grdClarificationsGrid_th" + "Subject" + "Col", which is
            // this "grdClarificationsGrid_thSubjectCol".
            _grdClarificationsGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox.tdSubjectCol@") { Id = "grdClarificationsGrid_thSubjectCol", Text = new StringValueWrapper("Subject"), DisplayOrderBy = false });
            _grdClarificationsGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox.tdFromCol@") { Id = "grdClarificationsGrid_thFromCol", Text = new StringValueWrapper("From"), DisplayOrderBy = false });
            _grdClarificationsGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox.tdDateCol@") { Id = "grdClarificationsGrid_thDateCol", Text = new StringValueWrapper("Date"), DisplayOrderBy = false });

            MVCViewGridRowCreator<GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode>(CreateClarificationsGridRow);
            _grdClarificationsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode, GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel>(Model.Clarifications, rowCreator);
            ViewData["grdClarificationsGrid"] = _grdClarificationsGrid;
        }

        private MVCViewGridRow CreateClarificationsGridRow(int rowIdx, GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode item)
        {
            MVCViewGridRow row = new MVCViewGridRow(_grdClarificationsGrid, rowIdx, null);
            row.Controller = this;
            // Each row takes the grid's visibility at the moment it is created.
            row.IsVisible = _grdClarificationsGrid.IsVisible;
            long? id = item.Value.Id.Value;

            MVCViewGridColumn checkColumn = new MVCViewGridColumn(row, null) { Id = "grdClarificationsGrid_tdCheck", HeaderId = "grdClarificationsGrid_thCheck", CssClass = "GridSelectionCell" };
            row.Columns.Add(checkColumn);
            MVCViewCheckBox rowCheckBox = new MVCViewCheckBox(null) { Id = string.Format("grdClarificationsGrid_chkCheck_{0}", rowIdx), IsVisible = BooleanValueWrapper.TRUE, Name = "grdClarificationsGrid_chkCheck", Controller = this };
            // In questions mode the box is checked when the row's id equals the selected message,
            // using lifted nullable equality. So when both the id and the selection are null, the
            // box is checked too. Otherwise the box is checked when the selected recipients
            // contain the id.
            rowCheckBox.IsChecked = QuestionsMode ? Model.MessageQuestionsSelectedMessage.Value == id : Model.SelectedRecipients.Contains(id);
            if (QuestionsMode)
            {
                // This trigger posts without blocking the form. Its argument name, "id", matches
                // the action's parameter.
                MVCViewElementCallActionTrigger changedTrigger = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "MessageQuestionsSelectedMessageChanged", UseAjax = true, Method = HttpVerbs.Post };
                changedTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "id", Value = item.Value.Id } });
                rowCheckBox.OnClick.Add(changedTrigger);
            }
            checkColumn.Elements.Add(rowCheckBox);
            // For row 2 the check box id is "grdClarificationsGrid_chkCheck_2" and the hidden
            // field id is "grdClarificationsGrid_tdCheck_2_chkCheck_hdfRowValue". Both carry names
            // shared by all rows, and the hidden field holds the message id.
            MVCViewHidden rowValueHidden = new MVCViewHidden(null) { Id = string.Format("grdClarificationsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdx), Name = "grdClarificationsGrid_hdfRowValue", Value = item.Value.Id, Controller = this };
            checkColumn.Elements.Add(rowValueHidden);

            // The value columns are added in the same order as the headers: subject, sender's
            // friendly name, date.
            row.Columns.Add(SpanColumn(row, "Subject", rowIdx, item.Value.Subject));
            row.Columns.Add(SpanColumn(row, "From", rowIdx, item.Value.FromFriendlyname));
            row.Columns.Add(SpanColumn(row, "Date", rowIdx, item.Value.MessageDate));
            return row;
        }

        private MVCViewGridColumn SpanColumn(MVCViewGridRow row, string name, int rowIdx, IValueWrapper<string> text)
        {
            // Column ids repeat on every row, while span ids carry the row index; the "Date" span
            // on row 3 is "spnDate_3".
            MVCViewGridColumn column = new MVCViewGridColumn(row, null) { Id = "grdClarificationsGrid_td" + name + "Col", HeaderId = "grdClarificationsGrid_th" + name + "Col" };
            column.Elements.Add(new MVCViewSpan(null) { Controller = this, Id = string.Format("spn{0}_{1}", name, rowIdx), ParentElement = column, Text = text });
            return column;
        }

        public override void InitializeElements()
        {
            // The base elements come first, then the form, then the OnAfterInitializeElements
            // hook, so the hook sees the finished tree.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        protected override BuyerDossierWorkAreaClarificationsMessageBoxModel CreateModel()
        {
            return new BuyerDossierWorkAreaClarificationsMessageBoxModel(BuyerDossierWorkAreaClarificationsMessageBoxInitActionEnum.Index, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string docUniqueIdentifier, string prevCtxUrl, string prevCtxLbl)
        {
            // The identifier is stored first because FillInitModelRequestMessage reads it during
            // IndexInternal.
            _indexDocUniqueIdentifier = docUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new BuyerDossierWorkAreaClarificationsMessageBoxModel(BuyerDossierWorkAreaClarificationsMessageBoxInitActionEnum.Index, _currentPerspective ?? BuyerDossierWorkAreaClarificationsMessageBoxPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
                // A null prevCtxUrl leaves the address set by SetModelDefaultValues, and that is
                // the address both back links redirect to.
                if (prevCtxUrl != null)
                {
                    Model.PreviousContextUrl.Value = prevCtxUrl;
                }
            }
            ActionResult result = new EmptyResult();
            // The checks follow this order: credits for
            // "BuyerDossierWorkAreaClarificationsMessageBox.Index", then the before meta action,
            // then IndexInternal and the after meta action. When a check fails, a plain request
            // gets the view of the current model and an Ajax request gets an EmptyResult.
            if (HasCreditsToPerformAction("BuyerDossierWorkAreaClarificationsMessageBox.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // On success the view is credited under ScreenCode +
                        // ".BuyerDossierWorkAreaClarificationsMessageBox.Index", which puts the
                        // controller name into the code twice.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkAreaClarificationsMessageBox.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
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
            InitModel();
            // When InitModel has started a redirect, no view is rendered. Otherwise the model is
            // already filled, so the grid can read QuestionsMode and Model.Clarifications when the
            // elements are built.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Replies to the messages selected in the grid (its selection becomes the model's selected recipients).
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Reply(string grdClarificationsGridSelection)
        {
            // Without a model the action returns at once, with no credits check and no message.
            // The selection is stored before the credits check, so the model keeps it even when
            // the action is then refused. A null selection leaves the previous recipients as they
            // were.
            if (Model == null)
            {
                return new EmptyResult();
            }
            if (grdClarificationsGridSelection != null)
            {
                Model.SelectedRecipients.SetValueFromSelectionList(ParseGridSelection(grdClarificationsGridSelection));
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkAreaClarificationsMessageBox.Reply"))
            {
                if (ExecuteBeforeActionMetaAction("Reply"))
                {
                    result = ReplyInternal();
                    ExecuteAfterActionMetaAction("Reply");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkAreaClarificationsMessageBox.Reply", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Reply is called through Ajax, so a failed check adds only a message, and the
                    // result stays an EmptyResult with no view.
                    AddExecuteBeforeActionFailedMessage("Reply");
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            return result;
        }

        protected virtual ActionResult ReplyInternal()
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Takes the message chosen in questions mode.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MessageQuestionsSelectedMessageChanged(long? id)
        {
            if (Model == null)
            {
                return new EmptyResult();
            }
            // The id is stored before any check, so the Internal method can read it; this action
            // never writes the model's selected message itself. Unlike Index and Reply, it records
            // no credited view action.
            MessageQuestionsSelectedMessageChangedId = id;
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkAreaClarificationsMessageBox.MessageQuestionsSelectedMessageChanged"))
            {
                if (ExecuteBeforeActionMetaAction("MessageQuestionsSelectedMessageChanged"))
                {
                    result = MessageQuestionsSelectedMessageChangedInternal();
                    ExecuteAfterActionMetaAction("MessageQuestionsSelectedMessageChanged");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MessageQuestionsSelectedMessageChanged");
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            return result;
        }

        protected virtual ActionResult MessageQuestionsSelectedMessageChangedInternal()
        {
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // With AvoidCallingInitTransaction set, no service call is made and the model keeps
            // its current values. The client is disposed before FillModel runs, and if the call
            // throws, the exception leaves this method and the model is not filled.
            if (!AvoidCallingInitTransaction)
            {
                InitBuyerDossierWorkAreaClarificationsMessageBoxModelResponseMessage response = null;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessage request = new InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitBuyerDossierWorkAreaClarificationsMessageBoxModel(request);
                }
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BuyerDossierWorkAreaClarificationsMessageBox"));
            }
        }

        protected virtual void FillModel(InitBuyerDossierWorkAreaClarificationsMessageBoxModelResponseMessage resp)
        {
            // The list, the recipients and the two nested models are replaced only when the answer
            // carries them. The merged value also becomes OriginalValue, so each node starts out
            // with its original and current values equal.
            if (resp.Clarifications != null)
            {
                Model.Clarifications.Value = TenderingModelsAdapter.Transform(Model.Clarifications.Value, resp.Clarifications);
                Model.Clarifications.OriginalValue = Model.Clarifications.Value;
            }
            if (resp.SelectedRecipients != null)
            {
                // The recipient ids become their string form before they are stored, for example
                // 12 and 40 become "12" and "40".
                Model.SelectedRecipients.SetValueFromSelectionList(System.Linq.Enumerable.Select(resp.SelectedRecipients, id => id.ToString()));
            }
            if (resp.BuyerDossier != null)
            {
                // When the node is still empty, a new model is created to merge the answer into.
                Model.BuyerDossier.Value = TenderingModelsAdapter.Transform(Model.BuyerDossier.Value ?? new BuyerDossierModel(), resp.BuyerDossier);
                Model.BuyerDossier.OriginalValue = Model.BuyerDossier.Value;
            }
            // These fields are copied even when null. MessageQuestionsEnabled therefore comes
            // straight from the answer, and so does the QuestionsMode that decides how the grid is
            // built.
            Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
            if (resp.ProcedureRequest != null)
            {
                Model.ProcedureRequest.Value = TenderingModelsAdapter.Transform(Model.ProcedureRequest.Value ?? new ProcedureRequestModel(), resp.ProcedureRequest);
                Model.ProcedureRequest.OriginalValue = Model.ProcedureRequest.Value;
            }
            Model.MessageQuestionsEnabled.Value = resp.MessageQuestionsEnabled;
            Model.MessageQuestionsSelectedMessage.Value = resp.MessageQuestionsSelectedMessage;
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessage req)
        {
            // Only the Index init action fills the request; under any other init action only the
            // user context is sent.
            if (Model.InitAction == BuyerDossierWorkAreaClarificationsMessageBoxInitActionEnum.Index)
            {
                req.DocUniqueIdentifier = _indexDocUniqueIdentifier;
                req.ControllerInitActionName = BuyerDossierWorkAreaClarificationsMessageBoxInitActionEnum.Index.ToString();
            }
        }
    }
}
