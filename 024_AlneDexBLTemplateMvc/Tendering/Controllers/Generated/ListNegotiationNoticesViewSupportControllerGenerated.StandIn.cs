// Stand-in for the product's own code: the generated controller of the negotiation notices list dialog, which the first commit does not
// hold (its concrete controller, which takes all its behaviour from it, and its view are there). Written from them and from its opener:
// the negotiation notices widget opens its Index on the widget's model (its key), and the view reads the widget's model, its main form,
// the notices grid and the line under it. The grid lists the widget's full list of notices (NegotiationNoticesListFull; the widget itself
// shows the first ones), each row as the widget writes it: the notice's identifier, a link to the negotiation round notice's view, and
// its reference. Its action's shape (the model missing closes the dialog, the credits check, the before and after meta actions) is that
// of the part's other generated support controllers.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Serves a dialog that lists the negotiation notices widget model's full notice list in a
    /// grid. Index closes the dialog when there is no model, then checks credits and the before
    /// meta action, and on success runs IndexInternal, which builds the elements and renders the
    /// view, followed by the after meta action and the credit charge. The elements are built
    /// lazily: the main form creates the grid and a separator line beneath it, and each element is
    /// kept in a field and in ViewData under its id for the view. The grid builds one row per
    /// notice, with a link that redirects to the negotiation round notice view and a span holding
    /// the reference.
    /// </summary>
    public abstract class ListNegotiationNoticesViewSupportControllerGenerated : BusinessLineSupportControllerBase<WidgetNegotiationNoticesModel>
    {
        /// <summary>
        /// Area used by each row link's redirect to the negotiation round notice view.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Also part of the credit charge after a successful Index.
        /// </summary>
        private const string CONTROLLER_NAME = "ListNegotiationNoticesViewSupport";

        /// <summary>
        /// Full path into the WidgetNegotiationNotices views folder, so the view is not looked up
        /// by this controller's name.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/WidgetNegotiationNotices/ListNegotiationNoticesViewSupportView.aspx";

        /// <summary>
        /// Null until their Initialize methods run; each method checks for null, so an element is
        /// built once per controller instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewGrid _grdNegotiationNoticesGrid;
        protected MVCViewDiv _divNegotiationNoticesLine2;

        /// <summary>
        /// Built on the first breadcrumb request and returned on every later one.
        /// </summary>
        private List<string> availableScreenCodes;

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Prefix of the credit key charged after a successful Index.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.ListNegotiationNoticesView"; } }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // The widget's screen code is the only entry in the list.
                availableScreenCodes.Add("BusinessLine.Tendering.WidgetNegotiationNotices");
            }
            return availableScreenCodes;
        }

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is assigned before its children are built, so the grid and the line
                // take it as their parent element; building a child first on its own would leave
                // its parent null.
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNegotiationNoticesGridElement();
                _frmMainForm.ChildElements.Add(_grdNegotiationNoticesGrid);
                InitializeNegotiationNoticesLine2Element();
                _frmMainForm.ChildElements.Add(_divNegotiationNoticesLine2);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeNegotiationNoticesGridElement()
        {
            if (_grdNegotiationNoticesGrid == null)
            {
                // Grid built with its own key string; its header column keys share the same
                // prefix.
                _grdNegotiationNoticesGrid = new MVCViewGrid("BusinessLine.Tendering.ListNegotiationNoticesView.grdNegotiationNoticesGrid");
                _grdNegotiationNoticesGrid.Controller = this;
                _grdNegotiationNoticesGrid.Id = "grdNegotiationNoticesGrid";
                _grdNegotiationNoticesGrid.ParentElement = _frmMainForm;
                // Read through a delegate, so the grid takes the list from the model current at
                // render time.
                _grdNegotiationNoticesGrid.ValueNode = delegate { return Model.NegotiationNoticesListFull; };
                _grdNegotiationNoticesGrid.CssClass = "FenlalioGrid";
                _grdNegotiationNoticesGrid.TableCssClass = "FenlalioGrid";

                // Headers have ordering display turned off; their ids match the HeaderId of each
                // row's columns.
                MVCViewGridHeaderColumn noticeHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ListNegotiationNoticesView.tdNegotiationRoundNoticeCol@");
                noticeHeaderColumn.Id = "grdNegotiationNoticesGrid_thNegotiationRoundNoticeCol";
                noticeHeaderColumn.Text = new StringValueWrapper("Notice");
                noticeHeaderColumn.DisplayOrderBy = false;
                _grdNegotiationNoticesGrid.HeaderColumns.Add(noticeHeaderColumn);

                MVCViewGridHeaderColumn referenceHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ListNegotiationNoticesView.tdReferenceCol@");
                referenceHeaderColumn.Id = "grdNegotiationNoticesGrid_thReferenceCol";
                referenceHeaderColumn.Text = new StringValueWrapper("Reference");
                referenceHeaderColumn.DisplayOrderBy = false;
                _grdNegotiationNoticesGrid.HeaderColumns.Add(referenceHeaderColumn);

                MVCViewGridRowCreator<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode>(CreateNegotiationNoticesGridRow);
                // Unlike ValueNode, the list is read here at initialization, so Model must already
                // be set; Index returns before this when it is null.
                _grdNegotiationNoticesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel>(Model.NegotiationNoticesListFull, rowCreator);
                ViewData["grdNegotiationNoticesGrid"] = _grdNegotiationNoticesGrid;
            }
        }

        /// <summary>
        /// Builds one row per notice; rowIdx makes the element ids unique, so row 3 holds
        /// lnkNegotiationRoundNotice_3 and spnReference_3, while the column ids repeat on every
        /// row.
        /// </summary>
        private MVCViewGridRow CreateNegotiationNoticesGridRow(int rowIdx, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode item)
        {
            MVCViewGridRow row = new MVCViewGridRow(_grdNegotiationNoticesGrid, rowIdx, null);
            row.Controller = this;
            // Visibility is copied from the grid when the row is built, not tracked afterwards.
            row.IsVisible = _grdNegotiationNoticesGrid.IsVisible;

            MVCViewGridColumn noticeColumn = new MVCViewGridColumn(row, null);
            noticeColumn.Id = "grdNegotiationNoticesGrid_tdNegotiationRoundNoticeCol";
            noticeColumn.HeaderId = "grdNegotiationNoticesGrid_thNegotiationRoundNoticeCol";
            row.Columns.Add(noticeColumn);
            MVCViewLink noticeLink = new MVCViewLink(null);
            noticeLink.Controller = this;
            noticeLink.Id = string.Format("lnkNegotiationRoundNotice_{0}", rowIdx);
            noticeLink.ParentElement = noticeColumn;
            // The notice's unique identifier is both the link text and the notice argument of the
            // redirect.
            noticeLink.Text = item.Value.UniqueIdentifier;
            // Always false, so the notice view opens in the same window.
            noticeLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // Redirects to NegotiationRoundNoticeView's Index with the notice, plus the model's
            // current url and page name as the prevCtxUrl and prevCtxLbl arguments.
            noticeLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "NegotiationRoundNoticeView",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument() { Name = "notice", Value = item.Value.UniqueIdentifier },
                    new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                    new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }
                })
            });
            // Applies the service action configuration for the link's target action,
            // NegotiationRoundNoticeView.Index, to the link.
            GetServiceActionConfiguration(new List<string>() { "NegotiationRoundNoticeView.Index" }, noticeLink);
            noticeColumn.Elements.Add(noticeLink);

            MVCViewGridColumn referenceColumn = new MVCViewGridColumn(row, null);
            referenceColumn.Id = "grdNegotiationNoticesGrid_tdReferenceCol";
            referenceColumn.HeaderId = "grdNegotiationNoticesGrid_thReferenceCol";
            row.Columns.Add(referenceColumn);
            // The reference is shown as plain text, without a link.
            MVCViewSpan referenceSpan = new MVCViewSpan(null);
            referenceSpan.Controller = this;
            referenceSpan.Id = string.Format("spnReference_{0}", rowIdx);
            referenceSpan.ParentElement = referenceColumn;
            referenceSpan.Text = item.Value.Reference;
            referenceColumn.Elements.Add(referenceSpan);

            return row;
        }

        /// <summary>
        /// Separator line under the grid, styled with the ModalSeparator class.
        /// </summary>
        public virtual void InitializeNegotiationNoticesLine2Element()
        {
            if (_divNegotiationNoticesLine2 == null)
            {
                _divNegotiationNoticesLine2 = new MVCViewDiv(null);
                _divNegotiationNoticesLine2.Controller = this;
                _divNegotiationNoticesLine2.Id = "divNegotiationNoticesLine2";
                _divNegotiationNoticesLine2.ParentElement = _frmMainForm;
                _divNegotiationNoticesLine2.CssClass = "ModalSeparator";
                ViewData["divNegotiationNoticesLine2"] = _divNegotiationNoticesLine2;
            }
        }

        /// <summary>
        /// The base elements come first, then the main form, which builds the grid and the line;
        /// OnAfterInitializeElements runs only once all of them exist.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Opens the dialog on the widget's full list of notices.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // Checked before anything else, since building the grid reads the model's notice list.
            if (Model == null)
            {
                return CloseModal();
            }
            // Kept when a failed check meets an Ajax request, which gets no view.
            ActionResult result = new EmptyResult();
            // Credits are checked under the key ListNegotiationNoticesViewSupport.Index.
            if (HasCreditsToPerformAction("ListNegotiationNoticesViewSupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after meta action runs whatever IndexInternal did; only the credit
                    // charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // The charged key joins ScreenCode and the action:
                        // BusinessLine.Tendering.ListNegotiationNoticesView.ListNegotiationNoticesViewSupport.Index.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ListNegotiationNoticesViewSupport.Index"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // The failed meta action's message is added; a normal request gets the view
                    // with its elements built, so the message can be shown, while an Ajax one gets
                    // the empty result.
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
                // Insufficient credits end the same way: a message, then the view for a normal
                // request and the empty result for an Ajax one.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Elements are built before the view actions are initialized, and both happen before the
        /// view renders.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Reported as true, marking the controller as a support controller.
        /// </summary>
        public override bool IsSupportController { get { return true; } }
    }
}
