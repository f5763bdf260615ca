/*
 * Builds and serves a modal screen that lists procedure replies in a multi-select grid and lets
 * the user copy the checked ones or cancel. InitializeElements builds a tree of view elements once
 * per controller instance: a form holding a grid container and a button row, where each grid row
 * comes from a lambda that calls the per-cell Initialize methods. Model value nodes are bound to
 * elements through ValueNode delegates, and enabled nodes receive node identifiers named after
 * their elements. Edit, CopyCancel and CopyReplies share one pattern: close the modal when there
 * is no model, then run a before-meta-action check, the internal step and an after-meta-action
 * step. The Copy button posts the grid selection, which CopyReplies writes into Model.SelectedIds
 * before that pattern runs.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Grid;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Toolbar;
using Fenlalio.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Common.MetaModel;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.Services.Marketplace.Contracts.Catalogue;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// The generated code for controller ~/Areas/Tendering/Views/WidgetRepliesForSupplier/CopyRepliesSupportViewSupportView.aspx.
	/// </summary>
    public abstract class CopyRepliesSupportViewSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel>
    {
        #region Conts

        /// <summary>
        /// Area placed in every click trigger built here, so client-side calls from the links and
        /// buttons are routed back into this area.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Controller name placed in every click trigger, so Cancel, Copy and the reply links all
        /// call actions on this controller.
        /// </summary>
        private const string CONTROLLER_NAME = "CopyRepliesSupportViewSupport";

        /// <summary>
        /// Full view path returned by ViewName and rendered by every action that redisplays the
        /// screen, including the failure path of the meta-action check.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/WidgetRepliesForSupplier/CopyRepliesSupportViewSupportView.aspx";

        #endregion

        #region Fields

        /// <summary>
        /// Root of the element tree. Each element field stays null until its Initialize method
        /// runs, and once it is set, that method returns without rebuilding anything.
        /// </summary>
        protected MVCViewForm _frmCopyRepliesForm;

        /// <summary>
        /// Wrapper around the grid whose visibility follows Model.IsCopyActionToolbarAvailable.
        /// </summary>
        protected MVCViewDiv _divCopyRepliesGridContainer;

        /// <summary>
        /// Multi-select grid bound to Model.ProcedureRepliesForReplyModalDialogAction.
        /// </summary>
        protected MVCViewGrid _grdCopyRepliesGrid;

        /// <summary>
        /// Button row below the grid, holding Cancel first and Copy second.
        /// </summary>
        protected MVCViewDiv _frmCopyRepliesFormDivCopyRepliesButtons;

        protected MVCViewButton _btnCopyRepliesCancelButton;

        protected MVCViewButton _btnCopyRepliesCopyButton;

        #endregion

        #region ReleaseName

        public override string ReleaseName { get => "BusinessLine"; }

        #endregion

        #region AreaName

        public override string AreaName => AREA_NAME;

        #endregion

        #region ControllerName

        public override string ControllerName => CONTROLLER_NAME;

        #endregion

        #region ViewName

		public override string ViewName => VIEW_NAME;

        #endregion

        #region ScreenCode

        public override string ScreenCode => "BusinessLine.Tendering.CopyRepliesSupportView";

        #endregion

        #region BreadCrumbAvailabledScreenCodes

        private List<string> availableScreenCodes = null;

        /// <summary>
        /// Builds the list on the first call and returns that same instance on every later call, so
        /// anything a caller adds to it remains for later calls on this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.WidgetRepliesForSupplier");
            }
            return availableScreenCodes;
        }

        #endregion

        #region DisableAccessValidation

        protected override bool DisableAccessValidation()
        {
            // Returns true unconditionally, for every request handled by this controller.
            return true;
        }

        #endregion

        #region InitializeCopyRepliesFormElement

        /// <summary>
        /// Builds the form and its two children in a fixed order, grid container first and button
        /// row second, which is also their order in ChildElements. The form field is assigned
        /// before either child is built because both children read it as their ParentElement.
        /// </summary>
        public virtual void InitializeCopyRepliesFormElement()
		{
            if (_frmCopyRepliesForm == null)
            {
                _frmCopyRepliesForm = new MVCViewForm(null)
                {
                    Controller = this,
                    
                    Id = "frmCopyRepliesForm",
                };

                // A fresh collection is required before the Add calls below; the form is
                // constructed without one here.
                _frmCopyRepliesForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                InitializeCopyRepliesGridContainerElement();

                _frmCopyRepliesForm.ChildElements.Add(_divCopyRepliesGridContainer);

                InitializeCopyRepliesFormCopyRepliesButtonsElement();

                _frmCopyRepliesForm.ChildElements.Add(_frmCopyRepliesFormDivCopyRepliesButtons);

                // Publishes the finished tree to the view under the form id. Because of the null
                // check, later calls leave the ViewData entry as it was.
                ViewData["frmCopyRepliesForm"] = _frmCopyRepliesForm;
			}
        }

        #endregion

        #region InitializeCopyRepliesGridContainerElement

        /// <summary>
        /// Expects _frmCopyRepliesForm to be set already. If called on its own first, ParentElement
        /// is captured as null.
        /// </summary>
        public virtual void InitializeCopyRepliesGridContainerElement()
		{
            if (_divCopyRepliesGridContainer == null)
            {            
				// The visibility delegate is evaluated when it is read, not here. It is true only
				// when the flag has a value and that value is true, so a flag defaulted to false
				// by SetModelDefaultValues keeps the grid hidden.
				_divCopyRepliesGridContainer = new MVCViewDiv(null) { Controller = this, Id = "divCopyRepliesGridContainer", IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsCopyActionToolbarAvailable.HasValue && Model.IsCopyActionToolbarAvailable.Value.Value.Equals(true)), ParentElement = _frmCopyRepliesForm};

                _divCopyRepliesGridContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The grid must be built after this div exists because the grid takes the div as
                // its ParentElement.
                InitializeCopyRepliesGridElement();

                _divCopyRepliesGridContainer.ChildElements.Add(_grdCopyRepliesGrid);
			}
        }

        #endregion

        #region InitializeCopyRepliesGridElement

        /// <summary>
        /// Defines the grid, its header columns and a row creator. The rows are produced from the
        /// bound reply collection, one per item, through the lambda below.
        /// </summary>
        public virtual void InitializeCopyRepliesGridElement()
		{
			if (_grdCopyRepliesGrid == null)
			{
                // ValueNode is a delegate, so the grid reads the collection from the current Model
                // when it is evaluated. IsSelectable and IsMultiSelection enable the checkbox
                // column that feeds the Copy action's selection argument.
                _grdCopyRepliesGrid = new MVCViewGrid("BusinessLine.Tendering.CopyRepliesSupportView.grdCopyRepliesGrid") { Controller = this, Id = "grdCopyRepliesGrid", ValueNode = () => Model.ProcedureRepliesForReplyModalDialogAction, CssClass = "FenlalioGrid_2", ParentElement = _divCopyRepliesGridContainer, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true};

                #region Columns Definition

                #region checkHeaderColumn

                // Narrow header for the selection column. Its Id is the HeaderId that every row's
                // checkbox cell points to.
                var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdCopyRepliesGrid_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
                };

                _grdCopyRepliesGrid.HeaderColumns.Add(checkHeaderColumn);

                // Header checkbox with HasSelectAll set. Its Name is the grid id, which links it
                // to the rows of this grid.
                var allCopyRepliesRowChecks = new MVCViewCheckBox
                {
                    Id = "grdCopyRepliesGrid_chkCheck",

                    IsVisible = new BooleanValueWrapper(true),
                    Name = "grdCopyRepliesGrid",
                    IsChecked = false,
                    InsideColumnHeader = true,
                    HasSelectAll = true,
                };

                checkHeaderColumn.CheckBox = allCopyRepliesRowChecks;

                #endregion

                #region copyReferenceColHeaderColumn


                // Each data header gets a fixed Id, which the matching row cell repeats as its
                // HeaderId; renaming one side breaks the pairing.
                var copyReferenceColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.CopyRepliesSupportView.tdCopyReferenceCol@")
                {
                    Id = "grdCopyRepliesGrid_thCopyReferenceCol",
                    Text = new StringValueWrapper("Reference"),
                    DisplayOrderBy = false,
                    Width = new Unit("40%")
                };

                _grdCopyRepliesGrid.HeaderColumns.Add(copyReferenceColHeaderColumn);

                #endregion

                #region copyModifyDateHeaderColumn


                var copyModifyDateHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.CopyRepliesSupportView.tdCopyModifyDate@")
                {
                    Id = "grdCopyRepliesGrid_thCopyModifyDate",
                    Text = new StringValueWrapper("Modify"),
                    DisplayOrderBy = false,
                    Width = new Unit("20%")
                };

                _grdCopyRepliesGrid.HeaderColumns.Add(copyModifyDateHeaderColumn);

                #endregion

                #region copyReplyStateValueColHeaderColumn


                var copyReplyStateValueColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.CopyRepliesSupportView.tdCopyReplyStateValueCol@")
                {
                    Id = "grdCopyRepliesGrid_thCopyReplyStateValueCol",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false,
                    Width = new Unit("20%")
                };

                _grdCopyRepliesGrid.HeaderColumns.Add(copyReplyStateValueColHeaderColumn);

                #endregion

                #region copyTotalValueColHeaderColumn


                var copyTotalValueColHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.CopyRepliesSupportView.tdCopyTotalValueCol@")
                {
                    Id = "grdCopyRepliesGrid_thCopyTotalValueCol",
                    Text = new StringValueWrapper("Total Value"),
                    DisplayOrderBy = false,
                    Width = new Unit("20%")
                };

                _grdCopyRepliesGrid.HeaderColumns.Add(copyTotalValueColHeaderColumn);

                #endregion


                #endregion



                // Called once per item with its zero-based index. Builds five cells in header
                // order: selection, reference, modify date, state and total value. The index goes
                // into the ids of per-row elements so they stay distinct between rows.
                MVCViewGridRowCreator<ProcedureReplyModelValueNode> createGridRow = new MVCViewGridRowCreator<ProcedureReplyModelValueNode>((rowIdxCopyRepliesGrid, item) => {

                    MVCViewElementNodeIdentifier nodeIdentifier = null;

                    // Rows share the grid's own visibility wrapper, so hiding the grid hides every
                    // row.
                    var gridRow = new MVCViewGridRow(_grdCopyRepliesGrid, rowIdxCopyRepliesGrid) { Controller = this, IsVisible = _grdCopyRepliesGrid.IsVisible };

                    var checkGridColumn = new MVCViewGridColumn(gridRow) { Id = "grdCopyRepliesGrid_tdCheck", HeaderId = "grdCopyRepliesGrid_thCheck", CssClass = "GridSelectionCell"};

                    gridRow.Columns.Add(checkGridColumn);

                    // Ids carry the row index. Row 3, for example, gets
                    // grdCopyRepliesGrid_chkCheck_3, while every row shares the same Name.
                    // IsChecked is true only when SelectedIds has a value and one entry equals the
                    // row's UniqueIdentifier. With SelectedIds {A, C}, the row for C starts
                    // checked and the row for B does not.
                    var chkCheck = new MVCViewCheckBox {
                        Id = $"grdCopyRepliesGrid_chkCheck_{rowIdxCopyRepliesGrid}",
                        IsVisible = BooleanValueWrapper.TRUE,
                        Name = $"grdCopyRepliesGrid_chkCheck",
                        HasSelectAll = true,
                        IsChecked = Model.SelectedIds.HasValue && Model.SelectedIds.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value)),
                        Controller = this
                    };


                    // Each row assigns a new identifier with the same name to the one SelectedIds
                    // node, so the latest assignment replaces the earlier ones. The Copy button
                    // also assigns its own identifier to this node.
                    if (!ReferenceEquals(Model.SelectedIds, null) && Model.SelectedIds.IsEnabled)
                    {
                        nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedIds);
                        nodeIdentifier.Name = $"grdCopyRepliesGrid_chkCheck";
                        Model.SelectedIds.NodeId = nodeIdentifier;
                    }
                    checkGridColumn.Elements.Add(chkCheck);

                    // Tags the row's value node as hdfRowValue, matching the hidden field added
                    // next in the same cell.
                    MVCViewElementNodeIdentifier checkRowIdentifier = new MVCViewElementNodeIdentifier(item) { Name = "hdfRowValue" };

                    item.NodeId = checkRowIdentifier;

					// The hidden field carries the row's UniqueIdentifier next to its checkbox.
					// Row 0 gets the id grdCopyRepliesGrid_tdCheck_0_chkCheck_hdfRowValue, and all
					// rows share the name grdCopyRepliesGrid_hdfRowValue.
					var hdfUniqueIdentifier = new MVCViewHidden { Id = $"grdCopyRepliesGrid_tdCheck_{rowIdxCopyRepliesGrid}_chkCheck_hdfRowValue",Name= "grdCopyRepliesGrid_hdfRowValue", Value = item.Value.UniqueIdentifier, Controller = this};
					
					checkGridColumn.Elements.Add(hdfUniqueIdentifier);

					var copyReferenceColColumn = new MVCViewGridColumn(gridRow) { Id = "grdCopyRepliesGridtd_thCopyReferenceCol", HeaderId = "grdCopyRepliesGrid_thCopyReferenceCol", Width = new Unit("40%")};

					gridRow.Columns.Add(copyReferenceColColumn);

					// The reference cell holds two links, and their visibility delegates ensure
					// that only one of them shows, depending on whether the reply has a reference.
					var copyReferenceColDiv = InitializeCopyReferenceColDivElement(copyReferenceColColumn, item, rowIdxCopyRepliesGrid);

					copyReferenceColColumn.Elements.Add(copyReferenceColDiv);

					var copyModifyDateColColumn = new MVCViewGridColumn(gridRow) { Id = "grdCopyRepliesGridtd_thCopyModifyDate", HeaderId = "grdCopyRepliesGrid_thCopyModifyDate", Width = new Unit("20%")};

					gridRow.Columns.Add(copyModifyDateColColumn);

					#region copyModifyDateDt
					
					// The date box and the dash span added next form a pair: the box shows when
					// LastUserDateModified has a value, and the span shows otherwise.
					var copyModifyDateDtElement = InitializeCopyReplyModifyDateElement(copyModifyDateColColumn, item, rowIdxCopyRepliesGrid);

					copyModifyDateColColumn.Elements.Add(copyModifyDateDtElement);

					#endregion

					#region copyModifyDateSpan
					
					var copyModifyDateSpanElement = InitializeCopyReplyNoModifyDateElement(copyModifyDateColColumn, item, rowIdxCopyRepliesGrid);

					copyModifyDateColColumn.Elements.Add(copyModifyDateSpanElement);

					#endregion

					#region copyReplyStateValueCol
					
					var copyReplyStateValueColColumn = new MVCViewGridColumn(gridRow) { Id = "grdCopyRepliesGridtd_thCopyReplyStateValueCol", HeaderId = "grdCopyRepliesGrid_thCopyReplyStateValueCol", Width = new Unit("20%")};

					gridRow.Columns.Add(copyReplyStateValueColColumn);

					// The state cell wraps a single span whose text is the reply's base state.
					var copyReplyStateValueColDiv = InitializeCopyReplyStateValueColDivElement(copyReplyStateValueColColumn, item, rowIdxCopyRepliesGrid);

					copyReplyStateValueColColumn.Elements.Add(copyReplyStateValueColDiv);

					#endregion

					var copyTotalValueColColumn = new MVCViewGridColumn(gridRow) { Id = "grdCopyRepliesGridtd_thCopyTotalValueCol", HeaderId = "grdCopyRepliesGrid_thCopyTotalValueCol", Width = new Unit("20%")};

					gridRow.Columns.Add(copyTotalValueColColumn);

					#region copyReplyGlobalValue
					
					// The currency box and the dash span added next form a pair: the box shows
					// when TotalValue has a value, and the span shows otherwise.
					var copyReplyGlobalValueElement = InitializeCopyReplyGlobalValueElement(copyTotalValueColColumn, item, rowIdxCopyRepliesGrid);

					copyTotalValueColColumn.Elements.Add(copyReplyGlobalValueElement);

					#endregion

					#region copyReplyNoGlobalValue
					
					var copyReplyNoGlobalValueElement = InitializeCopyReplyNoGlobalValueElement(copyTotalValueColColumn, item, rowIdxCopyRepliesGrid);

					copyTotalValueColColumn.Elements.Add(copyReplyNoGlobalValueElement);

					#endregion

                    return gridRow;
                });

                // Connects the row lambda to the reply collection node. The lambda receives each
                // ProcedureReplyModelValueNode with its index.
                _grdCopyRepliesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureReplyModelValueNode, ProcedureReplyModel>(Model.ProcedureRepliesForReplyModalDialogAction, createGridRow);
				// The collection node gets an identifier named after the grid only when it exists
				// and is enabled.
				if (!ReferenceEquals(Model.ProcedureRepliesForReplyModalDialogAction, null) && Model.ProcedureRepliesForReplyModalDialogAction.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ProcedureRepliesForReplyModalDialogAction) { Name = $"grdCopyRepliesGrid" };

					Model.ProcedureRepliesForReplyModalDialogAction.NodeId = nodeIdentifier;
				}
			}			
		}

        #endregion

        #region InitializeCopyReferenceColDivElement

        /// <summary>
        /// Returns a left-aligned div holding both reference links, with the div as their parent.
        /// The index keeps the div id unique per row.
        /// </summary>
        public virtual MVCViewDiv InitializeCopyReferenceColDivElement(MVCViewElement copyReferenceColColumn, ProcedureReplyModelValueNode item, int rowIdxCopyRepliesGrid)
		{
			MVCViewDiv divCopyReferenceColDiv = new MVCViewDiv(null) { Controller = this, Id = $"divCopyReferenceColDiv_{rowIdxCopyRepliesGrid}", CssClass = "AlignLeft", ParentElement = copyReferenceColColumn };

			divCopyReferenceColDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			#region lnkCopyReplyViewLink
			
			var lnkCopyReplyViewLinkElement = InitializeCopyReplyViewLinkElement(divCopyReferenceColDiv, item, rowIdxCopyRepliesGrid);

			divCopyReferenceColDiv.ChildElements.Add(lnkCopyReplyViewLinkElement);

			#endregion

			#region lnkCopyReplyViewLinkNoReference
			
			var lnkCopyReplyViewLinkNoReferenceElement = InitializeCopyReplyViewLinkNoReferenceElement(divCopyReferenceColDiv, item, rowIdxCopyRepliesGrid);

			divCopyReferenceColDiv.ChildElements.Add(lnkCopyReplyViewLinkNoReferenceElement);

			#endregion

			return divCopyReferenceColDiv;
        }

        #endregion

        #region InitializeCopyReplyViewLinkElement

        public virtual MVCViewLink InitializeCopyReplyViewLinkElement(MVCViewElement parent, ProcedureReplyModelValueNode item, int rowIdxCopyRepliesGrid)
		{
			// Visible only when the reply has a Reference, and that reference is the link text.
			// The click opens in the same window.
			var lnkCopyReplyViewLink = new MVCViewLink("") { Controller = this, Id = $"lnkCopyReplyViewLink_{rowIdxCopyRepliesGrid}", CssClass = "FenlalioBlueButton FontSize12", IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Reference.HasValue), ParentElement = parent, Text = item.Value.Reference, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};

			// Runs only when the text is a StringFormatValueWrapper. Each format value becomes an
			// object with an empty Class and its value, or an empty string when missing. For
			// values "X" and a missing one, the attribute holds
			// [{Class:"",Value:"X"},{Class:"",Value:""}].
			if (lnkCopyReplyViewLink.Text is StringFormatValueWrapper)
			{
				List<object> valuesList = new List<object>();

				StringFormatValueWrapper stringFormatValueWrapper = lnkCopyReplyViewLink.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> item2 in stringFormatValueWrapper.Values)
				{
					valuesList.Add(new { Class = string.Empty, Value = item2.HasValue ? item2.Value : string.Empty });
				}
				lnkCopyReplyViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
			}

			// Ajax GET to RedirectToProcedureReply on this controller, passing the reply's
			// UniqueIdentifier as docUniqueIdentifier and its PPI as pPI. BlockForm is set for the
			// duration of the call.
			lnkCopyReplyViewLink.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "RedirectToProcedureReply",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier }, new MVCViewArgument { Name = "pPI", Value = item.Value.PPI }}
			});

			// Passes the action key and the link to the base configuration method, which receives
			// the element it applies to.
			this.GetServiceActionConfiguration(new[] { $"CopyRepliesSupportViewSupport.RedirectToProcedureReply" }, lnkCopyReplyViewLink);
			return lnkCopyReplyViewLink;
		}

        #endregion

        #region InitializeCopyReplyViewLinkNoReferenceElement

        /// <summary>
        /// Fallback link for replies without a Reference. It shows "Unknown Reference" as text,
        /// title and help, and raises the same redirect trigger, so every row is still clickable.
        /// </summary>
        public virtual MVCViewLink InitializeCopyReplyViewLinkNoReferenceElement(MVCViewElement parent, ProcedureReplyModelValueNode item, int rowIdxCopyRepliesGrid)
		{
			StringValueWrapper helptextStringValue = new StringValueWrapper("Unknown Reference");

			// The visibility delegate is the exact negation of the referenced link's delegate, so
			// exactly one of the two links is visible in each row.
			var lnkCopyReplyViewLinkNoReference = new MVCViewLink("BusinessLine.Tendering.CopyRepliesSupportView.lnkCopyReplyViewLinkNoReference") { Controller = this, Id = $"lnkCopyReplyViewLinkNoReference_{rowIdxCopyRepliesGrid}", CssClass = "FenlalioBlueButton FontSize12", IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.Reference.HasValue), ParentElement = parent, HelpText = helptextStringValue, Title = helptextStringValue, Text = helptextStringValue, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};

			if (lnkCopyReplyViewLinkNoReference.Text is StringFormatValueWrapper)
			{
				List<object> valuesList = new List<object>();

				StringFormatValueWrapper stringFormatValueWrapper = lnkCopyReplyViewLinkNoReference.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> item2 in stringFormatValueWrapper.Values)
				{
					valuesList.Add(new { Class = string.Empty, Value = item2.HasValue ? item2.Value : string.Empty });
				}
				lnkCopyReplyViewLinkNoReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
			}

			lnkCopyReplyViewLinkNoReference.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "RedirectToProcedureReply",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier }, new MVCViewArgument { Name = "pPI", Value = item.Value.PPI }}
			});

			this.GetServiceActionConfiguration(new[] { $"CopyRepliesSupportViewSupport.RedirectToProcedureReply" }, lnkCopyReplyViewLinkNoReference);
			return lnkCopyReplyViewLinkNoReference;
		}

        #endregion

        #region InitializeCopyReplyModifyDateElement

        /// <summary>
        /// Read-only date-time box for the reply's last modification date, shown in the model's
        /// time zone with a year-to-seconds pattern.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeCopyReplyModifyDateElement(MVCViewElement copyModifyDateColumn, ProcedureReplyModelValueNode item, int rowIdxCopyRepliesGrid)
		{
			StringValueWrapper helptextStringValue = new StringValueWrapper("");

			var dtmbCopyReplyModifyDate = new MVCViewDateTimeBox("BusinessLine.Tendering.CopyRepliesSupportView.dtmbCopyReplyModifyDate@") { Controller = this, Id = $"dtmbCopyReplyModifyDate_{rowIdxCopyRepliesGrid}", Name = $"dtmbCopyReplyModifyDate_{rowIdxCopyRepliesGrid}", ValueNode = () => item.Value.LastUserDateModified, IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.LastUserDateModified.HasValue), IsEnabled = false, ParentElement = copyModifyDateColumn, HelpText = helptextStringValue, Title = helptextStringValue, Value = item.Value.LastUserDateModified, TimeZoneCode = Model.TimeZoneCode, Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.YMDHms};

			// The working-hours flag is computed once, at build time, from the box and the
			// item_LastUserDateModified key.
			dtmbCopyReplyModifyDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbCopyReplyModifyDate, "item_LastUserDateModified"));

			// The node identifier name adds _txt_ before the index. Row 2 gets
			// dtmbCopyReplyModifyDate_txt_2, while the element's Name is
			// dtmbCopyReplyModifyDate_2.
			if (item.HasValue && !ReferenceEquals(item.Value.LastUserDateModified, null) && item.Value.LastUserDateModified.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LastUserDateModified) { Name = $"dtmbCopyReplyModifyDate_txt_{rowIdxCopyRepliesGrid}" };

				item.Value.LastUserDateModified.NodeId = nodeIdentifier;
			}
			return dtmbCopyReplyModifyDate;
		}

        #endregion

        #region InitializeCopyReplyNoModifyDateElement

        /// <summary>
        /// Dash placeholder shown when a reply has no modification date. The same "-" wrapper
        /// serves as text, title and help.
        /// </summary>
        public virtual MVCViewSpan InitializeCopyReplyNoModifyDateElement(MVCViewElement copyModifyDateColumn, ProcedureReplyModelValueNode item, int rowIdxCopyRepliesGrid)
		{
			StringValueWrapper helptextStringValue = new StringValueWrapper("-");

			var spnCopyReplyNoModifyDate = new MVCViewSpan("BusinessLine.Tendering.CopyRepliesSupportView.spnCopyReplyNoModifyDate@") { Controller = this, Id = $"spnCopyReplyNoModifyDate_{rowIdxCopyRepliesGrid}", IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.LastUserDateModified.HasValue), ParentElement = copyModifyDateColumn, HelpText = helptextStringValue, Title = helptextStringValue, Text = helptextStringValue};

			if (spnCopyReplyNoModifyDate.Text is StringFormatValueWrapper)
			{
				List<object> valuesList = new List<object>();

				StringFormatValueWrapper stringFormatValueWrapper = spnCopyReplyNoModifyDate.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> item2 in stringFormatValueWrapper.Values)
				{
					valuesList.Add(new { Class = string.Empty, Value = item2.HasValue ? item2.Value : string.Empty });
				}
				spnCopyReplyNoModifyDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
			}
			return spnCopyReplyNoModifyDate;
		}

        #endregion

        #region InitializeCopyReplyStateValueColDivElement

        /// <summary>
        /// Wraps the state span in a per-row div, with the div as its parent.
        /// </summary>
        public virtual MVCViewDiv InitializeCopyReplyStateValueColDivElement(MVCViewElement copyReplyStateValueColColumn, ProcedureReplyModelValueNode item, int rowIdxCopyRepliesGrid)
		{
			MVCViewDiv divcopyReplyStateValueColDiv = new MVCViewDiv(null) { Controller = this, Id = $"divCopyReplyStateValueColDiv_{rowIdxCopyRepliesGrid}", ParentElement = copyReplyStateValueColColumn };

			divcopyReplyStateValueColDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			#region copyReplyState
			
			var copyReplyStateElement = InitializeCopyReplyStateElement(divcopyReplyStateValueColDiv, item, rowIdxCopyRepliesGrid);

			divcopyReplyStateValueColDiv.ChildElements.Add(copyReplyStateElement);

			#endregion

			return divcopyReplyStateValueColDiv;
        }

        #endregion

        #region InitializeCopyReplyStateElement

        public virtual MVCViewSpan InitializeCopyReplyStateElement(MVCViewElement parent, ProcedureReplyModelValueNode item, int rowIdxCopyRepliesGrid)
		{
			// Registers the ReplyState screen code once. AddIfNew keeps later rows from adding it
			// again.
			IncludedScreenCodes.AddIfNew($"Marketplace.Tendering.ReplyState");

			// The resource key is the ReplyState prefix plus the state's value as a string. The
			// text is the BaseState node itself when the item and state have values, and null
			// otherwise.
			var spnCopyReplyState = new MVCViewSpan($"Marketplace.Tendering.ReplyState.{item.Value.BaseState.Value.ToString()}") { Controller = this, Id = $"spnCopyReplyState_{rowIdxCopyRepliesGrid}", ParentElement = parent, Text = item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null};

			if (spnCopyReplyState.Text is StringFormatValueWrapper)
			{
				List<object> valuesList = new List<object>();

				StringFormatValueWrapper stringFormatValueWrapper = spnCopyReplyState.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> item2 in stringFormatValueWrapper.Values)
				{
					valuesList.Add(new { Class = string.Empty, Value = item2.HasValue ? item2.Value : string.Empty });
				}
				spnCopyReplyState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
			}
			return spnCopyReplyState;
		}

        #endregion

        #region InitializeCopyReplyGlobalValueElement

        /// <summary>
        /// Read-only currency box for the reply's TotalValue. Its bounds, decimals and currency
        /// come from the node and the model.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeCopyReplyGlobalValueElement(MVCViewElement copyTotalValueColColumn, ProcedureReplyModelValueNode item, int rowIdxCopyRepliesGrid)
		{
			StringValueWrapper helptextStringValue = new StringValueWrapper("");

			var cbxCopyReplyGlobalValue = new MvcViewCurrencyBox("BusinessLine.Tendering.CopyRepliesSupportView.cbxCopyReplyGlobalValue@") { Controller = this, Id = $"cbxCopyReplyGlobalValue_{rowIdxCopyRepliesGrid}", Name = $"cbxCopyReplyGlobalValue_{rowIdxCopyRepliesGrid}", ValueNode = () => item.Value.TotalValue, IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.TotalValue.HasValue), IsEnabled = false, ParentElement = copyTotalValueColColumn, HelpText = helptextStringValue, Title = helptextStringValue};

			cbxCopyReplyGlobalValue.Value = item.Value.TotalValue;
			// Bounds are copied only when the TotalValue node, the bound node and its value all
			// exist. Otherwise the box keeps its own defaults.
			if (!ReferenceEquals(item.Value.TotalValue, null) && !ReferenceEquals(item.Value.TotalValue.MinValue, null) && item.Value.TotalValue.MinValue.HasValue)
			{
				cbxCopyReplyGlobalValue.MinValue = item.Value.TotalValue.MinValue;
			}
			if (!ReferenceEquals(item.Value.TotalValue, null) && !ReferenceEquals(item.Value.TotalValue.MaxValue, null) && item.Value.TotalValue.MaxValue.HasValue)
			{
				cbxCopyReplyGlobalValue.MaxValue = item.Value.TotalValue.MaxValue;
			}
			// Decimal places come from the model, which SetModelDefaultValues sets to 2 when
			// missing. Currency comes from the model's current currency code.
			cbxCopyReplyGlobalValue.DecimalDigits = Model.TotalDecimalPlaces;
			cbxCopyReplyGlobalValue.CurrencyCode = Model.CurrentCurrencyCode;
			// Only an enabled TotalValue node receives an identifier. Its name matches the box
			// Name, for example cbxCopyReplyGlobalValue_4 for row 4.
			if (item.HasValue && !ReferenceEquals(item.Value.TotalValue, null) && item.Value.TotalValue.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.TotalValue) { Name = $"cbxCopyReplyGlobalValue_{rowIdxCopyRepliesGrid}" };

				item.Value.TotalValue.NodeId = nodeIdentifier;
			}
			return cbxCopyReplyGlobalValue;
		}

        #endregion

        #region InitializeCopyReplyNoGlobalValueElement

        /// <summary>
        /// Dash placeholder for the total column, visible exactly when the currency box is not.
        /// </summary>
        public virtual MVCViewSpan InitializeCopyReplyNoGlobalValueElement(MVCViewElement copyTotalValueColColumn, ProcedureReplyModelValueNode item, int rowIdxCopyRepliesGrid)
		{
			var spnCopyReplyNoGlobalValue = new MVCViewSpan(null) { Controller = this, Id = $"spnCopyReplyNoGlobalValue_{rowIdxCopyRepliesGrid}", IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.TotalValue.HasValue), ParentElement = copyTotalValueColColumn, Text = new StringValueWrapper("-")};

			if (spnCopyReplyNoGlobalValue.Text is StringFormatValueWrapper)
			{
				List<object> valuesList = new List<object>();

				StringFormatValueWrapper stringFormatValueWrapper = spnCopyReplyNoGlobalValue.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> item2 in stringFormatValueWrapper.Values)
				{
					valuesList.Add(new { Class = string.Empty, Value = item2.HasValue ? item2.Value : string.Empty });
				}
				spnCopyReplyNoGlobalValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
			}
			return spnCopyReplyNoGlobalValue;
		}

        #endregion

        #region InitializeCopyRepliesFormCopyRepliesButtonsElement

        /// <summary>
        /// Builds the button row after the form field is set and adds Cancel before Copy, which
        /// fixes their order on screen.
        /// </summary>
        public virtual void InitializeCopyRepliesFormCopyRepliesButtonsElement()
		{
            if (_frmCopyRepliesFormDivCopyRepliesButtons == null)
            {
                _frmCopyRepliesFormDivCopyRepliesButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    
                    Id = "frmCopyRepliesForm_divCopyRepliesButtons",
                    
                    CssClass = "FenlalioButtonLine ModalSeparator",
                    ParentElement=_frmCopyRepliesForm
                };

                _frmCopyRepliesFormDivCopyRepliesButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                InitializeCopyRepliesCancelButtonElement();

                _frmCopyRepliesFormDivCopyRepliesButtons.ChildElements.Add(_btnCopyRepliesCancelButton);

                InitializeCopyRepliesCopyButtonElement();

                _frmCopyRepliesFormDivCopyRepliesButtons.ChildElements.Add(_btnCopyRepliesCopyButton);
            }
        }

        #endregion

        #region InitializeCopyRepliesCancelButtonElement

        /// <summary>
        /// Cancel uses one "Cancel" wrapper for text, title and help.
        /// </summary>
        public virtual void InitializeCopyRepliesCancelButtonElement()
        {
            if (_btnCopyRepliesCancelButton == null)
            {
                var helptextStringValue = new StringValueWrapper("Cancel");

                _btnCopyRepliesCancelButton = new MVCViewButton("BusinessLine.Tendering.CopyRepliesSupportView.btnCopyRepliesCancelButton")
                {
                    Controller = this,

                    Id = "btnCopyRepliesCancelButton",

                    CssClass = "FenlalioBlueButton HeaderUnderline",
                    ParentElement = _frmCopyRepliesFormDivCopyRepliesButtons,

                    HelpText = helptextStringValue,
                    Title = helptextStringValue,
                    Text = helptextStringValue
                };

                if (_btnCopyRepliesCancelButton.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();

                    var stringFormatValueWrapper = _btnCopyRepliesCancelButton.Text as StringFormatValueWrapper;

                    foreach (var item2 in stringFormatValueWrapper.Values)
                    {
                        valuesList.Add(new { Class = string.Empty, Value = item2.HasValue ? item2.Value : string.Empty });
                    }

                    _btnCopyRepliesCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // Ajax GET to CopyCancel with no arguments, matching that action's HttpGet
                // attribute.
                _btnCopyRepliesCancelButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "CopyCancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });

                this.GetServiceActionConfiguration(new[] { $"CopyRepliesSupportViewSupport.CopyCancel" }, _btnCopyRepliesCancelButton);
            }
        }

        #endregion

        #region InitializeCopyRepliesCopyButtonElement

        /// <summary>
        /// Copy is bound to Model.SelectedIds, and its enabled state is copied from that node's
        /// IsEnabled when the button is built.
        /// </summary>
        public virtual void InitializeCopyRepliesCopyButtonElement()
        {
            if (_btnCopyRepliesCopyButton == null)
            {
                var helptextStringValue = new StringValueWrapper("Copy");

                _btnCopyRepliesCopyButton = new MVCViewButton("BusinessLine.Tendering.CopyRepliesSupportView.btnCopyRepliesCopyButton")
                {
                    Controller = this,
                    Id = "btnCopyRepliesCopyButton",
                    ValueNode = () => Model.SelectedIds,
                    CssClass = "ModalDialogBlueButton",
                    ParentElement = _frmCopyRepliesFormDivCopyRepliesButtons,

                    HelpText = helptextStringValue,
                    Title = helptextStringValue,
                    Text = helptextStringValue,
                    IsEnabled = Model.SelectedIds.IsEnabled,
                };

                if (_btnCopyRepliesCopyButton.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();

                    var stringFormatValueWrapper = _btnCopyRepliesCopyButton.Text as StringFormatValueWrapper;

                    foreach (var item2 in stringFormatValueWrapper.Values)
                    {
                        valuesList.Add(new { Class = string.Empty, Value = item2.HasValue ? item2.Value : string.Empty });
                    }

                    _btnCopyRepliesCopyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // Ajax POST to CopyReplies. The argument name equals that action's parameter, and
                // its value is a multi-selection read from the grid whose client id GetId returns.
                _btnCopyRepliesCopyButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "CopyReplies",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "grdCopyRepliesGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCopyRepliesGrid"), MultiSelection = true } } }
                });

				// Gives the SelectedIds node an identifier named after this button, replacing any
				// identifier the grid rows assigned earlier.
				if (!ReferenceEquals(Model.SelectedIds, null) && Model.SelectedIds.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedIds) { Name = $"btnCopyRepliesCopyButton"};

					Model.SelectedIds.NodeId = nodeIdentifier;
				}
                // Configures the button from the CopyRepliesSupportViewSupport.CopyReplies key.
                this.GetServiceActionConfiguration(new[] { $"CopyRepliesSupportViewSupport.CopyReplies" }, _btnCopyRepliesCopyButton);
            }
        }

        #endregion

        #region InitializeElements

        /// <summary>
        /// The base elements are built first, then this screen's tree, then the
        /// after-initialization hook, so the hook sees every element already created.
        /// </summary>
        public override void InitializeElements()
		{
			base.InitializeElements();

			InitializeCopyRepliesFormElement();

			this.OnAfterInitializeElements();
		}

		#endregion

		#region CleanElements

		/// <summary>
		/// Clears the form, container, button row and both button fields, so the next
		/// InitializeElements call builds those elements again.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmCopyRepliesForm = null;
			this._divCopyRepliesGridContainer = null;
			this._frmCopyRepliesFormDivCopyRepliesButtons = null;
			this._btnCopyRepliesCancelButton = null;
			this._btnCopyRepliesCopyButton = null;
		}

		#endregion

		#region SetModelDefaultValues

		/// <summary>
		/// Fills only flags that have no value, so values already present in the model are left
		/// untouched. IsCopyActionToolbarAvailable defaults to false, which hides the grid
		/// container. TotalDecimalPlaces defaults to 2.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
            if (!Model.IsOnPrintMode.HasValue)
            {
                Model.IsOnPrintMode.Value = false;
            }
            if (!Model.IsExternalProposal.HasValue)
            {
                Model.IsExternalProposal.Value = false;
            }
            if (!Model.IsDeleteActionToolbarAvailable.HasValue)
            {
                Model.IsDeleteActionToolbarAvailable.Value = false;
            }
            if (!Model.ShouldShowReplies.HasValue)
            {
                Model.ShouldShowReplies.Value = false;
            }
            if (!Model.TotalDecimalPlaces.HasValue)
            {
                Model.TotalDecimalPlaces.Value = (short)2;
            }
            if (!Model.HasTotalFeedback.HasValue)
            {
                Model.HasTotalFeedback.Value = false;
            }
            if (!Model.IsCopyActionToolbarAvailable.HasValue)
            {
                Model.IsCopyActionToolbarAvailable.Value = false;
            }
            if (!Model.IsDeliveryPanelAvailable.HasValue)
            {
                Model.IsDeliveryPanelAvailable.Value = false;
            }
		}

		#endregion

		#region InitializeModelAttributes

		protected override void InitializeModelAttributes()
		{
		}

		#endregion
		
		#region FillModelWithFormData

		public virtual void FillModelWithCopyRepliesFormFormData(FormCollection frmData)
		{
		}

		#endregion

		#region FormExtensibleAttributes actions

		private void CopyRepliesFormUpdateReferenceDataVersionNorm()
		{

		}

		private void CopyRepliesFormExtensibleAttributesUpdate()
		{

		}

		#endregion

		#region Actions

		
		/// <summary>
		/// This action is executed when the view ~/Areas/Tendering/Views/WidgetRepliesForSupplier/CopyRepliesSupportViewSupportView.aspx is called.
		/// </summary>
		/// <returns></returns>
		[HttpGet]
		public ActionResult Edit()
		{
            // A missing model closes the modal at once, without running the meta-action check.
            if(Model == null)
            {
                return this.CloseModal();
            }

			ActionResult result = new EmptyResult();

            // When the before-meta-action check passes, the internal step builds the view and the
            // after-meta-action step runs next. When it fails, a message is added. A non-Ajax
            // request then gets the view re-rendered, and an Ajax request gets the EmptyResult.
            if (this.ExecuteBeforeActionMetaAction("Edit"))
            {
					
				result = this.EditInternal();
                this.ExecuteAfterActionMetaAction("Edit");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Edit");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                result = this.View(ViewName, Model);
                }
            }
            return result;
		}

		/// <summary>
		/// Builds the elements, then the view actions, and renders the screen view with the current
		/// model.
		/// </summary>
		protected virtual ActionResult EditInternal()
		{
            this.InitializeElements();
            this.InitializeViewActions();
			return this.View(ViewName, Model);
		}

		/// <summary>
		/// Confirms the modality of the CopyCancel.
		/// </summary>
		/// <returns></returns>
		[HttpGet]
		public ActionResult CopyCancel()
		{
            // Same pattern as Edit, except that on success the internal step closes the modal.
            if(Model == null)
            {
                return this.CloseModal();
            }
			
			ActionResult result = new EmptyResult();

            if (this.ExecuteBeforeActionMetaAction("CopyCancel"))
            {
					
				result = this.CopyCancelInternal();
                this.ExecuteAfterActionMetaAction("CopyCancel");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CopyCancel");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                result = this.View(ViewName, Model);
                }
            }
            return result;
		}
		
		/// <summary>
		/// Internal function for CopyCancel. Confirms the modality of the CopyCancel.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult CopyCancelInternal()
		{
			// Cancelling only closes the modal and changes nothing in the model.
			return this.CloseModal();
		}

		/// <summary>
		/// Confirms the modality of the CopyReplies.
		/// </summary>
		/// <returns></returns>
		[HttpPost]
		public ActionResult CopyReplies(string grdCopyRepliesGridSelection)
		{
            // The posted selection is written into Model.SelectedIds before the null check and the
            // meta-action check, and only when model storage is enabled. The current context URL
            // is then updated.
            if (ModelStorageEnabled && Model != null)
            {
                ProcessCopyRepliesSelectionArguments(grdCopyRepliesGridSelection);
                this.UpdateCurrentContextUrl();
            }
            // A missing model closes the modal, even after a selection was posted.
            if(Model == null)
            {
                return this.CloseModal();
            }
			
			ActionResult result = new EmptyResult();

            if (this.ExecuteBeforeActionMetaAction("CopyReplies"))
            {
					
				result = this.CopyRepliesInternal();
                this.ExecuteAfterActionMetaAction("CopyReplies");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CopyReplies");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                result = this.View(ViewName, Model);
                }
            }
            return result;
		}
		
		/// <summary>
		/// Internal function for CopyReplies. Confirms the modality of the CopyReplies.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult CopyRepliesInternal()
		{
            // Rebuilds the elements and view actions and renders the view again. Because of the
            // null checks, elements built earlier in the same request are reused.
            this.InitializeElements();
            this.InitializeViewActions();
			return this.View(ViewName, Model);
		}		

		/// <summary>
		/// Processes the selection arguments of the CopyRepliesForm.
		/// </summary>
		/// <param name="grdCopyRepliesGridSelection"></param>
		/// <returns></returns>
		protected virtual void ProcessCopyRepliesSelectionArguments(string grdCopyRepliesGridSelection)
		{
			// The raw selection string is parsed into a list, and that list replaces the node's
			// value through SetValueFromSelectionList.
			Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdCopyRepliesGridSelection));
		}
		
		#endregion

		#region Default actions

		/// <summary>
		/// Executes a grid sort.
		/// </summary>
		/// <param name="columnId"></param>
		/// <param name="sort"></param>
		/// <param name="grdCopyRepliesGridSelection"></param>
		/// <returns></returns>
		[HttpGet]
		public ActionResult CopyRepliesGridOrderBy(string columnId, string sort, string grdCopyRepliesGridSelection)
		{
            // Forwards all three arguments unchanged to the overridable internal method.
            return this.CopyRepliesGridOrderByInternal(columnId, sort, grdCopyRepliesGridSelection);
		}
		
		/// <summary>
		/// Executes a grid internal sort.
		/// </summary>
		/// <param name="columnId"></param>
		/// <param name="sort"></param>
		/// <param name="grdCopyRepliesGridSelection"></param>
		/// <returns></returns>
		protected virtual ActionResult CopyRepliesGridOrderByInternal(string columnId, string sort, string grdCopyRepliesGridSelection)
		{
            return new EmptyResult();
		}
		#endregion

        #region IsSupportController

        /// <summary>
        /// Marks this controller as a support controller for the base class.
        /// </summary>
        public override bool IsSupportController => true;

        #endregion
    }
}
