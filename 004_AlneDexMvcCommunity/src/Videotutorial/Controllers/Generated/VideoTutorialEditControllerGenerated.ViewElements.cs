/*
 * Builds the view elements of the target-portals area of the video tutorial edit screen: a
 * fieldset holding a multi-select grid bound to the model's ActivePortals, plus Add and Remove
 * buttons. Each initializer creates its element only when the backing field is still null, so
 * calling it again returns early and keeps the existing instance. The fieldset initializer runs
 * the grid, Add and Remove initializers in turn and appends each result to its children. The grid
 * builds its rows through a delegate that calls the portal-name span initializer for each item.
 * Enabled model nodes receive a node identifier named after the element ID they are rendered
 * under.
 */
using AlneDex.Mvc.Community.Videotutorial.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    /// <summary>
    /// Represents the base class of the 'VideoTutorialEdit' MVC Controller.
    /// <para>Logical Name: <c>VideoTutorialEdit</c>.</para>
    /// </summary>
    public abstract partial class VideoTutorialEditControllerGenerated : CommunityControllerBase<VideoTutorialEditModel>
    {
        #region ViewElements

        # region Element initializers
        
        # region fdsInstancePortalsAreaP2Gen : Target Portals
        /// <summary>
        /// Initializes the 'fdsInstancePortalsAreaP2Gen' Target Portals fieldset element.
        /// </summary>
        public virtual void InitializeInstancePortalsAreaP2GenElement()
        {
            // The null check makes this method idempotent, and ParentElement takes whatever
            // _trRowPortalTdCellPortal holds at the moment this runs.
            if (this._fdsInstancePortalsAreaP2Gen == null)
            {
                var titleText = new StringValueWrapper("Target Portals");
                // One wrapper instance supplies the help text, title and legend alike. The field
                // is assigned here, before any child initializer runs, so the grid and buttons
                // read a non-null fieldset as their ParentElement.
                _fdsInstancePortalsAreaP2Gen = new MVCViewFieldSet("Community.Videotutorial.VideoTutorialEdit.fdsInstancePortalsAreaP2Gen") {Controller = this, Id = "fdsInstancePortalsAreaP2Gen", ParentElement = this._trRowPortalTdCellPortal, HelpText = titleText, Title = titleText, Legend = titleText, SentenceCode = "Community.Videotutorial.VideoTutorialEdit.fdsInstancePortalsAreaP2Gen.ScreenElementHelpText"};
                this._fdsInstancePortalsAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Call order fixes the child order: grid first, then Add, then Remove.
                this.InitializeTargetPortalsGridElement();
                this._fdsInstancePortalsAreaP2Gen.ChildElements.Add(this._grdTargetPortalsGrid);
                this.InitializeAddGenElement();
                this._fdsInstancePortalsAreaP2Gen.ChildElements.Add(this._btnAddGen);
                this.InitializeRemoveGenElement();
                this._fdsInstancePortalsAreaP2Gen.ChildElements.Add(this._btnRemoveGen);
            }
        }

        /// <summary>
        /// Initializes the 'grdTargetPortalsGrid' Target Portals Grid element.
        /// </summary>
        public virtual void InitializeTargetPortalsGridElement()
        {
            if (this._grdTargetPortalsGrid == null)
            {
                
                var emptyText = new StringValueWrapper("");
				// ValueNode is a lambda, so ActivePortals is read from the model when the grid
				// asks for it rather than now. IsSelectable with IsMultiSelection lets several
				// rows be checked at once.
				this._grdTargetPortalsGrid = new MVCViewGrid("Community.Videotutorial.VideoTutorialEdit.grdTargetPortalsGrid") {Controller = this, Id = "grdTargetPortalsGrid", ValueNode = () => base.Model.ActivePortals, ParentElement = this._fdsInstancePortalsAreaP2Gen, HelpText = emptyText, Title = emptyText, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true };
                
				// The selection column gets an empty header, a width of 5% and no ordering link.
				MVCViewGridHeaderColumn grdTargetPortalsGridCheckColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") {Id = "grdTargetPortalsGrid_thCheck", Text = new StringValueWrapper(String.Empty), DisplayOrderBy = false,Width = new Unit("5%")};
                this._grdTargetPortalsGrid.HeaderColumns.Add(grdTargetPortalsGridCheckColumn);
                MVCViewGridHeaderColumn grdTargetPortalsGridPortalNameColColumn = new MVCViewGridHeaderColumn("Community.Videotutorial.VideoTutorialEdit.tdPortalNameColP2Gen@") {Id = "grdTargetPortalsGrid_thPortalNameCol", Text = new StringValueWrapper("Name"), DisplayOrderBy = false};
                this._grdTargetPortalsGrid.HeaderColumns.Add(grdTargetPortalsGridPortalNameColColumn);

                // The delegate receives the row index and the item, and returns one fully built
                // row with a selection cell and a name cell.
                var rowCreator = new MVCViewGridRowCreator <VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode>
                (
                    (rowIdxTargetPortalsGrid, item) =>
                    {
                        MVCViewGridRow resultRow = new MVCViewGridRow(_grdTargetPortalsGrid, rowIdxTargetPortalsGrid, null);
                        resultRow.Controller = this;
                        // Visibility is copied from the grid when the row is created; later
                        // changes to the grid do not reach rows already built.
                        resultRow.IsVisible = this._grdTargetPortalsGrid.IsVisible;
			
                        MVCViewGridColumn tdCheckCol = new MVCViewGridColumn(resultRow) { Id = "grdTargetPortalsGrid_tdCheck", HeaderId = "grdTargetPortalsGrid_thCheck", CssClass = "GridSelectionCell"};
						resultRow.Columns.Add(tdCheckCol);
                        // The checkbox is hidden in the DetailVideoTutorial perspective. It is
                        // checked only when ActivePortalsSelected has a value containing an entry
                        // equal to this item's Id. For example, with selections 5 and 9, the row
                        // whose Id is 9 is checked; with no selection value at all, every box is
                        // unchecked. Each Id carries the row index, but the Name is shared, so all
                        // checkboxes post under one field name.
                        MVCViewCheckBox chkCheckElementgrdTargetPortalsGridCheckColumntdCheckGenel = new MVCViewCheckBox( null ) { Id = string.Format("grdTargetPortalsGrid_chkCheck_{0}", rowIdxTargetPortalsGrid), IsVisible = new BooleanValueWrapper(!object.Equals(base.Model.CurrentPerspective, VideoTutorialEditPerspectiveEnum.DetailVideoTutorial)), Name = "grdTargetPortalsGrid_chkCheck", IsChecked = this.Model.ActivePortalsSelected.HasValue ? this.Model.ActivePortalsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)) : false, Controller = this};
						tdCheckCol.Elements.Add(chkCheckElementgrdTargetPortalsGridCheckColumntdCheckGenel);
						// The hidden field pairs each checkbox with its portal Id. It uses the
						// same shared-name, indexed-Id scheme as the checkbox.
						MVCViewHidden hdfRowValueElementgrdTargetPortalsGridCheckColumntdCheckGenel = new MVCViewHidden( null ) { Id = String.Format("grdTargetPortalsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxTargetPortalsGrid), Name = "grdTargetPortalsGrid_hdfRowValue", Value = item.Value.Id, Controller = this};
						tdCheckCol.Elements.Add(hdfRowValueElementgrdTargetPortalsGridCheckColumntdCheckGenel);
                        MVCViewGridColumn tdPortalNameColColumn = new MVCViewGridColumn(resultRow) { Id = "grdTargetPortalsGridtd_thPortalNameCol", HeaderId = "grdTargetPortalsGrid_thPortalNameCol"};
						resultRow.Columns.Add(tdPortalNameColColumn);
                        // The name cell's span is built by the portal-name initializer, which
                        // receives the column as its parent, together with the item and the row
                        // index.
                        MVCViewSpan portalNamePortalNameColColumntdPortalNameColGenel = this.InitializePortalNameColP2GenPortalNameElement(tdPortalNameColColumn, item, rowIdxTargetPortalsGrid);
                        tdPortalNameColColumn.Elements.Add(portalNamePortalNameColColumntdPortalNameColGenel);
                        return resultRow;
                    }
                    );
				// Unlike ValueNode, ActivePortals is passed here as the reference the model holds
				// right now.
				this._grdTargetPortalsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode, VideoTutorialTargetPortalsSearchQueryResultSetModel>(base.Model.ActivePortals, rowCreator);

                // Only a non-null, enabled ActivePortals node is tagged, and the tag's name
                // matches the grid's Id.
                if(!object.ReferenceEquals(base.Model.ActivePortals, null) && base.Model.ActivePortals.IsEnabled)
                {
                    MVCViewElementNodeIdentifier document = new MVCViewElementNodeIdentifier(base.Model.ActivePortals);
                    document.Name = "grdTargetPortalsGrid";
                    base.Model.ActivePortals.NodeId = document;
                }
            }
        }


        /// <summary>
        /// Initializes the 'PortalName' UIElement element of the ' Community.Videotutorial.VideoTutorialEdit.tdPortalNameColP2Gen@' column.
        /// </summary>
        /// <param name="portalNameColColumn">the 'tdPortalNameCol' column element instance.</param>
        /// <param name="item">the '#REF[item]#' element instance.</param>  
        /// <param name="rowIdxTargetPortalsGrid">the 'grdTargetPortalsGrid' Grid row index.</param>  
        public virtual MVCViewSpan InitializePortalNameColP2GenPortalNameElement(MVCViewElement portalNameColColumn, VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode item, int rowIdxTargetPortalsGrid)
        {
            // Text stays null when the item has no value or its Name has no value. The Id gets the
            // row index, so row 3 yields "tdPortalNameColP2Gen_spnPortalName_3".
            var portalNameColColumnPortalNameElement = new MVCViewSpan( null ) {Controller = this, Id = string.Format("tdPortalNameColP2Gen_spnPortalName_{0}", rowIdxTargetPortalsGrid), ValueNode = () => item.Value.Name, ParentElement = portalNameColColumn, Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null};
            // For a format wrapper, each format argument is written into the data-sentencevalues
            // attribute as an entry with an empty sentenceCode. An argument without a value
            // becomes an empty string, so the values "A" and none give two entries with arguments
            // "A" and "".
            if (portalNameColColumnPortalNameElement.Text is StringFormatValueWrapper)
            {
				List<object> parameters = new List<object>();
				StringFormatValueWrapper wrapper = portalNameColColumnPortalNameElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> item2 in wrapper.Values)
				{
					parameters.Add(new { sentenceCode = String.Empty, argument = item2.HasValue ? item2.Value : String.Empty });
				}
				portalNameColColumnPortalNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
			}
            // The node identifier reuses the span's Id string, so the model's Name node points at
            // the exact element rendered for this row.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier ui = new MVCViewElementNodeIdentifier(item.Value.Name);
                ui.Name = string.Format("tdPortalNameColP2Gen_spnPortalName_{0}", rowIdxTargetPortalsGrid);
                item.Value.Name.NodeId = ui;
            }
            return portalNameColColumnPortalNameElement;
        }

        # endregion


        # region btnAddGen
        /// <summary>
        /// Initializes the 'btnAddGen' Add button element.
        /// </summary>
        public virtual void InitializeAddGenElement()
        {
            if (this._btnAddGen == null)
            {
                
                var emptyText = new StringValueWrapper("Add");
		        // IsVisible is a delegate wrapper, so the perspective is checked each time
		        // visibility is read. The grid checkboxes instead fix their visibility when the
		        // row is built.
		        this._btnAddGen = new MVCViewButton("Community.Videotutorial.VideoTutorialEdit.btnAddGen") {Controller = this, Id = "btnAddGen", IsVisible = new DelegateValueWrapper<Boolean?>(() => new Boolean?(!object.Equals(base.Model.CurrentPerspective, VideoTutorialEditPerspectiveEnum.DetailVideoTutorial))), ParentElement = this._fdsInstancePortalsAreaP2Gen, HelpText = emptyText, Title = emptyText, Text = emptyText};
                // The same argument serialization as for the portal-name span, applied to the
                // button text.
                if (this._btnAddGen.Text is StringFormatValueWrapper)
                {
                    List<object> parameters = new List<object>();
                    StringFormatValueWrapper wrapper = this._btnAddGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in wrapper.Values)
                    {
                        parameters.Add(new { sentenceCode = String.Empty, argument = item.HasValue ? item.Value : String.Empty });
                    }
                    this._btnAddGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                }
                // A click opens the Multiple action of PortalLookup in the Administration area
                // inside the "AddPortalModal" dialog. The callback URL targets this controller's
                // AddPortals action. It is built once here from the current ModelKey value, so it
                // carries the key as it stood at initialization.
                this._btnAddGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {ModalDialogId = "AddPortalModal", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Administration", ControllerName = "PortalLookup", ActionName = "Multiple", CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "VideoTutorialEdit", "AddPortals", false)});
                // The "PortalLookup.Multiple" action name is passed to
                // GetServiceActionConfiguration together with the button.
                this.GetServiceActionConfiguration(new String[] { "PortalLookup.Multiple" }, this._btnAddGen);

            }
        }
        # endregion
        
        #endregion 

        #endregion
    }
}
