/*
 * Builds and serves a modal dialog that lists the e-auction requests in
 * Model.EAuctionsForModalDialog in a multi-select grid, with Cancel and Delete buttons beneath it.
 * InitializeElements starts a chain of lazy initializers: the form builds the grid container and
 * the button div, the container builds the grid, and the button div builds both buttons. Each
 * initializer checks its element field for null first, so repeated calls within a request reuse
 * the same tree. Grid rows are produced per item by CreateDeleteEAuctionsGridRow, which calls one
 * initializer per cell. Every action goes through ExecuteBeforeActionMetaAction and
 * ExecuteAfterActionMetaAction, and the grid selection posted by Delete is parsed into
 * Model.SelectedIds, which also decides which row checkboxes render checked.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Exceptions.Security;
using Fenlalio.CommonLibrary.Common.Navigation;
using Fenlalio.CommonLibrary.Security.Models;
using Fenlalio.CommonLibrary.Common.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.Security;
using AlneDex.BusinessItemLibrary.MetaModel;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.CommonBusiness.Mvc.ReferenceData.Models;
using AlneDex.CommonBusiness.Mvc.Tendering.Models;

using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;



using Fenlalio.CommonLibrary.MetaModels.Core;

using Fenlalio.Translator.Services.Contracts.Data;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Data;









using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.DataSheetManager;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Documents;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using Fenlalio.ReferenceData.Mvc.Search;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.CommonBusiness.Mvc.Document;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class DeleteEAuctionsSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetAuctionModel>
    {

        // Constants

        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Controller name placed in every call-action trigger built below, together with
        /// AREA_NAME. Triggers are routed by these strings, so renaming the controller class
        /// without changing this constant sends every sort, redirect, cancel and delete request to
        /// a controller that no longer exists under that name.
        /// </summary>
        private const string CONTROLLER_NAME = "DeleteEAuctionsSupportViewSupport";
        /// <summary>
        /// Virtual path of the view that Edit, DeleteEAuctions and the failed-precondition branches
        /// render through ViewName. The view reads the element tree from ViewData, so the page at
        /// this path and the ids assigned below have to agree.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/WidgetAuction/DeleteEAuctionsSupportViewSupportView.aspx";
        // Elements
        protected MVCViewForm _frmDeleteEAuctionsForm;
        /// <summary>
        /// Element fields shared by the lazy initializers. A null field means "not built yet" and
        /// the matching Initialize method fills it, so child initializers can read their parent's
        /// field to set ParentElement only after that parent has been assigned.
        /// </summary>
        protected MVCViewDiv _divDeleteEAuctionsGridContainer;
        /// <summary>
        /// Built once per controller instance by InitializeDeleteEAuctionsGridElement;
        /// CreateDeleteEAuctionsGridRow reads this field for every row, both as the row's owner and
        /// to copy the grid's visibility onto the row.
        /// </summary>
        protected MVCViewGrid _grdDeleteEAuctionsGrid;
        protected MVCViewDiv _divDeleteEAuctionsButtons;
        protected MVCViewButton _btnDeleteEAuctionsCancelButton;
        protected MVCViewButton _btnDeleteEAuctionsDeleteButton;
        /// <summary>
        /// Lazily created cache for BreadCrumbAvailabledScreenCodes; null until the first call.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Fixed release name reported to the base controller, independent of area and controller.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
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
        /// Screen code identifying this dialog; the grid and button constructors below use it as
        /// the prefix of their own codes, such as the prefix plus ".grdDeleteEAuctionsGrid".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.DeleteEAuctionsSupportView";
            }
        }


        /// <summary>
        /// Builds the list on the first call with a single screen code and returns that same
        /// instance afterwards. Because the cached list is returned by reference, anything a caller
        /// adds to or removes from it remains for every later call on this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((availableScreenCodes == null)) {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.WidgetAuction");
            }
            return availableScreenCodes;
        }

        #region Specific Implementations

        /// <summary>
        /// Returns true unconditionally, for every action of this controller and every request,
        /// regardless of the model or the user.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #endregion

        #region Initialize step #2 - Elements

        /// <summary>
        /// Root of the element tree. The form field is assigned before the child initializers run,
        /// because the grid container and button div set their ParentElement from
        /// _frmDeleteEAuctionsForm; calling those child initializers directly before this method
        /// leaves their parent null.
        /// </summary>
        public virtual void InitializeDeleteEAuctionsFormElement()
        {
            if (_frmDeleteEAuctionsForm == null)
            {
                _frmDeleteEAuctionsForm = new MVCViewForm(null);
                _frmDeleteEAuctionsForm.Controller = this;
                _frmDeleteEAuctionsForm.Id = "frmDeleteEAuctionsForm";

                // The collection must exist before the child Add calls below; the children are
                // appended in build order, grid container first and buttons second, which is also
                // the order they are held in.
                _frmDeleteEAuctionsForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initializers run before each Add because the field is null until its initializer
                // fills it; adding first would insert null into the child collection.
                InitializeDeleteEAuctionsGridContainerElement();
                _frmDeleteEAuctionsForm.ChildElements.Add(_divDeleteEAuctionsGridContainer);
      
                InitializeDeleteEAuctionsButtonsElement();
                _frmDeleteEAuctionsForm.ChildElements.Add(_divDeleteEAuctionsButtons);

                // Publishes the finished form, with its children already attached, under the key
                // the view looks up; stored only when the form is first built in this instance.
                ViewData["frmDeleteEAuctionsForm"] = _frmDeleteEAuctionsForm;
      
      
            }
        }

        /// <summary>
        /// Wraps the grid. Like the form, the container field is set before
        /// InitializeDeleteEAuctionsGridElement runs, so the grid can take the container as its
        /// ParentElement.
        /// </summary>
        public virtual void InitializeDeleteEAuctionsGridContainerElement()
        {
            if (_divDeleteEAuctionsGridContainer == null)
            {
                _divDeleteEAuctionsGridContainer = new MVCViewDiv(null);
                _divDeleteEAuctionsGridContainer.Controller = this;
                _divDeleteEAuctionsGridContainer.Id = "divDeleteEAuctionsGridContainer";

                // Reads the form field at this moment; when this initializer is reached through
                // the form, that field is already set.
                _divDeleteEAuctionsGridContainer.ParentElement = _frmDeleteEAuctionsForm;

                _divDeleteEAuctionsGridContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDeleteEAuctionsGridElement();
                _divDeleteEAuctionsGridContainer.ChildElements.Add(_grdDeleteEAuctionsGrid);
      
      
            }
        }

        /// <summary>
        /// Builds the multi-select grid: a checkbox column with a select-all header checkbox, then
        /// eight header columns, each with an order-by button that calls DeleteEAuctionsGridOrderBy
        /// over AJAX, then a row creator bound to Model.EAuctionsForModalDialog. Header columns are
        /// added in the same order that CreateDeleteEAuctionsGridRow adds cells, and each cell's
        /// HeaderId must match a header Id here.
        /// </summary>
        public virtual void InitializeDeleteEAuctionsGridElement()
        {
            if (_grdDeleteEAuctionsGrid == null)
            {
                MVCViewGridHeaderColumn checkHeaderColumn;
                MVCViewCheckBox headerCheckBox;
                MVCViewGridHeaderColumn referenceHeaderColumn;
                MVCViewElementCallActionTrigger referenceOrderByTrigger;
                MVCViewGridHeaderColumn createdDateHeaderColumn;
                MVCViewElementCallActionTrigger createdDateOrderByTrigger;
                MVCViewGridHeaderColumn publishedDateHeaderColumn;
                MVCViewElementCallActionTrigger publishedDateOrderByTrigger;
                MVCViewGridHeaderColumn startDateHeaderColumn;
                MVCViewElementCallActionTrigger startDateOrderByTrigger;
                MVCViewGridHeaderColumn endDateHeaderColumn;
                MVCViewElementCallActionTrigger endDateOrderByTrigger;
                MVCViewGridHeaderColumn typeVersionHeaderColumn;
                MVCViewElementCallActionTrigger typeVersionOrderByTrigger;
                MVCViewGridHeaderColumn requestStateHeaderColumn;
                MVCViewElementCallActionTrigger requestStateOrderByTrigger;
                MVCViewGridHeaderColumn stateHeaderColumn;
                MVCViewElementCallActionTrigger stateOrderByTrigger;
                MVCViewGridRowCreator<EAuctionRequestTemplateModelValueNode> rowCreator = null;
                Func<INode> gridValueNode = null;
                
                
                _grdDeleteEAuctionsGrid = new MVCViewGrid("BusinessLine.Tendering.DeleteEAuctionsSupportView.grdDeleteEAuctionsGrid");
                _grdDeleteEAuctionsGrid.Controller = this;
                _grdDeleteEAuctionsGrid.Id = "grdDeleteEAuctionsGrid";
                // The value node is supplied as a delegate, so Model.EAuctionsForModalDialog is
                // read each time the grid asks for its node rather than fixed when the grid is
                // built.
                _grdDeleteEAuctionsGrid.ValueNode = (gridValueNode ?? (gridValueNode = delegate { return Model.EAuctionsForModalDialog; }));
                _grdDeleteEAuctionsGrid.CssClass = "FenlalioGrid";

                _grdDeleteEAuctionsGrid.ParentElement = _divDeleteEAuctionsGridContainer;
                _grdDeleteEAuctionsGrid.HelpText = new StringValueWrapper("");
                _grdDeleteEAuctionsGrid.Title = new StringValueWrapper("");
                _grdDeleteEAuctionsGrid.TableCssClass = "FenlalioGrid";
                // Both selection flags are set together; the selection arguments built below also
                // pass MultiSelection = true, so the client sends every checked row and not just
                // one.
                _grdDeleteEAuctionsGrid.IsSelectable = true;
                _grdDeleteEAuctionsGrid.IsMultiSelection = true;




                // Selection column; it has no sort button (DisplayOrderBy false) and holds the
                // select-all checkbox created next.
                checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id = "grdDeleteEAuctionsGrid_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                checkHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");

                _grdDeleteEAuctionsGrid.HeaderColumns.Add(checkHeaderColumn);

                // Header checkbox shares its Name with the grid id and has HasSelectAll set, tying
                // it to the per-row checkboxes created in CreateDeleteEAuctionsGridRow, which also
                // set HasSelectAll.
                headerCheckBox = new MVCViewCheckBox(null);
                headerCheckBox.Id = "grdDeleteEAuctionsGrid_chkCheck";
                headerCheckBox.IsVisible = BooleanValueWrapper.TRUE;
                headerCheckBox.Name = "grdDeleteEAuctionsGrid";
                headerCheckBox.IsChecked = false;
                headerCheckBox.InsideColumnHeader = true;
                headerCheckBox.HasSelectAll = true;

                checkHeaderColumn.CheckBox = headerCheckBox;

                // First of seven sortable columns built with the same pattern: create the header,
                // attach an order-by button, pick its CSS class from the current sort order, then
                // attach an AJAX trigger that sends a column id literal plus the grid selection to
                // DeleteEAuctionsGridOrderBy.
                referenceHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteEAuctionsSupportView.tdEAuctionReferenceCol@");
                referenceHeaderColumn.Id = "grdDeleteEAuctionsGrid_thEAuctionReferenceCol";
                referenceHeaderColumn.Text = new StringValueWrapper("Reference");
                referenceHeaderColumn.DisplayOrderBy = true;
                referenceHeaderColumn.OrderByButton = new MVCViewButton(null);
                referenceHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                // The button class comes from Model.DeleteEAuctionsGridSortOrder alone: "ASC"
                // gives OrderByButtonASC, "DESC" gives OrderByButtonDESC, and a null node, a node
                // with no value, or any other text keeps the plain OrderByButton class. The
                // comparison is an exact, case-sensitive string Equals, so "asc" falls through to
                // the plain class.
                if (Model.DeleteEAuctionsGridSortOrder != null && Model.DeleteEAuctionsGridSortOrder.HasValue)
                {
                    if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("ASC"))
                    {
                        referenceHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("DESC"))
                    {
                        referenceHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                referenceHeaderColumn.OrderByButton.Controller = this;
                referenceHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                // Sorting runs as an AJAX GET to DeleteEAuctionsGridOrderBy in this same area and
                // controller.
                referenceOrderByTrigger = new MVCViewElementCallActionTrigger();
                referenceOrderByTrigger.AreaName = AREA_NAME;
                referenceOrderByTrigger.ControllerName = CONTROLLER_NAME;
                referenceOrderByTrigger.ActionName = "DeleteEAuctionsGridOrderBy";
                referenceOrderByTrigger.UseAjax = true;

                // Two arguments: columnId is the literal "EAuctionReferenceCol", and
                // grdDeleteEAuctionsGridSelection is read from the grid on the client, so the rows
                // checked at the moment of sorting travel with the request. The literal column ids
                // differ per column and must match what DeleteEAuctionsGridOrderByInternal
                // expects.
                referenceOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "EAuctionReferenceCol" } }, new MVCViewArgument() { Name = "grdDeleteEAuctionsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdDeleteEAuctionsGrid"), MultiSelection = true } }});
                referenceHeaderColumn.OrderByButton.OnClick.Add(referenceOrderByTrigger);

                _grdDeleteEAuctionsGrid.HeaderColumns.Add(referenceHeaderColumn);

                createdDateHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteEAuctionsSupportView.tdEAuctionCreatedDateCol@");
                createdDateHeaderColumn.Id = "grdDeleteEAuctionsGrid_thEAuctionCreatedDateCol";
                createdDateHeaderColumn.Text = new StringValueWrapper("Creation Date");
                createdDateHeaderColumn.DisplayOrderBy = true;
                createdDateHeaderColumn.OrderByButton = new MVCViewButton(null);
                createdDateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                if (Model.DeleteEAuctionsGridSortOrder != null && Model.DeleteEAuctionsGridSortOrder.HasValue)
                {
                    if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("ASC"))
                    {
                        createdDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("DESC"))
                    {
                        createdDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                createdDateHeaderColumn.OrderByButton.Controller = this;
                createdDateHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                createdDateOrderByTrigger = new MVCViewElementCallActionTrigger();
                createdDateOrderByTrigger.AreaName = AREA_NAME;
                createdDateOrderByTrigger.ControllerName = CONTROLLER_NAME;
                createdDateOrderByTrigger.ActionName = "DeleteEAuctionsGridOrderBy";
                createdDateOrderByTrigger.UseAjax = true;

                createdDateOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "EAuctionCreatedDateCol" } }, new MVCViewArgument() { Name = "grdDeleteEAuctionsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdDeleteEAuctionsGrid"), MultiSelection = true } }});
                createdDateHeaderColumn.OrderByButton.OnClick.Add(createdDateOrderByTrigger);

                _grdDeleteEAuctionsGrid.HeaderColumns.Add(createdDateHeaderColumn);

                publishedDateHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteEAuctionsSupportView.tdEAuctionPublishedDateCol@");
                publishedDateHeaderColumn.Id = "grdDeleteEAuctionsGrid_thEAuctionPublishedDateCol";
                publishedDateHeaderColumn.Text = new StringValueWrapper("Publish Date");
                publishedDateHeaderColumn.DisplayOrderBy = true;
                publishedDateHeaderColumn.OrderByButton = new MVCViewButton(null);
                publishedDateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                if (Model.DeleteEAuctionsGridSortOrder != null && Model.DeleteEAuctionsGridSortOrder.HasValue)
                {
                    if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("ASC"))
                    {
                        publishedDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("DESC"))
                    {
                        publishedDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                publishedDateHeaderColumn.OrderByButton.Controller = this;
                publishedDateHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                publishedDateOrderByTrigger = new MVCViewElementCallActionTrigger();
                publishedDateOrderByTrigger.AreaName = AREA_NAME;
                publishedDateOrderByTrigger.ControllerName = CONTROLLER_NAME;
                publishedDateOrderByTrigger.ActionName = "DeleteEAuctionsGridOrderBy";
                publishedDateOrderByTrigger.UseAjax = true;

                publishedDateOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "EAuctionPublishedDateCol" } }, new MVCViewArgument() { Name = "grdDeleteEAuctionsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdDeleteEAuctionsGrid"), MultiSelection = true } }});
                publishedDateHeaderColumn.OrderByButton.OnClick.Add(publishedDateOrderByTrigger);

                _grdDeleteEAuctionsGrid.HeaderColumns.Add(publishedDateHeaderColumn);

                startDateHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteEAuctionsSupportView.tdEAuctionStartDateCol@");
                startDateHeaderColumn.Id = "grdDeleteEAuctionsGrid_thEAuctionStartDateCol";
                startDateHeaderColumn.Text = new StringValueWrapper("Start date");
                startDateHeaderColumn.DisplayOrderBy = true;
                startDateHeaderColumn.OrderByButton = new MVCViewButton(null);
                startDateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                if (Model.DeleteEAuctionsGridSortOrder != null && Model.DeleteEAuctionsGridSortOrder.HasValue)
                {
                    if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("ASC"))
                    {
                        startDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("DESC"))
                    {
                        startDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                startDateHeaderColumn.OrderByButton.Controller = this;
                startDateHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                startDateOrderByTrigger = new MVCViewElementCallActionTrigger();
                startDateOrderByTrigger.AreaName = AREA_NAME;
                startDateOrderByTrigger.ControllerName = CONTROLLER_NAME;
                startDateOrderByTrigger.ActionName = "DeleteEAuctionsGridOrderBy";
                startDateOrderByTrigger.UseAjax = true;

                startDateOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "EAuctionStartDateCol" } }, new MVCViewArgument() { Name = "grdDeleteEAuctionsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdDeleteEAuctionsGrid"), MultiSelection = true } }});
                startDateHeaderColumn.OrderByButton.OnClick.Add(startDateOrderByTrigger);

                _grdDeleteEAuctionsGrid.HeaderColumns.Add(startDateHeaderColumn);

                endDateHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteEAuctionsSupportView.tdEAuctionEndDateCol@");
                endDateHeaderColumn.Id = "grdDeleteEAuctionsGrid_thEAuctionEndDateCol";
                endDateHeaderColumn.Text = new StringValueWrapper("End date");
                endDateHeaderColumn.DisplayOrderBy = true;
                endDateHeaderColumn.OrderByButton = new MVCViewButton(null);
                endDateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                if (Model.DeleteEAuctionsGridSortOrder != null && Model.DeleteEAuctionsGridSortOrder.HasValue)
                {
                    if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("ASC"))
                    {
                        endDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("DESC"))
                    {
                        endDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                endDateHeaderColumn.OrderByButton.Controller = this;
                endDateHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                endDateOrderByTrigger = new MVCViewElementCallActionTrigger();
                endDateOrderByTrigger.AreaName = AREA_NAME;
                endDateOrderByTrigger.ControllerName = CONTROLLER_NAME;
                endDateOrderByTrigger.ActionName = "DeleteEAuctionsGridOrderBy";
                endDateOrderByTrigger.UseAjax = true;

                endDateOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "EAuctionEndDateCol" } }, new MVCViewArgument() { Name = "grdDeleteEAuctionsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdDeleteEAuctionsGrid"), MultiSelection = true } }});
                endDateHeaderColumn.OrderByButton.OnClick.Add(endDateOrderByTrigger);

                _grdDeleteEAuctionsGrid.HeaderColumns.Add(endDateHeaderColumn);

                typeVersionHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteEAuctionsSupportView.tdEAuctionTypeVersionCol@");
                typeVersionHeaderColumn.Id = "grdDeleteEAuctionsGrid_thEAuctionTypeVersionCol";
                typeVersionHeaderColumn.Text = new StringValueWrapper("Type/Version");
                typeVersionHeaderColumn.DisplayOrderBy = true;
                typeVersionHeaderColumn.OrderByButton = new MVCViewButton(null);
                typeVersionHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                if (Model.DeleteEAuctionsGridSortOrder != null && Model.DeleteEAuctionsGridSortOrder.HasValue)
                {
                    if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("ASC"))
                    {
                        typeVersionHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("DESC"))
                    {
                        typeVersionHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                typeVersionHeaderColumn.OrderByButton.Controller = this;
                typeVersionHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                typeVersionOrderByTrigger = new MVCViewElementCallActionTrigger();
                typeVersionOrderByTrigger.AreaName = AREA_NAME;
                typeVersionOrderByTrigger.ControllerName = CONTROLLER_NAME;
                typeVersionOrderByTrigger.ActionName = "DeleteEAuctionsGridOrderBy";
                typeVersionOrderByTrigger.UseAjax = true;

                typeVersionOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "EAuctionTypeVersionCol" } }, new MVCViewArgument() { Name = "grdDeleteEAuctionsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdDeleteEAuctionsGrid"), MultiSelection = true } }});
                typeVersionHeaderColumn.OrderByButton.OnClick.Add(typeVersionOrderByTrigger);

                _grdDeleteEAuctionsGrid.HeaderColumns.Add(typeVersionHeaderColumn);

                requestStateHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteEAuctionsSupportView.tdRequestStateCol@");
                requestStateHeaderColumn.Id = "grdDeleteEAuctionsGrid_thRequestStateCol";
                requestStateHeaderColumn.Text = new StringValueWrapper("RequestState");
                // Visibility is a delegate evaluated when asked: the column shows only when
                // Model.IsBuyer.Value equals true. object.Equals returns false for a null value,
                // so an IsBuyer with no value hides the column. The row cells use the same rule,
                // so header and cells hide together.
                requestStateHeaderColumn.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.IsBuyer.Value, true));
                requestStateHeaderColumn.DisplayOrderBy = true;
                requestStateHeaderColumn.OrderByButton = new MVCViewButton(null);
                requestStateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                if (Model.DeleteEAuctionsGridSortOrder != null && Model.DeleteEAuctionsGridSortOrder.HasValue)
                {
                    if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("ASC"))
                    {
                        requestStateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("DESC"))
                    {
                        requestStateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                requestStateHeaderColumn.OrderByButton.Controller = this;
                requestStateHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                requestStateOrderByTrigger = new MVCViewElementCallActionTrigger();
                requestStateOrderByTrigger.AreaName = AREA_NAME;
                requestStateOrderByTrigger.ControllerName = CONTROLLER_NAME;
                requestStateOrderByTrigger.ActionName = "DeleteEAuctionsGridOrderBy";
                requestStateOrderByTrigger.UseAjax = true;

                requestStateOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "RequestStateCol" } }, new MVCViewArgument() { Name = "grdDeleteEAuctionsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdDeleteEAuctionsGrid"), MultiSelection = true } }});
                requestStateHeaderColumn.OrderByButton.OnClick.Add(requestStateOrderByTrigger);

                _grdDeleteEAuctionsGrid.HeaderColumns.Add(requestStateHeaderColumn);

                stateHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteEAuctionsSupportView.tdEAuctionStateCol@");
                stateHeaderColumn.Id = "grdDeleteEAuctionsGrid_thEAuctionStateCol";
                stateHeaderColumn.Text = new StringValueWrapper("State");
                stateHeaderColumn.DisplayOrderBy = true;
                stateHeaderColumn.OrderByButton = new MVCViewButton(null);
                stateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                if (Model.DeleteEAuctionsGridSortOrder != null && Model.DeleteEAuctionsGridSortOrder.HasValue)
                {
                    if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("ASC"))
                    {
                        stateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.DeleteEAuctionsGridSortOrder.Value.Equals("DESC"))
                    {
                        stateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                stateHeaderColumn.OrderByButton.Controller = this;
                stateHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                stateOrderByTrigger = new MVCViewElementCallActionTrigger();
                stateOrderByTrigger.AreaName = AREA_NAME;
                stateOrderByTrigger.ControllerName = CONTROLLER_NAME;
                stateOrderByTrigger.ActionName = "DeleteEAuctionsGridOrderBy";
                stateOrderByTrigger.UseAjax = true;

                stateOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "EAuctionStateCol" } }, new MVCViewArgument() { Name = "grdDeleteEAuctionsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdDeleteEAuctionsGrid"), MultiSelection = true } }});
                stateHeaderColumn.OrderByButton.OnClick.Add(stateOrderByTrigger);

                _grdDeleteEAuctionsGrid.HeaderColumns.Add(stateHeaderColumn);

                if (rowCreator == null) {
                    rowCreator = new MVCViewGridRowCreator<EAuctionRequestTemplateModelValueNode>(CreateDeleteEAuctionsGridRow);
                }
                // Model.EAuctionsForModalDialog is read here, when the grid is built, unlike the
                // ValueNode delegate; the rows creator receives that node and calls
                // CreateDeleteEAuctionsGridRow per item through rowCreator.
                _grdDeleteEAuctionsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EAuctionRequestTemplateModelValueNode, EAuctionRequestTemplateModel>(Model.EAuctionsForModalDialog, rowCreator);

                // Only when the collection node exists and is enabled, it is given an identifier
                // named after the grid id, tying the model node to the element named
                // grdDeleteEAuctionsGrid. A null or disabled node keeps whatever NodeId it had.
                if ((Model.EAuctionsForModalDialog != null) && Model.EAuctionsForModalDialog.IsEnabled)
                {
                    MVCViewElementNodeIdentifier gridNodeId = new MVCViewElementNodeIdentifier(Model.EAuctionsForModalDialog);
                    gridNodeId.Name = "grdDeleteEAuctionsGrid";
                    Model.EAuctionsForModalDialog.NodeId = gridNodeId;
                }
      
            }
        }

        /// <summary>
        /// Builds one grid row for one item: a selection cell with a checkbox and a hidden field
        /// carrying the item's UniqueIdentifier, then one cell per header column in header order.
        /// The state cell holds two elements, a link for buyers and a span for non-buyers, whose
        /// visibility rules decide which one shows. Row index is used only to make element ids
        /// unique.
        /// </summary>
        private MVCViewGridRow CreateDeleteEAuctionsGridRow(int rowIdxDeleteEAuctionsGrid, EAuctionRequestTemplateModelValueNode item)
        {
            MVCViewGridRow row = new MVCViewGridRow(_grdDeleteEAuctionsGrid, rowIdxDeleteEAuctionsGrid, null);
            row.Controller = this;
            // The row copies the grid's IsVisible value at build time, so every row shows or hides
            // with the grid.
            row.IsVisible = _grdDeleteEAuctionsGrid.IsVisible;

            MVCViewGridColumn checkColumn = new MVCViewGridColumn(row, null);
            // Cell ids carry no row index and repeat on every row; only the child elements below
            // include rowIdxDeleteEAuctionsGrid. HeaderId links the cell to the header column
            // "grdDeleteEAuctionsGrid_thCheck" built in InitializeDeleteEAuctionsGridElement.
            checkColumn.Id = "grdDeleteEAuctionsGrid_tdCheck";
            checkColumn.HeaderId = "grdDeleteEAuctionsGrid_thCheck";
            checkColumn.CssClass = "GridSelectionCell";
            row.Columns.Add(checkColumn);

            MVCViewCheckBox rowCheckBox = new MVCViewCheckBox(null);
            // Id is unique per row, for example row 3 gives "grdDeleteEAuctionsGrid_chkCheck_3",
            // while Name is shared by all rows so they act as one checkbox group with the header's
            // select-all box.
            rowCheckBox.Id = string.Format("grdDeleteEAuctionsGrid_chkCheck_{0}", rowIdxDeleteEAuctionsGrid);
            rowCheckBox.IsVisible = BooleanValueWrapper.TRUE;
            rowCheckBox.Name = "grdDeleteEAuctionsGrid_chkCheck";
            rowCheckBox.HasSelectAll = true;
            // A row renders checked when Model.SelectedIds has a value and any selected id equals
            // this item's UniqueIdentifier.Value. For example, after a sort or a failed delete
            // re-renders the dialog with SelectedIds holding the identifiers of rows 0 and 2,
            // exactly those two rows come back checked; with no value in SelectedIds every row is
            // unchecked.
            rowCheckBox.IsChecked = Model.SelectedIds.HasValue && Model.SelectedIds.Value.Any(selectedId => selectedId.Value.Equals(((item.Value)).UniqueIdentifier.Value));
            rowCheckBox.Controller = this;
            checkColumn.Elements.Add(rowCheckBox);

            MVCViewHidden rowValueHidden = new MVCViewHidden(null);
            // Hidden field holding the row's UniqueIdentifier next to its checkbox; its id repeats
            // the row index between "_tdCheck_" and "_chkCheck", and its Name is shared by all
            // rows.
            rowValueHidden.Id = string.Format("grdDeleteEAuctionsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxDeleteEAuctionsGrid);
            rowValueHidden.Name = "grdDeleteEAuctionsGrid_hdfRowValue";
            rowValueHidden.Value = ((item.Value)).UniqueIdentifier;
            rowValueHidden.Controller = this;
            checkColumn.Elements.Add(rowValueHidden);

            MVCViewGridColumn referenceColumn = new MVCViewGridColumn(row, null);
            // The header ids end in the column names, and these cell ids prefix
            // "grdDeleteEAuctionsGridtd_" to the header id's suffix; HeaderId is what pairs the
            // cell with its header.
            referenceColumn.Id = "grdDeleteEAuctionsGridtd_thEAuctionReferenceCol";
            referenceColumn.HeaderId = "grdDeleteEAuctionsGrid_thEAuctionReferenceCol";
            row.Columns.Add(referenceColumn);
            // The reference cell is a link whose text is the item's UniqueIdentifier and which
            // redirects to the e-auction.
            referenceColumn.Elements.Add(InitializeEAuctionViewLinkNewElement(referenceColumn, item, rowIdxDeleteEAuctionsGrid));

            MVCViewGridColumn createdDateColumn = new MVCViewGridColumn(row, null);
            createdDateColumn.Id = "grdDeleteEAuctionsGridtd_thEAuctionCreatedDateCol";
            createdDateColumn.HeaderId = "grdDeleteEAuctionsGrid_thEAuctionCreatedDateCol";
            row.Columns.Add(createdDateColumn);
            createdDateColumn.Elements.Add(InitializeEAuctionCreatedDateElement(createdDateColumn, item, rowIdxDeleteEAuctionsGrid));

            MVCViewGridColumn publishedDateColumn = new MVCViewGridColumn(row, null);
            publishedDateColumn.Id = "grdDeleteEAuctionsGridtd_thEAuctionPublishedDateCol";
            publishedDateColumn.HeaderId = "grdDeleteEAuctionsGrid_thEAuctionPublishedDateCol";
            row.Columns.Add(publishedDateColumn);
            publishedDateColumn.Elements.Add(InitializeEAuctionPublishedDateElement(publishedDateColumn, item, rowIdxDeleteEAuctionsGrid));

            MVCViewGridColumn startDateColumn = new MVCViewGridColumn(row, null);
            startDateColumn.Id = "grdDeleteEAuctionsGridtd_thEAuctionStartDateCol";
            startDateColumn.HeaderId = "grdDeleteEAuctionsGrid_thEAuctionStartDateCol";
            row.Columns.Add(startDateColumn);
            startDateColumn.Elements.Add(InitializeEAuctionStartDateElement(startDateColumn, item, rowIdxDeleteEAuctionsGrid));

            MVCViewGridColumn endDateColumn = new MVCViewGridColumn(row, null);
            endDateColumn.Id = "grdDeleteEAuctionsGridtd_thEAuctionEndDateCol";
            endDateColumn.HeaderId = "grdDeleteEAuctionsGrid_thEAuctionEndDateCol";
            row.Columns.Add(endDateColumn);
            endDateColumn.Elements.Add(InitializeEAuctionEndDateElement(endDateColumn, item, rowIdxDeleteEAuctionsGrid));

            MVCViewGridColumn typeVersionColumn = new MVCViewGridColumn(row, null);
            typeVersionColumn.Id = "grdDeleteEAuctionsGridtd_thEAuctionTypeVersionCol";
            typeVersionColumn.HeaderId = "grdDeleteEAuctionsGrid_thEAuctionTypeVersionCol";
            row.Columns.Add(typeVersionColumn);
            typeVersionColumn.Elements.Add(InitializeEAuctionTypeVersionElement(typeVersionColumn, item, rowIdxDeleteEAuctionsGrid));

            MVCViewGridColumn requestStateColumn = new MVCViewGridColumn(row, null);
            requestStateColumn.Id = "grdDeleteEAuctionsGridtd_thRequestStateCol";
            requestStateColumn.HeaderId = "grdDeleteEAuctionsGrid_thRequestStateCol";
            // Same rule as the header column: shown only when Model.IsBuyer.Value equals true,
            // hidden for false or no value.
            requestStateColumn.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.IsBuyer.Value, true));
            row.Columns.Add(requestStateColumn);
            requestStateColumn.Elements.Add(InitializeRequestStateElement(requestStateColumn, item, rowIdxDeleteEAuctionsGrid));

            MVCViewGridColumn stateColumn = new MVCViewGridColumn(row, null);
            stateColumn.Id = "grdDeleteEAuctionsGridtd_thEAuctionStateCol";
            stateColumn.HeaderId = "grdDeleteEAuctionsGrid_thEAuctionStateCol";
            row.Columns.Add(stateColumn);
            // Both state elements are always added; at most one is visible. For a buyer whose
            // request state equals 1 the link shows, for a non-buyer the span shows, and for a
            // buyer with any other request state, or when IsBuyer has no value, neither shows.
            stateColumn.Elements.Add(InitializeEAuctionLinkToIframeElement(stateColumn, item, rowIdxDeleteEAuctionsGrid));
            stateColumn.Elements.Add(InitializeEAuctionstateElement(stateColumn, item, rowIdxDeleteEAuctionsGrid));

            return row;
        }

        /// <summary>
        /// Builds the reference link for one row: its text is the item's UniqueIdentifier, it opens
        /// in the same window, and clicking it sends an AJAX GET to RedirectToEAuction with the
        /// form blocked while the request runs.
        /// </summary>
        public virtual MVCViewLink InitializeEAuctionViewLinkNewElement(MVCViewElement eAuctionReferenceColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxDeleteEAuctionsGrid)
        {
            MVCViewLink eAuctionViewLink = new MVCViewLink(null);
            eAuctionViewLink.Controller = this;
            eAuctionViewLink.Id = string.Format("lnkEAuctionViewLinkNew_{0}", rowIdxDeleteEAuctionsGrid);
            eAuctionViewLink.CssClass = "FenlalioBlueButton FontSize12";

            eAuctionViewLink.ParentElement = eAuctionReferenceColColumn;
            eAuctionViewLink.Text = ((item.Value)).UniqueIdentifier;
            // The delegate always yields false, so the link never opens a new window.
            eAuctionViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

            MVCViewLink link = eAuctionViewLink;
            // Applies only when the text is a StringFormatValueWrapper: each format value becomes
            // an entry with an empty Label and the value's text, or an empty string when the value
            // has none, and the list is serialized into the data-sentencevalues attribute. For a
            // format with two values where the second is missing, the attribute holds two entries,
            // the second with an empty Value.
            if ((link.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatText = (link.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    sentenceValues.Add(new
                    {
                        Label = string.Empty, 
                        Value = ((value).HasValue ? value.Value : string.Empty)
                    });
                }
                link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            MVCViewElementTriggerCollection onClickTriggers = link.OnClick;
            MVCViewElementCallActionTrigger redirectTrigger = new MVCViewElementCallActionTrigger();
            redirectTrigger.AreaName = AREA_NAME;
            redirectTrigger.ControllerName = CONTROLLER_NAME;
            redirectTrigger.ActionName = "RedirectToEAuction";
            redirectTrigger.UseAjax = true;
            redirectTrigger.BlockForm = true;
            redirectTrigger.Method = HttpVerbs.Get;
            // Three arguments identify the e-auction to RedirectToEAuction: docUniqueIdentifier,
            // market and externalId, all taken from the row's item when the link is built.
            redirectTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "docUniqueIdentifier", Value = ((item.Value)).UniqueIdentifier }, new MVCViewArgument() { Name = "market", Value = ((item.Value)).Market }, new MVCViewArgument() { Name = "externalId", Value = ((item.Value)).ExternalId }});onClickTriggers.Add(redirectTrigger);

            // Called after the click trigger is attached, with the link and the service action key
            // for RedirectToEAuction, so any configuration applied there sees the finished link.
            GetServiceActionConfiguration(new List<string>() { "DeleteEAuctionsSupportViewSupport.RedirectToEAuction"}, link);

            return eAuctionViewLink;
        }

        /// <summary>
        /// Builds the read-only created-date box for one row, showing the date only
        /// (DatePattern.DateOnly). Id and Name both carry the row index, for example
        /// "dtmbEAuctionCreatedDate_2" on row 2. The published, start and end date initializers
        /// below follow the same steps with their own field and names.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEAuctionCreatedDateElement(MVCViewElement eAuctionCreatedDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxDeleteEAuctionsGrid)
        {
            StringValueWrapper emptyText = new StringValueWrapper("");

            MVCViewDateTimeBox dateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.DeleteEAuctionsSupportView.dtmbEAuctionCreatedDate@");
            dateBox.Controller = this;
            dateBox.Id = string.Format("dtmbEAuctionCreatedDate_{0}", rowIdxDeleteEAuctionsGrid);
            dateBox.Name = string.Format("dtmbEAuctionCreatedDate_{0}", rowIdxDeleteEAuctionsGrid);
            // ValueNode reads the item's date node on demand, while Value is assigned the node
            // directly at build time; both point at the same node of the item.
            dateBox.ValueNode = delegate { return ((item.Value)).EAuctionCreatedDate; };
            // Disabled, so the cell only displays the date and is not edited in this dialog.
            dateBox.IsEnabled = false;
            dateBox.ParentElement = eAuctionCreatedDateColColumn;
            dateBox.HelpText = emptyText;
            dateBox.Title = emptyText;
            dateBox.Value = ((item.Value)).EAuctionCreatedDate;
            dateBox.Pattern = MVCViewDateBox.DatePattern.DateOnly;
            MVCViewDateTimeBox workingHoursDateBox = dateBox;
            // The working-hours flag is computed once here by ValidateWorkingHours for this box
            // and the key "item_EAuctionCreatedDate", then wrapped as a fixed boolean; it does not
            // change later in the request.
            workingHoursDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(workingHoursDateBox, "item_EAuctionCreatedDate"));

            // The date node gets an identifier named "dtmbEAuctionCreatedDate_txt_" plus the row
            // index only when the item has a value and its date node is non-null and enabled;
            // otherwise the node is left untouched.
            if (item.HasValue && !object.ReferenceEquals(((item.Value)).EAuctionCreatedDate, null) && ((((item.Value)).EAuctionCreatedDate)).IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((item.Value)).EAuctionCreatedDate);
                nodeId.Name = string.Format("dtmbEAuctionCreatedDate_txt_{0}", rowIdxDeleteEAuctionsGrid);
                ((((item.Value)).EAuctionCreatedDate)).NodeId = nodeId;
            }

            return dateBox;
        }

        /// <summary>
        /// Read-only published-date box for one row, built like the created-date box with the key
        /// "item_EAuctionPublishedDate" and ids "dtmbEAuctionPublishedDate_" plus the row index.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEAuctionPublishedDateElement(MVCViewElement eAuctionPublishedDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxDeleteEAuctionsGrid)
        {
            StringValueWrapper emptyText = new StringValueWrapper("");

            MVCViewDateTimeBox dateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.DeleteEAuctionsSupportView.dtmbEAuctionPublishedDate@");
            dateBox.Controller = this;
            dateBox.Id = string.Format("dtmbEAuctionPublishedDate_{0}", rowIdxDeleteEAuctionsGrid);
            dateBox.Name = string.Format("dtmbEAuctionPublishedDate_{0}", rowIdxDeleteEAuctionsGrid);
            dateBox.ValueNode = delegate { return ((item.Value)).EAuctionPublishedDate; };
            dateBox.IsEnabled = false;
            dateBox.ParentElement = eAuctionPublishedDateColColumn;
            dateBox.HelpText = emptyText;
            dateBox.Title = emptyText;
            dateBox.Value = ((item.Value)).EAuctionPublishedDate;
            dateBox.Pattern = MVCViewDateBox.DatePattern.DateOnly;
            MVCViewDateTimeBox workingHoursDateBox = dateBox;
            workingHoursDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(workingHoursDateBox, "item_EAuctionPublishedDate"));

            if (item.HasValue && !object.ReferenceEquals(((item.Value)).EAuctionPublishedDate, null) && ((((item.Value)).EAuctionPublishedDate)).IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((item.Value)).EAuctionPublishedDate);
                nodeId.Name = string.Format("dtmbEAuctionPublishedDate_txt_{0}", rowIdxDeleteEAuctionsGrid);
                ((((item.Value)).EAuctionPublishedDate)).NodeId = nodeId;
            }

            return dateBox;
        }

        /// <summary>
        /// Read-only start-date box for one row, built like the created-date box with the key
        /// "item_EAuctionStartDate" and ids "dtmbEAuctionStartDate_" plus the row index.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEAuctionStartDateElement(MVCViewElement eAuctionStartDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxDeleteEAuctionsGrid)
        {
            StringValueWrapper emptyText = new StringValueWrapper("");

            MVCViewDateTimeBox dateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.DeleteEAuctionsSupportView.dtmbEAuctionStartDate@");
            dateBox.Controller = this;
            dateBox.Id = string.Format("dtmbEAuctionStartDate_{0}", rowIdxDeleteEAuctionsGrid);
            dateBox.Name = string.Format("dtmbEAuctionStartDate_{0}", rowIdxDeleteEAuctionsGrid);
            dateBox.ValueNode = delegate { return ((item.Value)).EAuctionStartDate; };
            dateBox.IsEnabled = false;
            dateBox.ParentElement = eAuctionStartDateColColumn;
            dateBox.HelpText = emptyText;
            dateBox.Title = emptyText;
            dateBox.Value = ((item.Value)).EAuctionStartDate;
            dateBox.Pattern = MVCViewDateBox.DatePattern.DateOnly;
            MVCViewDateTimeBox workingHoursDateBox = dateBox;
            workingHoursDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(workingHoursDateBox, "item_EAuctionStartDate"));

            if (item.HasValue && !object.ReferenceEquals(((item.Value)).EAuctionStartDate, null) && ((((item.Value)).EAuctionStartDate)).IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((item.Value)).EAuctionStartDate);
                nodeId.Name = string.Format("dtmbEAuctionStartDate_txt_{0}", rowIdxDeleteEAuctionsGrid);
                ((((item.Value)).EAuctionStartDate)).NodeId = nodeId;
            }

            return dateBox;
        }

        /// <summary>
        /// Read-only end-date box for one row, built like the created-date box with the key
        /// "item_EAuctionEndDate" and ids "dtmbEAuctionEndDate_" plus the row index.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEAuctionEndDateElement(MVCViewElement eAuctionEndDateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxDeleteEAuctionsGrid)
        {
            StringValueWrapper emptyText = new StringValueWrapper("");

            MVCViewDateTimeBox dateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.DeleteEAuctionsSupportView.dtmbEAuctionEndDate@");
            dateBox.Controller = this;
            dateBox.Id = string.Format("dtmbEAuctionEndDate_{0}", rowIdxDeleteEAuctionsGrid);
            dateBox.Name = string.Format("dtmbEAuctionEndDate_{0}", rowIdxDeleteEAuctionsGrid);
            dateBox.ValueNode = delegate { return ((item.Value)).EAuctionEndDate; };
            dateBox.IsEnabled = false;
            dateBox.ParentElement = eAuctionEndDateColColumn;
            dateBox.HelpText = emptyText;
            dateBox.Title = emptyText;
            dateBox.Value = ((item.Value)).EAuctionEndDate;
            dateBox.Pattern = MVCViewDateBox.DatePattern.DateOnly;
            MVCViewDateTimeBox workingHoursDateBox = dateBox;
            workingHoursDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(workingHoursDateBox, "item_EAuctionEndDate"));

            if (item.HasValue && !object.ReferenceEquals(((item.Value)).EAuctionEndDate, null) && ((((item.Value)).EAuctionEndDate)).IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((item.Value)).EAuctionEndDate);
                nodeId.Name = string.Format("dtmbEAuctionEndDate_txt_{0}", rowIdxDeleteEAuctionsGrid);
                ((((item.Value)).EAuctionEndDate)).NodeId = nodeId;
            }

            return dateBox;
        }

        /// <summary>
        /// Span showing the type and version of the e-auction. Its text comes from
        /// GetEAuctionTypeVersionLabel given the type label and version label nodes of the item;
        /// when that returns a StringFormatValueWrapper, the format values are also written to
        /// data-sentencevalues.
        /// </summary>
        public virtual MVCViewSpan InitializeEAuctionTypeVersionElement(MVCViewElement eAuctionTypeVersionColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxDeleteEAuctionsGrid)
        {
            MVCViewSpan typeVersionSpan = new MVCViewSpan(null);
            typeVersionSpan.Controller = this;
            typeVersionSpan.Id = string.Format("spnEAuctionTypeVersion_{0}", rowIdxDeleteEAuctionsGrid);

            typeVersionSpan.ParentElement = eAuctionTypeVersionColColumn;
            typeVersionSpan.Text = GetEAuctionTypeVersionLabel(((item.Value)).EAuctionTypeLabel, ((item.Value)).EAuctionVersionLabel);

            MVCViewSpan span = typeVersionSpan;
            if ((span.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatText = (span.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    sentenceValues.Add(new
                    {
                        Label = string.Empty, 
                        Value = ((value).HasValue ? value.Value : string.Empty)
                    });
                }
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return typeVersionSpan;
        }

        /// <summary>
        /// Span showing the request state of one row, with text from GetRequestStateLabel given the
        /// whole item. The span sits in the request-state cell, which is shown only to buyers.
        /// </summary>
        public virtual MVCViewSpan InitializeRequestStateElement(MVCViewElement requestStateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxDeleteEAuctionsGrid)
        {
            MVCViewSpan requestStateSpan = new MVCViewSpan(null);
            requestStateSpan.Controller = this;
            requestStateSpan.Id = string.Format("spnRequestState_{0}", rowIdxDeleteEAuctionsGrid);

            requestStateSpan.ParentElement = requestStateColColumn;
            requestStateSpan.Text = GetRequestStateLabel(item);

            MVCViewSpan span = requestStateSpan;
            if ((span.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatText = (span.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    sentenceValues.Add(new
                    {
                        Label = string.Empty, 
                        Value = ((value).HasValue ? value.Value : string.Empty)
                    });
                }
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return requestStateSpan;
        }

        /// <summary>
        /// Buyer-side state link. Its text comes from GetEAuctionStateLabel, the same label as the
        /// non-buyer span, and clicking it sends an AJAX GET to RedirectToEAuctionIFrame with the
        /// form blocked.
        /// </summary>
        public virtual MVCViewLink InitializeEAuctionLinkToIframeElement(MVCViewElement eAuctionStateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxDeleteEAuctionsGrid)
        {
            MVCViewLink iframeLink = new MVCViewLink(null);
            iframeLink.Controller = this;
            iframeLink.Id = string.Format("lnkEAuctionLinkToIframe_{0}", rowIdxDeleteEAuctionsGrid);
            iframeLink.CssClass = "FenlalioBlueButton FontSize12";
            // Shown only when all three hold: Model.IsBuyer.Value equals true, the item's
            // EAuctionState has a value, and EAuctionRequestState.Value.Value equals 1. The check
            // runs when visibility is asked for, not when the link is built.
            iframeLink.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.IsBuyer.Value, true) && ((item.Value)).EAuctionState.HasValue && object.Equals(((item.Value)).EAuctionRequestState.Value.Value, 1));

            iframeLink.ParentElement = eAuctionStateColColumn;
            iframeLink.Text = GetEAuctionStateLabel(((item.Value)).EAuctionStateLabel);
            iframeLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

            MVCViewLink link = iframeLink;
            if ((link.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatText = (link.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    sentenceValues.Add(new
                    {
                        Label = string.Empty, 
                        Value = ((value).HasValue ? value.Value : string.Empty)
                    });
                }
                link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            MVCViewElementTriggerCollection onClickTriggers = link.OnClick;
            MVCViewElementCallActionTrigger redirectTrigger = new MVCViewElementCallActionTrigger();
            redirectTrigger.AreaName = AREA_NAME;
            redirectTrigger.ControllerName = CONTROLLER_NAME;
            redirectTrigger.ActionName = "RedirectToEAuctionIFrame";
            redirectTrigger.UseAjax = true;
            redirectTrigger.BlockForm = true;
            redirectTrigger.Method = HttpVerbs.Get;
            // Unlike the reference link, only market and externalId are sent; no document
            // identifier is passed to RedirectToEAuctionIFrame.
            redirectTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "market", Value = ((item.Value)).Market }, new MVCViewArgument() { Name = "externalId", Value = ((item.Value)).ExternalId }});onClickTriggers.Add(redirectTrigger);

            GetServiceActionConfiguration(new List<string>() { "DeleteEAuctionsSupportViewSupport.RedirectToEAuctionIFrame"}, link);

            return iframeLink;
        }

        /// <summary>
        /// Non-buyer state span with the same label text as the buyer link above.
        /// </summary>
        public virtual MVCViewSpan InitializeEAuctionstateElement(MVCViewElement eAuctionStateColColumn, EAuctionRequestTemplateModelValueNode item, int rowIdxDeleteEAuctionsGrid)
        {
            MVCViewSpan stateSpan = new MVCViewSpan(null);
            stateSpan.Controller = this;
            stateSpan.Id = string.Format("spnEAuctionstate_{0}", rowIdxDeleteEAuctionsGrid);
            // Shown only when Model.IsBuyer.Value equals false; a missing value fails
            // object.Equals just as it does for the buyer rule, so neither element of the state
            // cell shows.
            stateSpan.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.IsBuyer.Value, false));

            stateSpan.ParentElement = eAuctionStateColColumn;
            stateSpan.Text = GetEAuctionStateLabel(((item.Value)).EAuctionStateLabel);

            MVCViewSpan span = stateSpan;
            if ((span.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatText = (span.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    sentenceValues.Add(new
                    {
                        Label = string.Empty, 
                        Value = ((value).HasValue ? value.Value : string.Empty)
                    });
                }
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return stateSpan;
        }

        /// <summary>
        /// Button row under the grid; like the grid container it sets its ParentElement from the
        /// form field and must be reached through the form initializer to get a parent.
        /// </summary>
        public virtual void InitializeDeleteEAuctionsButtonsElement()
        {
            if (_divDeleteEAuctionsButtons == null)
            {
                _divDeleteEAuctionsButtons = new MVCViewDiv(null);
                _divDeleteEAuctionsButtons.Controller = this;
                _divDeleteEAuctionsButtons.Id = "divDeleteEAuctionsButtons";
                _divDeleteEAuctionsButtons.CssClass = "FenlalioButtonLine ModalSeparator";

                _divDeleteEAuctionsButtons.ParentElement = _frmDeleteEAuctionsForm;

                _divDeleteEAuctionsButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Cancel is built and added before Delete, which sets their order in the div.
                InitializeDeleteEAuctionsCancelButtonElement();
                _divDeleteEAuctionsButtons.ChildElements.Add(_btnDeleteEAuctionsCancelButton);

                InitializeDeleteEAuctionsDeleteButtonElement();
                _divDeleteEAuctionsButtons.ChildElements.Add(_btnDeleteEAuctionsDeleteButton);
      
      
            }
        }

        /// <summary>
        /// Cancel button labelled "Cancel", also used as its help text and title. Its click sends
        /// an AJAX GET to DeleteCancel with no arguments, blocking the form while it runs.
        /// </summary>
        public virtual void InitializeDeleteEAuctionsCancelButtonElement()
        {
            if (_btnDeleteEAuctionsCancelButton == null)
            {
                // One wrapper instance serves as Text, HelpText and Title, so all three show the
                // same string.
                StringValueWrapper cancelText = new StringValueWrapper("Cancel");

                _btnDeleteEAuctionsCancelButton = new MVCViewButton("BusinessLine.Tendering.DeleteEAuctionsSupportView.btnDeleteEAuctionsCancelButton");
                _btnDeleteEAuctionsCancelButton.Controller = this;
                _btnDeleteEAuctionsCancelButton.Id = "btnDeleteEAuctionsCancelButton";
                _btnDeleteEAuctionsCancelButton.CssClass = "FenlalioBlueButton HeaderUnderline";

                _btnDeleteEAuctionsCancelButton.ParentElement = _divDeleteEAuctionsButtons;
                _btnDeleteEAuctionsCancelButton.HelpText = cancelText;
                _btnDeleteEAuctionsCancelButton.Title = cancelText;
                _btnDeleteEAuctionsCancelButton.Text = cancelText;

                if (_btnDeleteEAuctionsCancelButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper formatText = _btnDeleteEAuctionsCancelButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Label = string.Empty, 
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _btnDeleteEAuctionsCancelButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }MVCViewElementTriggerCollection onClickTriggers = _btnDeleteEAuctionsCancelButton.OnClick;
                MVCViewElementCallActionTrigger cancelTrigger = new MVCViewElementCallActionTrigger();
                cancelTrigger.AreaName = AREA_NAME;
                cancelTrigger.ControllerName = CONTROLLER_NAME;
                cancelTrigger.ActionName = "DeleteCancel";
                cancelTrigger.UseAjax = true;
                cancelTrigger.BlockForm = true;
                cancelTrigger.Method = HttpVerbs.Get;
                onClickTriggers.Add(cancelTrigger);
                GetServiceActionConfiguration(new List<string>() { "DeleteEAuctionsSupportViewSupport.DeleteCancel"}, _btnDeleteEAuctionsCancelButton);
      
      
            }
        }

        /// <summary>
        /// Delete button bound to Model.SelectedIds. Clicking it posts the grid's current
        /// multi-selection to DeleteEAuctions over AJAX, blocking the form meanwhile.
        /// </summary>
        public virtual void InitializeDeleteEAuctionsDeleteButtonElement()
        {
            if (_btnDeleteEAuctionsDeleteButton == null)
            {
                StringValueWrapper deleteText = new StringValueWrapper("Delete");

                _btnDeleteEAuctionsDeleteButton = new MVCViewButton("BusinessLine.Tendering.DeleteEAuctionsSupportView.btnDeleteEAuctionsDeleteButton");
                _btnDeleteEAuctionsDeleteButton.Controller = this;
                _btnDeleteEAuctionsDeleteButton.Id = "btnDeleteEAuctionsDeleteButton";
                // The button's value node is a delegate, so Model.SelectedIds is read each time
                // the node is asked for.
                _btnDeleteEAuctionsDeleteButton.ValueNode = delegate { return Model.SelectedIds; };
                _btnDeleteEAuctionsDeleteButton.CssClass = "ModalDialogBlueButton";

                _btnDeleteEAuctionsDeleteButton.ParentElement = _divDeleteEAuctionsButtons;
                _btnDeleteEAuctionsDeleteButton.HelpText = deleteText;
                _btnDeleteEAuctionsDeleteButton.Title = deleteText;
                _btnDeleteEAuctionsDeleteButton.Text = deleteText;
                // The button is enabled exactly when the SelectedIds node is enabled, read once
                // here at build time.
                _btnDeleteEAuctionsDeleteButton.IsEnabled = (Model.SelectedIds).IsEnabled;

                if (_btnDeleteEAuctionsDeleteButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper formatText = _btnDeleteEAuctionsDeleteButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Label = string.Empty, 
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _btnDeleteEAuctionsDeleteButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }MVCViewElementTriggerCollection onClickTriggers = _btnDeleteEAuctionsDeleteButton.OnClick;
                MVCViewElementCallActionTrigger deleteTrigger = new MVCViewElementCallActionTrigger();
                deleteTrigger.AreaName = AREA_NAME;
                deleteTrigger.ControllerName = CONTROLLER_NAME;
                deleteTrigger.ActionName = "DeleteEAuctions";
                deleteTrigger.UseAjax = true;
                deleteTrigger.BlockForm = true;
                // POST, unlike the GET triggers above, and the only trigger of this dialog that
                // uses it.
                deleteTrigger.Method = HttpVerbs.Post;
                // The selection argument is read from the grid on the client when the button is
                // clicked and arrives as the grdDeleteEAuctionsGridSelection parameter of
                // DeleteEAuctions.
                deleteTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "grdDeleteEAuctionsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdDeleteEAuctionsGrid"), MultiSelection = true } }});onClickTriggers.Add(deleteTrigger);

                // Ties the SelectedIds node to the name "btnDeleteEAuctionsDeleteButton" when the
                // node exists and is enabled; a null or disabled node is left unchanged.
                if (Model.SelectedIds != null && (Model.SelectedIds).IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SelectedIds);
                    nodeId.Name = "btnDeleteEAuctionsDeleteButton";
                    (Model.SelectedIds).NodeId = nodeId;
                }
                GetServiceActionConfiguration(new List<string>() { "DeleteEAuctionsSupportViewSupport.DeleteEAuctions"}, _btnDeleteEAuctionsDeleteButton);
      
      
            }
        }

        #endregion

        #region Initialize step #3

        /// <summary>
        /// Base elements are initialized first, then this dialog's form tree, then the
        /// OnAfterInitializeElements hook; the hook therefore sees every element field already
        /// filled.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
        
            #region Initialize Main Elements

            InitializeDeleteEAuctionsFormElement();
            

            #endregion

            // Runs after the whole tree exists, so overrides can change any element built above.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Nulls the listed element fields; the next call to each matching initializer then builds
        /// a new element instead of reusing the old one.
        /// </summary>
        protected virtual void CleanElements() {
            _frmDeleteEAuctionsForm = null;
            _divDeleteEAuctionsGridContainer = null;
            _divDeleteEAuctionsButtons = null;
            _btnDeleteEAuctionsCancelButton = null;
            _btnDeleteEAuctionsDeleteButton = null;
      
        }

        #endregion

        #region Initialize step #4

        /// <summary>
        /// IsOnPrintMode gets false only when it has no value; a value already present, true or
        /// false, is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.IsOnPrintMode.HasValue) {
                Model.IsOnPrintMode.Value = false;
            }
      
        }

        #endregion

        #region Initialize step #5

        /// <summary>
        /// Replaces EAuctionsGrid and EAuctions with new, empty collection nodes and initializes
        /// their child nodes, discarding anything either held before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {

            Model.EAuctionsGrid.Value = new NodeBase<EAuctionRequestTemplateModelValueNode>();
            Model.EAuctionsGrid.Value.InitializeChildNodes();
            Model.EAuctions.Value = new NodeBase<EAuctionRequestTemplateModelValueNode>();
            Model.EAuctions.Value.InitializeChildNodes();
      
      
        }

        #endregion
        #region Initialize FormData

        public virtual void FillModelWithDeleteEAuctionsFormFormData(System.Web.Mvc.FormCollection frmData)
        {
      
        }   

        #endregion

        #region Form Update ReferenceData version

        private void DeleteEAuctionsFormUpdateReferenceDataVersionNorm()
        {
      
        }

        #endregion

        #region Extensible Attributes

        private void DeleteEAuctionsFormExtensibleAttributesUpdate()
        {
      
        }

        #endregion

        #region Actions

        /// <summary>
        /// Opens the dialog. With no model the modal is closed. Otherwise the before-meta-action
        /// must succeed for EditInternal and the after-meta-action to run; on failure a message is
        /// added, and only a non-AJAX request gets the view rendered, while an AJAX request
        /// receives the empty result.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit()
        {
            // Checked first, so no meta action runs when the model is missing.
            if (Model == null) {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("Edit"))
            {
                result = EditInternal();
                ExecuteAfterActionMetaAction("Edit");
            } else {
                AddExecuteBeforeActionFailedMessage("Edit");
                // The failure branch builds the elements itself because EditInternal, which
                // normally does it, was skipped.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Elements are built before view actions, then the view at ViewName is rendered with the
        /// model.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            InitializeElements();
            InitializeViewActions();
      
            return View(ViewName, Model);
        }
    
    
        /// <summary>
        /// Closes the dialog through the same before and after meta-action gate as Edit; the
        /// failure branch is also identical, rendering the view only for non-AJAX requests.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteCancel()
        {
            if (Model == null) {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("DeleteCancel"))
            {
                result = DeleteCancelInternal();
                ExecuteAfterActionMetaAction("DeleteCancel");
            } else {
                AddExecuteBeforeActionFailedMessage("DeleteCancel");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Closes the modal without touching the model or the selection.
        /// </summary>
        protected virtual ActionResult DeleteCancelInternal()
        {
            return CloseModal();
        }
    
    
        /// <summary>
        /// Handles the Delete button post. The selection string is parsed into Model.SelectedIds
        /// before any meta action runs, but only when model storage is enabled and a model exists,
        /// so the before-meta-action and DeleteEAuctionsInternal both see the submitted selection.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteEAuctions(string grdDeleteEAuctionsGridSelection)
        {
            // With model storage disabled the posted selection is ignored and SelectedIds keeps
            // its previous value; the context URL is also updated only in this branch.
            if (ModelStorageEnabled && Model != null)
            {
                ProcessDeleteEAuctionsSelectionArguments(grdDeleteEAuctionsGridSelection);
                UpdateCurrentContextUrl();
            }
            // A null model closes the modal, whether or not storage is enabled.
            if (Model == null) {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("DeleteEAuctions"))
            {
                result = DeleteEAuctionsInternal();
                ExecuteAfterActionMetaAction("DeleteEAuctions");
            } else {
                AddExecuteBeforeActionFailedMessage("DeleteEAuctions");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the elements and view actions and renders the view with the model; because the
        /// selection was already stored, the rows chosen before posting render checked again.
        /// </summary>
        protected virtual ActionResult DeleteEAuctionsInternal()
        {
            InitializeElements();
            InitializeViewActions();
      
            return View(ViewName, Model);
        }
    
        /// <summary>
        /// Replaces the value of SelectedIds with the list from ParseGridSelection, so rows left
        /// unchecked in the post are no longer selected afterwards.
        /// </summary>
        protected virtual void ProcessDeleteEAuctionsSelectionArguments(string grdDeleteEAuctionsGridSelection)
        {
            ((Model).SelectedIds).SetValueFromSelectionList(ParseGridSelection(grdDeleteEAuctionsGridSelection));
      
        }
    
        /// <summary>
        /// Sort requests from the header buttons arrive here and are handed unchanged to
        /// DeleteEAuctionsGridOrderByInternal, without the model null check or the meta-action gate
        /// the other actions use.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteEAuctionsGridOrderBy(string columnId, string sort, string grdDeleteEAuctionsGridSelection)
        {
            return DeleteEAuctionsGridOrderByInternal(columnId, sort, grdDeleteEAuctionsGridSelection);
        }
    
    
    
        #endregion

        /// <summary>
        /// Always true: this controller reports itself to the base class as a support controller.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Protected because the class is abstract; a derived controller supplies the instance.
        /// </summary>
        protected DeleteEAuctionsSupportViewSupportControllerGenerated()
        {
        }
    }
}
