// Stand-in for the product's own code: the generated controller of the negotiations deletion dialog of the buyer work area, which the
// first commit does not hold (its concrete controller, view and authorization attribute are there). Written from them and from its
// opener: it works on the buyer work area's model (the view's and the attribute's), opens with View (the work area's delete link), lists
// the model's negotiation requests in draft state (the link is offered only while there is one) with a box to select each, the selection
// going to the model's SelectedNegotiationsForDeletion, which the controller's DeleteNegotiationsRequests reads; Cancel closes it. Its
// elements are the five the view reads; its actions' shape (the model missing closes the dialog, the credits check, the before and after
// meta actions) is that of the part's other generated support controllers, its grid that of the e-auction delete dialog.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Abstract controller for the draft negotiations deletion dialog, typed on BuyerWorkAreaModel.
    /// It builds the dialog's view elements and publishes each one in ViewData. It exposes three
    /// actions, View, DeleteNegotiationsRequests and Cancel. Each action hands its real work to a
    /// virtual Internal method, so a derived controller can replace that work without touching the
    /// guards around it.
    /// </summary>
    public abstract class DisplayNegotiationsSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerWorkAreaModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME feed both the AreaName and ControllerName overrides and
        /// the button triggers built below. Because of this, the routes the buttons call always
        /// match the names the controller reports.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        private const string CONTROLLER_NAME = "DisplayNegotiationsSupport";

        /// <summary>
        /// The view is named by an application-relative path under the BuyerWorkArea views folder.
        /// View(ViewName, Model) therefore loads that exact file rather than looking in a folder
        /// named after this controller.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerWorkArea/DisplayNegotiationsSupportView.aspx";

        /// <summary>
        /// Every element field starts null. Each initializer builds its element only while the
        /// field is still null, so repeated InitializeElements calls within one controller instance
        /// reuse the first objects and do not replace them.
        /// </summary>
        protected MVCViewSpan _spnDisplayNegotiationsTitle;
        protected MVCViewDiv _divDeleteNegotiationLineTop;
        protected MVCViewGrid _grdNegotiationsUnderEdition;
        protected MVCViewDiv _divDeleteNegotiationLineBottom;
        /// <summary>
        /// The container div is filled only inside InitializeNegotiationsRequestsButtonsElement.
        /// Until that method runs, both button fields stay null, so code that reads the buttons
        /// must run after InitializeElements.
        /// </summary>
        protected MVCViewDiv _divNegotiationsRequestsButtons;
        protected MVCViewButton _btnCancelNegotiationsDeletion;
        protected MVCViewButton _btnDeleteNegotiationsRequests;

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It is filled on the first call and the same
        /// list instance is handed back on every later call, so a caller that changes the list
        /// changes it for this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// ScreenCode is the prefix of the credit entries recorded by View and
        /// DeleteNegotiationsRequests. For View the entry becomes
        /// "BusinessLine.Tendering.DisplayNegotiations.DisplayNegotiationsSupport.View".
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.DisplayNegotiations"; } }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy fill: the only screen offered to the breadcrumb is the buyer work area.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
            }
            return availableScreenCodes;
        }

        public virtual void InitializeDisplayNegotiationsTitleElement()
        {
            if (_spnDisplayNegotiationsTitle == null)
            {
                // The title text comes from the resource sentence. The span is stored in ViewData
                // under the same key as its Id, the same pattern every initializer here uses so
                // the view can fetch each element by that id.
                _spnDisplayNegotiationsTitle = new MVCViewSpan(null);
                _spnDisplayNegotiationsTitle.Controller = this;
                _spnDisplayNegotiationsTitle.Id = "spnDisplayNegotiationsTitle";
                _spnDisplayNegotiationsTitle.Text = BusinessLineSentences.TenderingMessages.BuyerDossierDeleteNegotiationsText;
                ViewData["spnDisplayNegotiationsTitle"] = _spnDisplayNegotiationsTitle;
            }
        }

        public virtual void InitializeDeleteNegotiationLineTopElement()
        {
            if (_divDeleteNegotiationLineTop == null)
            {
                _divDeleteNegotiationLineTop = new MVCViewDiv(null);
                _divDeleteNegotiationLineTop.Controller = this;
                _divDeleteNegotiationLineTop.Id = "divDeleteNegotiationLineTop";
                // The top and bottom separator divs share the "ModalSeparator" class and differ
                // only in id, so together they frame the grid.
                _divDeleteNegotiationLineTop.CssClass = "ModalSeparator";
                ViewData["divDeleteNegotiationLineTop"] = _divDeleteNegotiationLineTop;
            }
        }

        public virtual void InitializeNegotiationsUnderEditionElement()
        {
            if (_grdNegotiationsUnderEdition == null)
            {
                _grdNegotiationsUnderEdition = new MVCViewGrid("BusinessLine.Tendering.DisplayNegotiations.grdNegotiationsUnderEdition");
                _grdNegotiationsUnderEdition.Controller = this;
                _grdNegotiationsUnderEdition.Id = "grdNegotiationsUnderEdition";
                // ValueNode is a delegate, so the grid reads the draft list whenever it evaluates
                // it. The rows creator set further down, however, receives
                // Model.NegotiationRequestListInDraftState at build time, so Model must be
                // non-null when this initializer runs. The actions below guarantee this by
                // returning early when Model is null.
                _grdNegotiationsUnderEdition.ValueNode = delegate { return Model.NegotiationRequestListInDraftState; };
                _grdNegotiationsUnderEdition.CssClass = "FenlalioGrid";
                _grdNegotiationsUnderEdition.TableCssClass = "FenlalioGrid";
                // Selection and multi-selection together let several rows be ticked at once. The
                // delete button's selection argument is built with MultiSelection set to true to
                // match.
                _grdNegotiationsUnderEdition.IsSelectable = true;
                _grdNegotiationsUnderEdition.IsMultiSelection = true;

                // The first header cell holds a select-all checkbox named after the grid. It has
                // empty text and a 5% width. Ordering is switched off here and on the other two
                // headers, so no column of this grid can be sorted.
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id = "grdNegotiationsUnderEdition_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                checkHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                MVCViewCheckBox headerCheckBox = new MVCViewCheckBox(null);
                headerCheckBox.Id = "grdNegotiationsUnderEdition_chkCheck";
                headerCheckBox.IsVisible = BooleanValueWrapper.TRUE;
                headerCheckBox.Name = "grdNegotiationsUnderEdition";
                headerCheckBox.IsChecked = false;
                headerCheckBox.InsideColumnHeader = true;
                headerCheckBox.HasSelectAll = true;
                checkHeaderColumn.CheckBox = headerCheckBox;
                _grdNegotiationsUnderEdition.HeaderColumns.Add(checkHeaderColumn);

                MVCViewGridHeaderColumn referenceHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DisplayNegotiations.tdNegotiationReferenceCol@");
                referenceHeaderColumn.Id = "grdNegotiationsUnderEdition_thNegotiationReferenceCol";
                referenceHeaderColumn.Text = new StringValueWrapper("Reference");
                referenceHeaderColumn.DisplayOrderBy = false;
                _grdNegotiationsUnderEdition.HeaderColumns.Add(referenceHeaderColumn);

                MVCViewGridHeaderColumn nameHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DisplayNegotiations.tdNegotiationNameCol@");
                nameHeaderColumn.Id = "grdNegotiationsUnderEdition_thNegotiationNameCol";
                nameHeaderColumn.Text = new StringValueWrapper("Name");
                nameHeaderColumn.DisplayOrderBy = false;
                _grdNegotiationsUnderEdition.HeaderColumns.Add(nameHeaderColumn);

                // CreateNegotiationsUnderEditionRow is wrapped as the row creator over the model's
                // draft list. The index it receives is what keeps each row's element ids distinct.
                MVCViewGridRowCreator<GetNegotiationRequestsByPPIQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<GetNegotiationRequestsByPPIQueryResultSetModelValueNode>(CreateNegotiationsUnderEditionRow);
                _grdNegotiationsUnderEdition.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetNegotiationRequestsByPPIQueryResultSetModelValueNode, GetNegotiationRequestsByPPIQueryResultSetModel>(Model.NegotiationRequestListInDraftState, rowCreator);
                ViewData["grdNegotiationsUnderEdition"] = _grdNegotiationsUnderEdition;
            }
        }

        private MVCViewGridRow CreateNegotiationsUnderEditionRow(int rowIdx, GetNegotiationRequestsByPPIQueryResultSetModelValueNode item)
        {
            // Builds one row with three cells. The first cell holds the row's checkbox and a
            // hidden field with the request's UniqueIdentifier. The second shows the reference and
            // the third shows the name.
            MVCViewGridRow row = new MVCViewGridRow(_grdNegotiationsUnderEdition, rowIdx, null);
            row.Controller = this;
            // The row's visibility is copied from the grid, so hiding the grid hides every row
            // with it.
            row.IsVisible = _grdNegotiationsUnderEdition.IsVisible;

            MVCViewGridColumn checkColumn = new MVCViewGridColumn(row, null);
            checkColumn.Id = "grdNegotiationsUnderEdition_tdCheck";
            checkColumn.HeaderId = "grdNegotiationsUnderEdition_thCheck";
            checkColumn.CssClass = "GridSelectionCell";
            row.Columns.Add(checkColumn);
            MVCViewCheckBox rowCheckBox = new MVCViewCheckBox(null);
            // Ids carry the row index; row 2, for example, gets
            // "grdNegotiationsUnderEdition_chkCheck_2". Name is the same for every row, so all the
            // row checkboxes form one group that the header's select-all works on.
            rowCheckBox.Id = string.Format("grdNegotiationsUnderEdition_chkCheck_{0}", rowIdx);
            rowCheckBox.IsVisible = BooleanValueWrapper.TRUE;
            rowCheckBox.Name = "grdNegotiationsUnderEdition_chkCheck";
            rowCheckBox.HasSelectAll = true;
            // The box starts ticked when the request's identifier is already in
            // SelectedNegotiationsForDeletion. This means a redraw after
            // DeleteNegotiationsRequests still shows the posted selection. UniqueIdentifier must
            // have a value here.
            rowCheckBox.IsChecked = Model.SelectedNegotiationsForDeletion.Contains(item.Value.UniqueIdentifier.Value);
            rowCheckBox.Controller = this;
            checkColumn.Elements.Add(rowCheckBox);
            // The hidden field holds each row's UniqueIdentifier beside its checkbox. This is the
            // same value checked against the model's selection when the box is drawn.
            MVCViewHidden rowValueHidden = new MVCViewHidden(null);
            rowValueHidden.Id = string.Format("grdNegotiationsUnderEdition_tdCheck_{0}_chkCheck_hdfRowValue", rowIdx);
            rowValueHidden.Name = "grdNegotiationsUnderEdition_hdfRowValue";
            rowValueHidden.Value = item.Value.UniqueIdentifier;
            rowValueHidden.Controller = this;
            checkColumn.Elements.Add(rowValueHidden);

            MVCViewGridColumn referenceColumn = new MVCViewGridColumn(row, null);
            referenceColumn.Id = "grdNegotiationsUnderEdition_tdNegotiationReferenceCol";
            referenceColumn.HeaderId = "grdNegotiationsUnderEdition_thNegotiationReferenceCol";
            row.Columns.Add(referenceColumn);
            MVCViewSpan referenceSpan = new MVCViewSpan(null);
            referenceSpan.Controller = this;
            referenceSpan.Id = string.Format("spnNegotiationReference_{0}", rowIdx);
            referenceSpan.ParentElement = referenceColumn;
            // The reference column shows UniqueIdentifier, the same value held by the row's hidden
            // field.
            referenceSpan.Text = item.Value.UniqueIdentifier;
            referenceColumn.Elements.Add(referenceSpan);

            MVCViewGridColumn nameColumn = new MVCViewGridColumn(row, null);
            nameColumn.Id = "grdNegotiationsUnderEdition_tdNegotiationNameCol";
            nameColumn.HeaderId = "grdNegotiationsUnderEdition_thNegotiationNameCol";
            row.Columns.Add(nameColumn);
            MVCViewSpan nameSpan = new MVCViewSpan(null);
            nameSpan.Controller = this;
            nameSpan.Id = string.Format("spnNegotiationName_{0}", rowIdx);
            nameSpan.ParentElement = nameColumn;
            // The name column shows the request's Name.
            nameSpan.Text = item.Value.Name;
            nameColumn.Elements.Add(nameSpan);

            return row;
        }

        public virtual void InitializeDeleteNegotiationLineBottomElement()
        {
            if (_divDeleteNegotiationLineBottom == null)
            {
                _divDeleteNegotiationLineBottom = new MVCViewDiv(null);
                _divDeleteNegotiationLineBottom.Controller = this;
                _divDeleteNegotiationLineBottom.Id = "divDeleteNegotiationLineBottom";
                _divDeleteNegotiationLineBottom.CssClass = "ModalSeparator";
                ViewData["divDeleteNegotiationLineBottom"] = _divDeleteNegotiationLineBottom;
            }
        }

        public virtual void InitializeNegotiationsRequestsButtonsElement()
        {
            if (_divNegotiationsRequestsButtons == null)
            {
                _divNegotiationsRequestsButtons = new MVCViewDiv(null);
                _divNegotiationsRequestsButtons.Controller = this;
                _divNegotiationsRequestsButtons.Id = "divNegotiationsRequestsButtons";
                _divNegotiationsRequestsButtons.CssClass = "FenlalioButtonLine";
                // ChildElements must exist before the two buttons are added to it below.
                _divNegotiationsRequestsButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                StringValueWrapper cancelText = new StringValueWrapper("Cancel");
                _btnCancelNegotiationsDeletion = new MVCViewButton("BusinessLine.Tendering.DisplayNegotiations.btnCancel");
                _btnCancelNegotiationsDeletion.Controller = this;
                _btnCancelNegotiationsDeletion.Id = "btnCancel";
                _btnCancelNegotiationsDeletion.CssClass = "FenlalioBlueButton HeaderUnderline";
                _btnCancelNegotiationsDeletion.ParentElement = _divNegotiationsRequestsButtons;
                _btnCancelNegotiationsDeletion.HelpText = cancelText;
                _btnCancelNegotiationsDeletion.Title = cancelText;
                _btnCancelNegotiationsDeletion.Text = cancelText;
                // Cancel calls the Cancel action by Ajax GET with no arguments, and the form is
                // blocked while the call runs.
                MVCViewElementCallActionTrigger cancelTrigger = new MVCViewElementCallActionTrigger();
                cancelTrigger.AreaName = AREA_NAME;
                cancelTrigger.ControllerName = CONTROLLER_NAME;
                cancelTrigger.ActionName = "Cancel";
                cancelTrigger.UseAjax = true;
                cancelTrigger.BlockForm = true;
                cancelTrigger.Method = HttpVerbs.Get;
                _btnCancelNegotiationsDeletion.OnClick.Add(cancelTrigger);
                // The button's service action configuration is looked up under
                // "DisplayNegotiationsSupport.Cancel", the same key pattern the credit checks use.
                GetServiceActionConfiguration(new List<string>() { "DisplayNegotiationsSupport.Cancel" }, _btnCancelNegotiationsDeletion);
                _divNegotiationsRequestsButtons.ChildElements.Add(_btnCancelNegotiationsDeletion);

                StringValueWrapper deleteText = new StringValueWrapper("Delete");
                _btnDeleteNegotiationsRequests = new MVCViewButton("BusinessLine.Tendering.DisplayNegotiations.btnDeleteNegotiationsRequests");
                _btnDeleteNegotiationsRequests.Controller = this;
                _btnDeleteNegotiationsRequests.Id = "btnDeleteNegotiationsRequests";
                _btnDeleteNegotiationsRequests.CssClass = "ModalDialogBlueButton";
                _btnDeleteNegotiationsRequests.ParentElement = _divNegotiationsRequestsButtons;
                _btnDeleteNegotiationsRequests.HelpText = deleteText;
                _btnDeleteNegotiationsRequests.Title = deleteText;
                _btnDeleteNegotiationsRequests.Text = deleteText;
                MVCViewElementCallActionTrigger deleteTrigger = new MVCViewElementCallActionTrigger();
                deleteTrigger.AreaName = AREA_NAME;
                deleteTrigger.ControllerName = CONTROLLER_NAME;
                deleteTrigger.ActionName = "DeleteNegotiationsRequests";
                deleteTrigger.UseAjax = true;
                deleteTrigger.BlockForm = true;
                // Delete posts rather than gets, matching the Post-only attribute on
                // DeleteNegotiationsRequests.
                deleteTrigger.Method = HttpVerbs.Post;
                // The only argument, grdNegotiationsUnderEditionSelection, carries the grid's
                // selection, found by the id GetId returns for the grid. Its name must match the
                // parameter of DeleteNegotiationsRequests, so renaming one means renaming the
                // other.
                deleteTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "grdNegotiationsUnderEditionSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdNegotiationsUnderEdition"), MultiSelection = true } } });
                _btnDeleteNegotiationsRequests.OnClick.Add(deleteTrigger);
                GetServiceActionConfiguration(new List<string>() { "DisplayNegotiationsSupport.DeleteNegotiationsRequests" }, _btnDeleteNegotiationsRequests);
                _divNegotiationsRequestsButtons.ChildElements.Add(_btnDeleteNegotiationsRequests);

                ViewData["divNegotiationsRequestsButtons"] = _divNegotiationsRequestsButtons;
            }
        }

        public override void InitializeElements()
        {
            // The base elements are built first, then this dialog's elements in page order, and
            // OnAfterInitializeElements runs last so an override of it finds every element already
            // built.
            base.InitializeElements();
            InitializeDisplayNegotiationsTitleElement();
            InitializeDeleteNegotiationLineTopElement();
            // The grid initializer reads Model, so InitializeElements must only run once Model is
            // known to be non-null.
            InitializeNegotiationsUnderEditionElement();
            InitializeDeleteNegotiationLineBottomElement();
            InitializeNegotiationsRequestsButtonsElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Opens the dialog on the work area's negotiation requests in draft state.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View()
        {
            // A missing model closes the dialog before anything reads Model; the grid initializer
            // would otherwise fail on a null Model.
            if (Model == null)
            {
                return CloseModal();
            }
            // The result starts as EmptyResult. An Ajax request that fails the credits check or
            // the before meta action therefore gets an empty response, with only the message that
            // was added.
            ActionResult result = new EmptyResult();
            // The order is: credits check, then before meta action, then ViewInternal, then after
            // meta action. The view credit is recorded only when IsActionSuccesful holds after all
            // of these.
            if (HasCreditsToPerformAction("DisplayNegotiationsSupport.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".DisplayNegotiationsSupport.View"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    // For a non-Ajax request the dialog is still drawn, so the failure message has
                    // a page to appear on.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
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
        /// ViewInternal builds the elements and the view actions, then renders the dialog on the
        /// current model.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Cancels the negotiation requests selected in the grid (its selection becomes the model's).
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        [DisplayNegotiationsSupportDeleteNegotiationsRequestsAuthorization]
        public ActionResult DeleteNegotiationsRequests(string grdNegotiationsUnderEditionSelection)
        {
            if (Model == null)
            {
                return CloseModal();
            }
            // The posted selection is copied into the model before the credits and meta checks. It
            // therefore stays in the model even when those checks stop the action.
            Model.SelectedNegotiationsForDeletion.SetValueFromSelectionList(ParseGridSelection(grdNegotiationsUnderEditionSelection));
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("DisplayNegotiationsSupport.DeleteNegotiationsRequests"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteNegotiationsRequests"))
                {
                    result = DeleteNegotiationsRequestsInternal();
                    ExecuteAfterActionMetaAction("DeleteNegotiationsRequests");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".DisplayNegotiationsSupport.DeleteNegotiationsRequests"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Unlike View, a failure here draws nothing even for a non-Ajax request: the
                    // result stays EmptyResult and only the message is added.
                    AddExecuteBeforeActionFailedMessage("DeleteNegotiationsRequests");
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
            }
            return result;
        }

        /// <summary>
        /// By default this only redraws the dialog, with the boxes ticked from the model's
        /// selection. It is virtual, so a derived controller can replace it.
        /// </summary>
        protected virtual ActionResult DeleteNegotiationsRequestsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Closes the dialog.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel has no credits check and records no credit; only the before and after meta
            // actions run around it.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("Cancel"))
            {
                result = CancelInternal();
                ExecuteAfterActionMetaAction("Cancel");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Cancel");
            }
            return result;
        }

        protected virtual ActionResult CancelInternal()
        {
            // Closing the dialog is the same result the actions return when Model is missing.
            return CloseModal();
        }

        /// <summary>
        /// Marks this controller as a support controller, the kind that serves the dialog rather
        /// than a screen of its own.
        /// </summary>
        public override bool IsSupportController { get { return true; } }
    }
}
