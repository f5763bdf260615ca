/*
 * Builds and serves a modal screen that lists procedure replies in a multi-select grid so the user
 * can tick some and press Delete or Cancel. InitializeElements builds a tree of view-element
 * objects: a form with a grid container, shown only when the model's delete-toolbar flag is true,
 * and a button bar. The grid creates one row per reply through the CreateDeleteRepliesGridRow
 * callback; each row holds a selection checkbox, a reference link, a modified date, a state label
 * and a total value, and paired elements use opposite visibility tests to show either the value or
 * a dash. The Edit, DeleteCancel and DeleteReplies actions each wrap an overridable Internal
 * method between before and after meta actions. DeleteReplies first parses the posted grid
 * selection into Model.SelectedIds, so the rebuilt rows come back ticked. The element fields are
 * shared between initializers, and a parent's field must be assigned before its children are
 * built, because each child stores that field as its ParentElement.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Utilities;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Cookies;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charting;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

using Fenlalio.CommonLibrary.ReferenceData.Services;

using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract base whose Initialize and Internal methods are virtual, so a subclass can replace
    /// one element or one action outcome without rebuilding the whole tree. The generic argument
    /// fixes the type of Model used throughout.
    /// </summary>
    public abstract class DeleteRepliesSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME are reused by every click trigger below, so all buttons
        /// and links send their requests back to actions on this controller.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "DeleteRepliesSupportViewSupport";
        /// <summary>
        /// Every View call in this class renders this one view path, including the fallback views
        /// rendered when a before meta action fails.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/WidgetRepliesForSupplier/DeleteRepliesSupportViewSupportView.aspx";

        /// <summary>
        /// Each field holds one built element of the single-instance part of the tree. Null means
        /// the element has not been built yet, and each Initialize method checks its field for
        /// null, so repeated calls on the same controller instance reuse the existing element
        /// instead of adding duplicates.
        /// </summary>
        protected MVCViewForm _frmDeleteRepliesForm;
        protected MVCViewDiv _divDeleteRepliesGridContainer;
        protected MVCViewGrid _grdDeleteRepliesGrid;
        protected MVCViewDiv _frmDeleteRepliesFormDivDeleteRepliesButtons;
        protected MVCViewButton _btnDeleteRepliesCancelButton;
        protected MVCViewButton _btnDeleteRepliesDeleteButton;


        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Several localization keys in this file start with this same screen code, for example the
        /// grid key ScreenCode plus ".grdDeleteRepliesGrid". If the screen code changes, those
        /// literal keys do not change with it.
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.DeleteRepliesSupportView"; }
        }



        /// <summary>
        /// The list is built on the first call and then cached, so every later call returns the
        /// same list instance. Anything a caller adds to the returned list shows up in later calls.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                 availableScreenCodes = new List<string>();
                 availableScreenCodes.Add("BusinessLine.Tendering.WidgetRepliesForSupplier");
            }
            return availableScreenCodes;
        }



        /// <summary>
        /// Returns true unconditionally; what the base class does with this flag is decided there.
        /// </summary>
        protected override bool DisableAccessValidation()
        {

            return true;
        }

        /// <summary>
        /// Assigns the form field before building its children, because
        /// InitializeDeleteRepliesGridContainerElement and
        /// InitializeDeleteRepliesFormDeleteRepliesButtonsElement read _frmDeleteRepliesForm as
        /// their ParentElement. If the order were swapped, those children would get a null parent.
        /// The grid container is added first and the button bar second.
        /// </summary>
        public virtual void InitializeDeleteRepliesFormElement()
        {
            if (_frmDeleteRepliesForm == null)
            {
                 _frmDeleteRepliesForm = new MVCViewForm();
                 _frmDeleteRepliesForm.Controller = this;
                 _frmDeleteRepliesForm.Id = "frmDeleteRepliesForm";
                 _frmDeleteRepliesForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                 InitializeDeleteRepliesGridContainerElement();
                 _frmDeleteRepliesForm.ChildElements.Add(_divDeleteRepliesGridContainer);

                 InitializeDeleteRepliesFormDeleteRepliesButtonsElement();
                 _frmDeleteRepliesForm.ChildElements.Add(_frmDeleteRepliesFormDivDeleteRepliesButtons);

                // Puts the finished form into ViewData under its own id, which gives the view a
                // handle to the whole tree. This only happens when the form is first built.
                ViewData["frmDeleteRepliesForm"] = _frmDeleteRepliesForm;
            }
        }

        public virtual void InitializeDeleteRepliesGridContainerElement()
        {
            if (_divDeleteRepliesGridContainer == null)
            {
                 _divDeleteRepliesGridContainer = new MVCViewDiv();
                 _divDeleteRepliesGridContainer.Controller = this;
                 _divDeleteRepliesGridContainer.Id = "divDeleteRepliesGridContainer";
                 // The visibility test is a delegate, so it is evaluated when it is read, not when
                 // it is built. It is true only when IsDeleteActionToolbarAvailable has a value
                 // and that value equals true. A missing value or false hides the container and
                 // the grid inside it. SetModelDefaultValues turns a missing value into false.
                 _divDeleteRepliesGridContainer.IsVisible = new DelegateValueWrapper<bool?>((() => Model.IsDeleteActionToolbarAvailable.HasValue&&object.Equals(Model.IsDeleteActionToolbarAvailable.Value, true)));
                 _divDeleteRepliesGridContainer.ParentElement = _frmDeleteRepliesForm;
                 _divDeleteRepliesGridContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                 InitializeDeleteRepliesGridElement();
                 _divDeleteRepliesGridContainer.ChildElements.Add(_grdDeleteRepliesGrid);

            }
        }

        /// <summary>
        /// Header column widths add up to 95 percent: 5 for the checkbox, 30 for the reference, and
        /// 20 each for the modified date, state and total value. Each row cell built in
        /// CreateDeleteRepliesGridRow uses the same width as its header.
        /// </summary>
        public virtual void InitializeDeleteRepliesGridElement()
        {
            if (_grdDeleteRepliesGrid == null)
            {
                 _grdDeleteRepliesGrid = new MVCViewGrid("BusinessLine.Tendering.DeleteRepliesSupportView.grdDeleteRepliesGrid");
                 _grdDeleteRepliesGrid.Controller = this;
                 _grdDeleteRepliesGrid.Id = "grdDeleteRepliesGrid";
                 // ValueNode is a lambda, so the grid reads the reply collection from the current
                 // Model each time it evaluates the node.
                 _grdDeleteRepliesGrid.ValueNode = (() => Model.ProcedureRepliesForReplyModalDialogAction);
                 _grdDeleteRepliesGrid.CssClass = "VortalGrid_2";
                 _grdDeleteRepliesGrid.TableCssClass = "VortalGrid";
                 _grdDeleteRepliesGrid.ParentElement = _divDeleteRepliesGridContainer;
                 // One empty wrapper is shared by HelpText and Title, so changing one of them on
                 // the wrapper object changes both.
                 StringValueWrapper gridHelpText = new StringValueWrapper("");
                 _grdDeleteRepliesGrid.HelpText = gridHelpText;
                 _grdDeleteRepliesGrid.Title = gridHelpText;
                 // Together with the MultiSelection flag on the Delete button's selection
                 // argument, these settings let the user tick any number of rows before posting.
                 _grdDeleteRepliesGrid.IsSelectable = true;
                 _grdDeleteRepliesGrid.IsMultiSelection = true;

                 // The first header holds a checkbox with HasSelectAll set. Its Name is the grid
                 // id, while each row checkbox uses the name grdDeleteRepliesGrid_chkCheck.
                 var grdDeleteRepliesGrid_thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn");
                 grdDeleteRepliesGrid_thCheck.Id = "grdDeleteRepliesGrid_thCheck";
                 grdDeleteRepliesGrid_thCheck.Text = new StringValueWrapper(string.Empty);
                 grdDeleteRepliesGrid_thCheck.DisplayOrderBy = false;
                 grdDeleteRepliesGrid_thCheck.Width = new Unit("5%");
                _grdDeleteRepliesGrid.HeaderColumns.Add(grdDeleteRepliesGrid_thCheck);

                var grdDeleteRepliesGrid_chkCheck = new MVCViewCheckBox();
                grdDeleteRepliesGrid_chkCheck.Id = "grdDeleteRepliesGrid_chkCheck";
                grdDeleteRepliesGrid_chkCheck.IsVisible = new BooleanValueWrapper(true);
                grdDeleteRepliesGrid_chkCheck.Name = "grdDeleteRepliesGrid";
                grdDeleteRepliesGrid_chkCheck.IsChecked = false;
                grdDeleteRepliesGrid_chkCheck.InsideColumnHeader = true;
                 grdDeleteRepliesGrid_chkCheck.HasSelectAll = true;
                 grdDeleteRepliesGrid_thCheck.CheckBox = grdDeleteRepliesGrid_chkCheck;


                 var grdDeleteRepliesGrid_thDeleteReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteRepliesSupportView.tdDeleteReferenceCol@");
                 grdDeleteRepliesGrid_thDeleteReferenceCol.Id = "grdDeleteRepliesGrid_thDeleteReferenceCol";
                 grdDeleteRepliesGrid_thDeleteReferenceCol.Text = new StringValueWrapper("Reference");
                 grdDeleteRepliesGrid_thDeleteReferenceCol.DisplayOrderBy = false;
                 grdDeleteRepliesGrid_thDeleteReferenceCol.Width = new Unit("30%");
                _grdDeleteRepliesGrid.HeaderColumns.Add(grdDeleteRepliesGrid_thDeleteReferenceCol);

                 var grdDeleteRepliesGrid_thDeleteModifyDate = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteRepliesSupportView.tdDeleteModifyDate@");
                 grdDeleteRepliesGrid_thDeleteModifyDate.Id = "grdDeleteRepliesGrid_thDeleteModifyDate";
                 grdDeleteRepliesGrid_thDeleteModifyDate.Text = new StringValueWrapper("Modify");
                 grdDeleteRepliesGrid_thDeleteModifyDate.DisplayOrderBy = false;
                 grdDeleteRepliesGrid_thDeleteModifyDate.Width = new Unit("20%");
                _grdDeleteRepliesGrid.HeaderColumns.Add(grdDeleteRepliesGrid_thDeleteModifyDate);

                 var grdDeleteRepliesGrid_thDeleteReplyStateValueCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteRepliesSupportView.tdDeleteReplyStateValueCol@");
                 grdDeleteRepliesGrid_thDeleteReplyStateValueCol.Id = "grdDeleteRepliesGrid_thDeleteReplyStateValueCol";
                 grdDeleteRepliesGrid_thDeleteReplyStateValueCol.Text = new StringValueWrapper("State");
                 grdDeleteRepliesGrid_thDeleteReplyStateValueCol.DisplayOrderBy = false;
                 grdDeleteRepliesGrid_thDeleteReplyStateValueCol.Width = new Unit("20%");
                _grdDeleteRepliesGrid.HeaderColumns.Add(grdDeleteRepliesGrid_thDeleteReplyStateValueCol);

                 var grdDeleteRepliesGrid_thDeleteTotalValueCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.DeleteRepliesSupportView.tdDeleteTotalValueCol@");
                 grdDeleteRepliesGrid_thDeleteTotalValueCol.Id = "grdDeleteRepliesGrid_thDeleteTotalValueCol";
                 grdDeleteRepliesGrid_thDeleteTotalValueCol.Text = new StringValueWrapper("Total Value");
                 grdDeleteRepliesGrid_thDeleteTotalValueCol.DisplayOrderBy = false;
                 grdDeleteRepliesGrid_thDeleteTotalValueCol.Width = new Unit("20%");
                _grdDeleteRepliesGrid.HeaderColumns.Add(grdDeleteRepliesGrid_thDeleteTotalValueCol);

                // The row creator gets the reply collection object as it is at this moment, unlike
                // ValueNode above, which reads the model through a lambda. It calls
                // CreateDeleteRepliesGridRow with a row index and one item for each row it
                // produces.
                _grdDeleteRepliesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureReplyModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel>(Model.ProcedureRepliesForReplyModalDialogAction, CreateDeleteRepliesGridRow);

                // Only a non-null, enabled reply collection gets a node identifier named after the
                // grid id. A disabled or missing collection gets none.
                if (!ReferenceEquals(Model.ProcedureRepliesForReplyModalDialogAction, null)
                    && Model.ProcedureRepliesForReplyModalDialogAction.IsEnabled)
                {
                    var gridNodeId = new MVCViewElementNodeIdentifier(Model.ProcedureRepliesForReplyModalDialogAction);
                    gridNodeId.Name = "grdDeleteRepliesGrid";
                    Model.ProcedureRepliesForReplyModalDialogAction.NodeId = gridNodeId;
                }
            }
        }

        /// <summary>
        /// Builds one row with five cells in the same order as the header columns. Each cell's
        /// HeaderId equals the Id of its header column, which pairs the cell with its header. The
        /// row copies the grid's IsVisible wrapper, so a row is shown or hidden together with the
        /// grid.
        /// </summary>
        private MVCViewGridRow CreateDeleteRepliesGridRow(int rowIdxDeleteRepliesGrid, ProcedureReplyModelValueNode item)
        {
                    var row = new MVCViewGridRow(_grdDeleteRepliesGrid, rowIdxDeleteRepliesGrid);
                    row.Controller = this;
                    row.IsVisible = _grdDeleteRepliesGrid.IsVisible;

                    var grdDeleteRepliesGrid_tdCheck = new MVCViewGridColumn(row);
                    grdDeleteRepliesGrid_tdCheck.Id = "grdDeleteRepliesGrid_tdCheck";
                    grdDeleteRepliesGrid_tdCheck.HeaderId = "grdDeleteRepliesGrid_thCheck";
                    grdDeleteRepliesGrid_tdCheck.CssClass = "GridSelectionCell";
                    row.Columns.Add(grdDeleteRepliesGrid_tdCheck);

                    var grdDeleteRepliesGrid_chkCheck = new MVCViewCheckBox();
                    // Element ids get the row index as a suffix, so row 3 gets
                    // grdDeleteRepliesGrid_chkCheck_3. The Name stays the same for every row, so
                    // all row checkboxes share one name.
                    grdDeleteRepliesGrid_chkCheck.Id = $"grdDeleteRepliesGrid_chkCheck_{rowIdxDeleteRepliesGrid}";
                    grdDeleteRepliesGrid_chkCheck.IsVisible = BooleanValueWrapper.TRUE;
                    grdDeleteRepliesGrid_chkCheck.Name = "grdDeleteRepliesGrid_chkCheck";
                     grdDeleteRepliesGrid_chkCheck.HasSelectAll = true;
                     // A row starts ticked only when SelectedIds has a value and one of its
                     // entries equals this item's UniqueIdentifier. For example, after
                     // DeleteReplies parses a posted selection that holds the identifier shown in
                     // row 2, that row renders ticked. When SelectedIds has no value, every row
                     // starts unticked.
                     grdDeleteRepliesGrid_chkCheck.IsChecked = Model.SelectedIds.HasValue&&Model.SelectedIds.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value));
                    grdDeleteRepliesGrid_chkCheck.Controller = this;
                    grdDeleteRepliesGrid_tdCheck.Elements.Add(grdDeleteRepliesGrid_chkCheck);
                    // The hidden field next to the checkbox carries the item's UniqueIdentifier,
                    // so each selectable row keeps the identifier that a selection refers to. For
                    // row 0 its id is grdDeleteRepliesGrid_tdCheck_0_chkCheck_hdfRowValue.
                    var grdDeleteRepliesGrid_hdfRowValue = new MVCViewHidden();
                    grdDeleteRepliesGrid_hdfRowValue.Id = $"grdDeleteRepliesGrid_tdCheck_{rowIdxDeleteRepliesGrid}_chkCheck_hdfRowValue";
                    grdDeleteRepliesGrid_hdfRowValue.Name = "grdDeleteRepliesGrid_hdfRowValue";
                    grdDeleteRepliesGrid_hdfRowValue.Value = item.Value.UniqueIdentifier;
                    grdDeleteRepliesGrid_hdfRowValue.Controller = this;
                    grdDeleteRepliesGrid_tdCheck.Elements.Add(grdDeleteRepliesGrid_hdfRowValue);


                    var grdDeleteRepliesGrid_thDeleteReferenceCol = new MVCViewGridColumn(row);
                    grdDeleteRepliesGrid_thDeleteReferenceCol.Id = "grdDeleteRepliesGridtd_thDeleteReferenceCol";
                    grdDeleteRepliesGrid_thDeleteReferenceCol.HeaderId = "grdDeleteRepliesGrid_thDeleteReferenceCol";
                    grdDeleteRepliesGrid_thDeleteReferenceCol.Width = new Unit("30%");
                    row.Columns.Add(grdDeleteRepliesGrid_thDeleteReferenceCol);

                    // The reference cell gets a div that holds both the link and the fallback
                    // link. Only one of the two is visible for a given item.
                    var _divDeleteReferenceColDiv = InitializeDeleteReferenceColDivElement(grdDeleteRepliesGrid_thDeleteReferenceCol, item, rowIdxDeleteRepliesGrid);
                    grdDeleteRepliesGrid_thDeleteReferenceCol.Elements.Add(_divDeleteReferenceColDiv);

                    var grdDeleteRepliesGrid_thDeleteModifyDate = new MVCViewGridColumn(row);
                    grdDeleteRepliesGrid_thDeleteModifyDate.Id = "grdDeleteRepliesGridtd_thDeleteModifyDate";
                    grdDeleteRepliesGrid_thDeleteModifyDate.HeaderId = "grdDeleteRepliesGrid_thDeleteModifyDate";
                    grdDeleteRepliesGrid_thDeleteModifyDate.Width = new Unit("20%");
                    row.Columns.Add(grdDeleteRepliesGrid_thDeleteModifyDate);
                    // Both date elements go into the same cell. Their visibility tests are
                    // opposite: the date box shows when LastUserDateModified has a value, and the
                    // dash span shows when it does not. So each row displays exactly one of them.
                    var deleteReplyModifyDateIfElement = InitializeDeleteReplyModifyDateElement(grdDeleteRepliesGrid_thDeleteModifyDate, item, rowIdxDeleteRepliesGrid);
                    grdDeleteRepliesGrid_thDeleteModifyDate.Elements.Add(deleteReplyModifyDateIfElement);

                    var deleteReplyNoModifyDateIfElement = InitializeDeleteReplyNoModifyDateElement(grdDeleteRepliesGrid_thDeleteModifyDate, item, rowIdxDeleteRepliesGrid);
                    grdDeleteRepliesGrid_thDeleteModifyDate.Elements.Add(deleteReplyNoModifyDateIfElement);

                    var grdDeleteRepliesGrid_thDeleteReplyStateValueCol = new MVCViewGridColumn(row);
                    grdDeleteRepliesGrid_thDeleteReplyStateValueCol.Id = "grdDeleteRepliesGridtd_thDeleteReplyStateValueCol";
                    grdDeleteRepliesGrid_thDeleteReplyStateValueCol.HeaderId = "grdDeleteRepliesGrid_thDeleteReplyStateValueCol";
                    grdDeleteRepliesGrid_thDeleteReplyStateValueCol.Width = new Unit("20%");
                    row.Columns.Add(grdDeleteRepliesGrid_thDeleteReplyStateValueCol);

                    var _divDeleteReplyStateValueColDiv = InitializeDeleteReplyStateValueColDivElement(grdDeleteRepliesGrid_thDeleteReplyStateValueCol, item, rowIdxDeleteRepliesGrid);
                    grdDeleteRepliesGrid_thDeleteReplyStateValueCol.Elements.Add(_divDeleteReplyStateValueColDiv);

                    var grdDeleteRepliesGrid_thDeleteTotalValueCol = new MVCViewGridColumn(row);
                    grdDeleteRepliesGrid_thDeleteTotalValueCol.Id = "grdDeleteRepliesGridtd_thDeleteTotalValueCol";
                    grdDeleteRepliesGrid_thDeleteTotalValueCol.HeaderId = "grdDeleteRepliesGrid_thDeleteTotalValueCol";
                    grdDeleteRepliesGrid_thDeleteTotalValueCol.Width = new Unit("20%");
                    row.Columns.Add(grdDeleteRepliesGrid_thDeleteTotalValueCol);
                    // The total value cell uses the same pairing as the date cell: the numeric box
                    // shows when TotalValue has a value, and the dash span shows when it has none.
                    var deleteReplyGlobalValueIfElement = InitializeDeleteReplyGlobalValueElement(grdDeleteRepliesGrid_thDeleteTotalValueCol, item, rowIdxDeleteRepliesGrid);
                    grdDeleteRepliesGrid_thDeleteTotalValueCol.Elements.Add(deleteReplyGlobalValueIfElement);

                    var deleteReplyNoGlobalValueIfElement = InitializeDeleteReplyNoGlobalValueElement(grdDeleteRepliesGrid_thDeleteTotalValueCol, item, rowIdxDeleteRepliesGrid);
                    grdDeleteRepliesGrid_thDeleteTotalValueCol.Elements.Add(deleteReplyNoGlobalValueIfElement);
                    return row;
        }

        /// <summary>
        /// Both links are built for every row and take the per-row div as their parent. Because
        /// their visibility tests on Reference are opposite, a row shows either the reference text
        /// or the fallback text, and either link sends the same request.
        /// </summary>
        public virtual MVCViewDiv InitializeDeleteReferenceColDivElement(MVCViewElement deleteReferenceColColumn, ProcedureReplyModelValueNode item, int rowIdxDeleteRepliesGrid)
        {
            var divDeleteReferenceColDiv = new MVCViewDiv();
            divDeleteReferenceColDiv.Controller = this;
            divDeleteReferenceColDiv.Id = $"divDeleteReferenceColDiv_{rowIdxDeleteRepliesGrid}";
            divDeleteReferenceColDiv.CssClass = "AlignLeft";
            divDeleteReferenceColDiv.ParentElement = deleteReferenceColColumn;
            divDeleteReferenceColDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();


            var lnkDeleteReplyViewLink = InitializeDeleteReplyViewLinkElement(divDeleteReferenceColDiv, item, rowIdxDeleteRepliesGrid);
            divDeleteReferenceColDiv.ChildElements.Add(lnkDeleteReplyViewLink);
            var lnkDeleteReplyViewLinkNoReference = InitializeDeleteReplyViewLinkNoReferenceElement(divDeleteReferenceColDiv, item, rowIdxDeleteRepliesGrid);
            divDeleteReferenceColDiv.ChildElements.Add(lnkDeleteReplyViewLinkNoReference);
            return divDeleteReferenceColDiv;
        }

        public virtual MVCViewLink InitializeDeleteReplyViewLinkElement(MVCViewElement parent, ProcedureReplyModelValueNode item, int rowIdxDeleteRepliesGrid)
        {
            var lnkDeleteReplyViewLink = new MVCViewLink();
            lnkDeleteReplyViewLink.Controller = this;
            lnkDeleteReplyViewLink.Id = $"lnkDeleteReplyViewLink_{rowIdxDeleteRepliesGrid}";
            lnkDeleteReplyViewLink.CssClass = "VortalBlueButton FontSize12";
            // Visible only when the reply has a Reference value. The link text is that Reference
            // node itself, and the test is re-evaluated each time visibility is read.
            lnkDeleteReplyViewLink.IsVisible = new DelegateValueWrapper<bool?>((() => item.Value.Reference.HasValue));
            lnkDeleteReplyViewLink.ParentElement = parent;
             lnkDeleteReplyViewLink.Text = item.Value.Reference;
             lnkDeleteReplyViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>((() => false));
            // Runs only when the text is a format wrapper. It serializes the wrapper's Values into
            // the data-sentencevalues attribute as a list of entries with an empty Key, turning a
            // missing value into an empty string. For example, the values "A" and a missing one
            // become two entries whose Values are "A" and "".
            if (lnkDeleteReplyViewLink.Text is StringFormatValueWrapper)
            {
                var lnkDeleteReplyViewLink_attributes_sentenceValues = new List<dynamic>();
                var lnkDeleteReplyViewLink_text_Value = (lnkDeleteReplyViewLink.Text as StringFormatValueWrapper);
                foreach (var sentenceValue in lnkDeleteReplyViewLink_text_Value.Values)
                {
                    lnkDeleteReplyViewLink_attributes_sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
                lnkDeleteReplyViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkDeleteReplyViewLink_attributes_sentenceValues);
            }
            // Appends a trigger to the link's existing OnClick collection instead of replacing it.
            // A click sends an Ajax GET that blocks the form to the RedirectToProcedureReply
            // action on this area and controller, passing the item's UniqueIdentifier as
            // docUniqueIdentifier and its PPI as pPI.
            var lnkDeleteReplyViewLink_OnClick = lnkDeleteReplyViewLink.OnClick;
                var lnkDeleteReplyViewLinkRedirectToProcedureReplyCallServiceTrigger = new MVCViewElementCallActionTrigger();
                lnkDeleteReplyViewLinkRedirectToProcedureReplyCallServiceTrigger.AreaName = AREA_NAME;
                lnkDeleteReplyViewLinkRedirectToProcedureReplyCallServiceTrigger.ControllerName = CONTROLLER_NAME;
                lnkDeleteReplyViewLinkRedirectToProcedureReplyCallServiceTrigger.ActionName = "RedirectToProcedureReply";
                lnkDeleteReplyViewLinkRedirectToProcedureReplyCallServiceTrigger.UseAjax = true;
                lnkDeleteReplyViewLinkRedirectToProcedureReplyCallServiceTrigger.BlockForm = true;
                lnkDeleteReplyViewLinkRedirectToProcedureReplyCallServiceTrigger.Method = HttpVerbs.Get;
                lnkDeleteReplyViewLinkRedirectToProcedureReplyCallServiceTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument(){Name="docUniqueIdentifier",Value = item.Value.UniqueIdentifier},new MVCViewArgument(){Name="pPI",Value = item.Value.PPI}});
                lnkDeleteReplyViewLink_OnClick.Add(lnkDeleteReplyViewLinkRedirectToProcedureReplyCallServiceTrigger);
            // Hands the action key and the finished link to the base configuration step. This is
            // the last step, so it sees the trigger already attached.
            GetServiceActionConfiguration(new string[] {
                    "DeleteRepliesSupportViewSupport.RedirectToProcedureReply",
                }, lnkDeleteReplyViewLink);
            return lnkDeleteReplyViewLink;
        }

        public virtual MVCViewLink InitializeDeleteReplyViewLinkNoReferenceElement(MVCViewElement parent, ProcedureReplyModelValueNode item, int rowIdxDeleteRepliesGrid)
        {

            // The one "Unknown Reference" wrapper serves as help text, title and visible text for
            // replies that have no Reference value.
            var lnkDeleteReplyViewLinkNoReferenceHelpTextWrapper = new StringValueWrapper("Unknown Reference");

            var lnkDeleteReplyViewLinkNoReference = new MVCViewLink("BusinessLine.Tendering.DeleteRepliesSupportView.lnkDeleteReplyViewLinkNoReference@");
            lnkDeleteReplyViewLinkNoReference.Controller = this;
            lnkDeleteReplyViewLinkNoReference.Id = $"lnkDeleteReplyViewLinkNoReference_{rowIdxDeleteRepliesGrid}";
            lnkDeleteReplyViewLinkNoReference.CssClass = "VortalBlueButton FontSize12";
            // Visible only when Reference has no value, which is the opposite of the reference
            // link's test. It sends the same RedirectToProcedureReply request, so a reply without
            // a reference can still be opened.
            lnkDeleteReplyViewLinkNoReference.IsVisible = new DelegateValueWrapper<bool?>((() => !item.Value.Reference.HasValue));
            lnkDeleteReplyViewLinkNoReference.ParentElement = parent;
            lnkDeleteReplyViewLinkNoReference.HelpText = lnkDeleteReplyViewLinkNoReferenceHelpTextWrapper;
            lnkDeleteReplyViewLinkNoReference.Title = lnkDeleteReplyViewLinkNoReferenceHelpTextWrapper;
             lnkDeleteReplyViewLinkNoReference.Text = lnkDeleteReplyViewLinkNoReferenceHelpTextWrapper;
             lnkDeleteReplyViewLinkNoReference.OpenInNewWindow = new DelegateValueWrapper<bool>((() => false));
            if (lnkDeleteReplyViewLinkNoReference.Text is StringFormatValueWrapper)
            {
                var lnkDeleteReplyViewLinkNoReference_attributes_sentenceValues = new List<dynamic>();
                var lnkDeleteReplyViewLinkNoReference_text_Value = (lnkDeleteReplyViewLinkNoReference.Text as StringFormatValueWrapper);
                foreach (var sentenceValue in lnkDeleteReplyViewLinkNoReference_text_Value.Values)
                {
                    lnkDeleteReplyViewLinkNoReference_attributes_sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
                lnkDeleteReplyViewLinkNoReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkDeleteReplyViewLinkNoReference_attributes_sentenceValues);
            }
            var lnkDeleteReplyViewLinkNoReference_OnClick = lnkDeleteReplyViewLinkNoReference.OnClick;
                var lnkDeleteReplyViewLinkNoReferenceRedirectToProcedureReplyCallServiceTrigger = new MVCViewElementCallActionTrigger();
                lnkDeleteReplyViewLinkNoReferenceRedirectToProcedureReplyCallServiceTrigger.AreaName = AREA_NAME;
                lnkDeleteReplyViewLinkNoReferenceRedirectToProcedureReplyCallServiceTrigger.ControllerName = CONTROLLER_NAME;
                lnkDeleteReplyViewLinkNoReferenceRedirectToProcedureReplyCallServiceTrigger.ActionName = "RedirectToProcedureReply";
                lnkDeleteReplyViewLinkNoReferenceRedirectToProcedureReplyCallServiceTrigger.UseAjax = true;
                lnkDeleteReplyViewLinkNoReferenceRedirectToProcedureReplyCallServiceTrigger.BlockForm = true;
                lnkDeleteReplyViewLinkNoReferenceRedirectToProcedureReplyCallServiceTrigger.Method = HttpVerbs.Get;
                lnkDeleteReplyViewLinkNoReferenceRedirectToProcedureReplyCallServiceTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument(){Name="docUniqueIdentifier",Value = item.Value.UniqueIdentifier},new MVCViewArgument(){Name="pPI",Value = item.Value.PPI}});
                lnkDeleteReplyViewLinkNoReference_OnClick.Add(lnkDeleteReplyViewLinkNoReferenceRedirectToProcedureReplyCallServiceTrigger);
            GetServiceActionConfiguration(new string[] {
                    "DeleteRepliesSupportViewSupport.RedirectToProcedureReply",
                }, lnkDeleteReplyViewLinkNoReference);
            return lnkDeleteReplyViewLinkNoReference;
        }

        /// <summary>
        /// The date box is disabled, so it only displays the date. ValueNode and Value both point
        /// at the same LastUserDateModified node. It shows day, month, year, hour and minutes in
        /// the model's time zone.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeDeleteReplyModifyDateElement(MVCViewElement deleteModifyDateColumn, ProcedureReplyModelValueNode item, int rowIdxDeleteRepliesGrid)
        {

            var dtmbDeleteReplyModifyDateHelpTextWrapper = new StringValueWrapper("");

            var dtmbDeleteReplyModifyDate = new MVCViewDateTimeBox("BusinessLine.Tendering.DeleteRepliesSupportView.dtmbDeleteReplyModifyDate@");
            dtmbDeleteReplyModifyDate.Controller = this;
            dtmbDeleteReplyModifyDate.Id = $"dtmbDeleteReplyModifyDate_{rowIdxDeleteRepliesGrid}";
            dtmbDeleteReplyModifyDate.Name = $"dtmbDeleteReplyModifyDate_{rowIdxDeleteRepliesGrid}";
            dtmbDeleteReplyModifyDate.ValueNode = (() => item.Value.LastUserDateModified);
            dtmbDeleteReplyModifyDate.IsVisible = new DelegateValueWrapper<bool?>((() => item.Value.LastUserDateModified.HasValue));
            dtmbDeleteReplyModifyDate.IsEnabled = false;
            dtmbDeleteReplyModifyDate.ParentElement = deleteModifyDateColumn;
            dtmbDeleteReplyModifyDate.HelpText = dtmbDeleteReplyModifyDateHelpTextWrapper;
            dtmbDeleteReplyModifyDate.Title = dtmbDeleteReplyModifyDateHelpTextWrapper;
            dtmbDeleteReplyModifyDate.Value = item.Value.LastUserDateModified;
            dtmbDeleteReplyModifyDate.TimeZoneCode = Model.TimeZoneCode;
            dtmbDeleteReplyModifyDate.Pattern = MVCViewDateBox.DatePattern.DayMonthYearWithHourAndMinutes;
            // ValidateWorkingHours is called once, while the row is built, with the key
            // item_LastUserDateModified. Its result is stored as a fixed boolean wrapper, not as a
            // delegate, so it is not re-evaluated later.
            dtmbDeleteReplyModifyDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbDeleteReplyModifyDate, "item_LastUserDateModified"));
            // Attaches a node identifier only when the item has a value and its date node is
            // non-null and enabled. The identifier's name has a _txt_ part, for example
            // dtmbDeleteReplyModifyDate_txt_4, so it differs from the element Id
            // dtmbDeleteReplyModifyDate_4.
            if (item.HasValue && !ReferenceEquals(item.Value.LastUserDateModified, null) && item.Value.LastUserDateModified.IsEnabled)
            {
                var dtmbDeleteReplyModifyDate_txt_nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LastUserDateModified);
                dtmbDeleteReplyModifyDate_txt_nodeIdentifier.Name = $"dtmbDeleteReplyModifyDate_txt_{rowIdxDeleteRepliesGrid}";
                item.Value.LastUserDateModified.NodeId = dtmbDeleteReplyModifyDate_txt_nodeIdentifier;
            }

            return dtmbDeleteReplyModifyDate;
        }

        public virtual MVCViewSpan InitializeDeleteReplyNoModifyDateElement(MVCViewElement deleteModifyDateColumn, ProcedureReplyModelValueNode item, int rowIdxDeleteRepliesGrid)
        {

            // The dash wrapper is used for help text, title and visible text of the placeholder
            // shown when the reply has no modified date.
            var spnDeleteReplyNoModifyDateHelpTextWrapper = new StringValueWrapper("-");

            var spnDeleteReplyNoModifyDate = new MVCViewSpan("BusinessLine.Tendering.DeleteRepliesSupportView.spnDeleteReplyNoModifyDate@");
            spnDeleteReplyNoModifyDate.Controller = this;
            spnDeleteReplyNoModifyDate.Id = $"spnDeleteReplyNoModifyDate_{rowIdxDeleteRepliesGrid}";
            spnDeleteReplyNoModifyDate.IsVisible = new DelegateValueWrapper<bool?>((() => !item.Value.LastUserDateModified.HasValue));
            spnDeleteReplyNoModifyDate.ParentElement = deleteModifyDateColumn;
            spnDeleteReplyNoModifyDate.HelpText = spnDeleteReplyNoModifyDateHelpTextWrapper;
            spnDeleteReplyNoModifyDate.Title = spnDeleteReplyNoModifyDateHelpTextWrapper;
             spnDeleteReplyNoModifyDate.Text = spnDeleteReplyNoModifyDateHelpTextWrapper;
            if (spnDeleteReplyNoModifyDate.Text is StringFormatValueWrapper)
            {
                var spnDeleteReplyNoModifyDate_attributes_sentenceValues = new List<dynamic>();
                var spnDeleteReplyNoModifyDate_text_Value = (spnDeleteReplyNoModifyDate.Text as StringFormatValueWrapper);
                foreach (var sentenceValue in spnDeleteReplyNoModifyDate_text_Value.Values)
                {
                    spnDeleteReplyNoModifyDate_attributes_sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
                spnDeleteReplyNoModifyDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnDeleteReplyNoModifyDate_attributes_sentenceValues);
            }
            return spnDeleteReplyNoModifyDate;
        }

        public virtual MVCViewDiv InitializeDeleteReplyStateValueColDivElement(MVCViewElement deleteReplyStateValueColColumn, ProcedureReplyModelValueNode item, int rowIdxDeleteRepliesGrid)
        {
            var divDeleteReplyStateValueColDiv = new MVCViewDiv();
            divDeleteReplyStateValueColDiv.Controller = this;
            divDeleteReplyStateValueColDiv.Id = $"divDeleteReplyStateValueColDiv_{rowIdxDeleteRepliesGrid}";
            divDeleteReplyStateValueColDiv.ParentElement = deleteReplyStateValueColColumn;
            divDeleteReplyStateValueColDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var spnDeleteReplyState = InitializeDeleteReplyStateElement(divDeleteReplyStateValueColDiv, item, rowIdxDeleteRepliesGrid);
            divDeleteReplyStateValueColDiv.ChildElements.Add(spnDeleteReplyState);
            return divDeleteReplyStateValueColDiv;
        }

        public virtual MVCViewSpan InitializeDeleteReplyStateElement(MVCViewElement parent, ProcedureReplyModelValueNode item, int rowIdxDeleteRepliesGrid)
        {
             // AddIfNew keeps the ReplyState screen code listed once, even though this method runs
             // once for every row.
             IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ReplyState");

            // The localization key is the prefix Marketplace.Tendering.ReplyState. followed by the
            // state's string form, so each distinct state maps to its own key.
            var useLocalizationSpnDeleteReplyState = new MVCViewSpan("Marketplace.Tendering.ReplyState."+item.Value.BaseState.Value.ToString());
            var spnDeleteReplyState = useLocalizationSpnDeleteReplyState;
            spnDeleteReplyState.Controller = this;
            spnDeleteReplyState.Id = $"spnDeleteReplyState_{rowIdxDeleteRepliesGrid}";
            spnDeleteReplyState.ParentElement = parent;
            // The span's text is the BaseState node when both the item and its state have values,
            // and null otherwise.
            var spnDeleteReplyStateLocalizationText = item.HasValue&&item.Value.BaseState.HasValue?item.Value.BaseState:null;
             spnDeleteReplyState.Text = spnDeleteReplyStateLocalizationText;
            if (spnDeleteReplyState.Text is StringFormatValueWrapper)
            {
                var spnDeleteReplyState_attributes_sentenceValues = new List<dynamic>();
                var spnDeleteReplyState_text_Value = (spnDeleteReplyState.Text as StringFormatValueWrapper);
                foreach (var sentenceValue in spnDeleteReplyState_text_Value.Values)
                {
                    spnDeleteReplyState_attributes_sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
                spnDeleteReplyState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnDeleteReplyState_attributes_sentenceValues);
            }
            return spnDeleteReplyState;
        }

        /// <summary>
        /// The numeric box is disabled, so it only displays the total. It uses the money mask,
        /// fixed decimals and a thousand separator, and takes its digit count from
        /// Model.TotalDecimalPlaces. SetModelDefaultValues makes that count 2 when the model gives
        /// none, so a total then shows with exactly two decimals.
        /// </summary>
        public virtual MvcViewNumericBox InitializeDeleteReplyGlobalValueElement(MVCViewElement deleteTotalValueColColumn, ProcedureReplyModelValueNode item, int rowIdxDeleteRepliesGrid)
        {

            var nbxDeleteReplyGlobalValueHelpTextWrapper = new StringValueWrapper("");

            var nbxDeleteReplyGlobalValue = new MvcViewNumericBox("BusinessLine.Tendering.DeleteRepliesSupportView.nbxDeleteReplyGlobalValue@");
            nbxDeleteReplyGlobalValue.Controller = this;
            nbxDeleteReplyGlobalValue.Id = $"nbxDeleteReplyGlobalValue_{rowIdxDeleteRepliesGrid}";
            nbxDeleteReplyGlobalValue.Name = $"nbxDeleteReplyGlobalValue_{rowIdxDeleteRepliesGrid}";
            nbxDeleteReplyGlobalValue.ValueNode = (() => item.Value.TotalValue);
            nbxDeleteReplyGlobalValue.IsVisible = new DelegateValueWrapper<bool?>((() => item.Value.TotalValue.HasValue));
            nbxDeleteReplyGlobalValue.IsEnabled = false;
            nbxDeleteReplyGlobalValue.ParentElement = deleteTotalValueColColumn;
            nbxDeleteReplyGlobalValue.HelpText = nbxDeleteReplyGlobalValueHelpTextWrapper;
            nbxDeleteReplyGlobalValue.Title = nbxDeleteReplyGlobalValueHelpTextWrapper;
            nbxDeleteReplyGlobalValue.MaskType = NumberDataMask.Money;
            nbxDeleteReplyGlobalValue.Value = item.Value.TotalValue;
            // The minimum and maximum are copied from the value node only when the node exists and
            // the bound has a value. Otherwise the box keeps whatever bounds it had on its own.
            if (item.Value.TotalValue != null && item.Value.TotalValue.MinValue != null && item.Value.TotalValue.MinValue.HasValue) nbxDeleteReplyGlobalValue.MinValue = item.Value.TotalValue.MinValue;
            if (item.Value.TotalValue != null && item.Value.TotalValue.MaxValue != null && item.Value.TotalValue.MaxValue.HasValue) nbxDeleteReplyGlobalValue.MaxValue = item.Value.TotalValue.MaxValue;
            nbxDeleteReplyGlobalValue.DecimalDigits = Model.TotalDecimalPlaces;
            nbxDeleteReplyGlobalValue.FixedDecimalDigits = new BooleanValueWrapper(true);
            nbxDeleteReplyGlobalValue.UseThousandSeparator = new BooleanValueWrapper(true);
            // Unlike the date box, this node identifier's name equals the element's Name and Id,
            // for example nbxDeleteReplyGlobalValue_4.
            if (item.HasValue && !ReferenceEquals(item.Value.TotalValue, null) && item.Value.TotalValue.IsEnabled)
            {
                var nbxDeleteReplyGlobalValue_txt_nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.TotalValue);
                nbxDeleteReplyGlobalValue_txt_nodeIdentifier.Name = $"nbxDeleteReplyGlobalValue_{rowIdxDeleteRepliesGrid}";
                item.Value.TotalValue.NodeId = nbxDeleteReplyGlobalValue_txt_nodeIdentifier;
            }

            return nbxDeleteReplyGlobalValue;
        }

        public virtual MVCViewSpan InitializeDeleteReplyNoGlobalValueElement(MVCViewElement deleteTotalValueColColumn, ProcedureReplyModelValueNode item, int rowIdxDeleteRepliesGrid)
        {
            // Unlike the date placeholder, this dash span is built without a localization key and
            // without help text or title.
            var spnDeleteReplyNoGlobalValue = new MVCViewSpan();
            spnDeleteReplyNoGlobalValue.Controller = this;
            spnDeleteReplyNoGlobalValue.Id = $"spnDeleteReplyNoGlobalValue_{rowIdxDeleteRepliesGrid}";
            spnDeleteReplyNoGlobalValue.IsVisible = new DelegateValueWrapper<bool?>((() => !item.Value.TotalValue.HasValue));
            spnDeleteReplyNoGlobalValue.ParentElement = deleteTotalValueColColumn;
             spnDeleteReplyNoGlobalValue.Text = new StringValueWrapper("-");
            if (spnDeleteReplyNoGlobalValue.Text is StringFormatValueWrapper)
            {
                var spnDeleteReplyNoGlobalValue_attributes_sentenceValues = new List<dynamic>();
                var spnDeleteReplyNoGlobalValue_text_Value = (spnDeleteReplyNoGlobalValue.Text as StringFormatValueWrapper);
                foreach (var sentenceValue in spnDeleteReplyNoGlobalValue_text_Value.Values)
                {
                    spnDeleteReplyNoGlobalValue_attributes_sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
                spnDeleteReplyNoGlobalValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnDeleteReplyNoGlobalValue_attributes_sentenceValues);
            }
            return spnDeleteReplyNoGlobalValue;
        }

        /// <summary>
        /// Assigns the bar field before building the buttons, because both buttons read it as their
        /// ParentElement. Cancel is added before Delete.
        /// </summary>
        public virtual void InitializeDeleteRepliesFormDeleteRepliesButtonsElement()
        {
            if (_frmDeleteRepliesFormDivDeleteRepliesButtons == null)
            {
                 _frmDeleteRepliesFormDivDeleteRepliesButtons = new MVCViewDiv();
                 _frmDeleteRepliesFormDivDeleteRepliesButtons.Controller = this;
                 _frmDeleteRepliesFormDivDeleteRepliesButtons.Id = "frmDeleteRepliesForm_divDeleteRepliesButtons";
                 _frmDeleteRepliesFormDivDeleteRepliesButtons.CssClass = "VortalButtonLine ModalSeparator";
                 _frmDeleteRepliesFormDivDeleteRepliesButtons.ParentElement = _frmDeleteRepliesForm;
                 _frmDeleteRepliesFormDivDeleteRepliesButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                 InitializeDeleteRepliesCancelButtonElement();
                 _frmDeleteRepliesFormDivDeleteRepliesButtons.ChildElements.Add(_btnDeleteRepliesCancelButton);

                 InitializeDeleteRepliesDeleteButtonElement();
                 _frmDeleteRepliesFormDivDeleteRepliesButtons.ChildElements.Add(_btnDeleteRepliesDeleteButton);
            }
        }

        /// <summary>
        /// The one "Cancel" wrapper serves as help text, title and text. A click sends an Ajax GET
        /// with no arguments to DeleteCancel, and DeleteCancelInternal answers by closing the
        /// modal.
        /// </summary>
        public virtual void InitializeDeleteRepliesCancelButtonElement()
        {
            if (_btnDeleteRepliesCancelButton == null)
            {
                StringValueWrapper deleteRepliesCancelButtonHelpTextWrapper = new StringValueWrapper("Cancel");

                 _btnDeleteRepliesCancelButton = new MVCViewButton("BusinessLine.Tendering.DeleteRepliesSupportView.btnDeleteRepliesCancelButton");
                 _btnDeleteRepliesCancelButton.Controller = this;
                 _btnDeleteRepliesCancelButton.Id = "btnDeleteRepliesCancelButton";
                 _btnDeleteRepliesCancelButton.CssClass = "VortalBlueButton HeaderUnderline";
                 _btnDeleteRepliesCancelButton.ParentElement = _frmDeleteRepliesFormDivDeleteRepliesButtons;
                 _btnDeleteRepliesCancelButton.HelpText = deleteRepliesCancelButtonHelpTextWrapper;
                 _btnDeleteRepliesCancelButton.Title = deleteRepliesCancelButtonHelpTextWrapper;
                 _btnDeleteRepliesCancelButton.Text = deleteRepliesCancelButtonHelpTextWrapper;
                if (_btnDeleteRepliesCancelButton.Text is StringFormatValueWrapper)
                {
                    var btnDeleteRepliesCancelButton_attributes_sentenceValues = new List<dynamic>();
                    var btnDeleteRepliesCancelButton_text_Value = (_btnDeleteRepliesCancelButton.Text as StringFormatValueWrapper);
                    foreach (var sentenceValue in btnDeleteRepliesCancelButton_text_Value.Values)
                    {
                        btnDeleteRepliesCancelButton_attributes_sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnDeleteRepliesCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnDeleteRepliesCancelButton_attributes_sentenceValues);
                }
                var btnDeleteRepliesCancelButton_OnClick = _btnDeleteRepliesCancelButton.OnClick;
                    var btnDeleteRepliesCancelButtonCancelForAddCallServiceTrigger = new MVCViewElementCallActionTrigger();
                    btnDeleteRepliesCancelButtonCancelForAddCallServiceTrigger.AreaName = AREA_NAME;
                    btnDeleteRepliesCancelButtonCancelForAddCallServiceTrigger.ControllerName = CONTROLLER_NAME;
                    btnDeleteRepliesCancelButtonCancelForAddCallServiceTrigger.ActionName = "DeleteCancel";
                    btnDeleteRepliesCancelButtonCancelForAddCallServiceTrigger.UseAjax = true;
                    btnDeleteRepliesCancelButtonCancelForAddCallServiceTrigger.BlockForm = true;
                    btnDeleteRepliesCancelButtonCancelForAddCallServiceTrigger.Method = HttpVerbs.Get;
                    btnDeleteRepliesCancelButton_OnClick.Add(btnDeleteRepliesCancelButtonCancelForAddCallServiceTrigger);
                GetServiceActionConfiguration(new string[] {
                        "DeleteRepliesSupportViewSupport.DeleteCancel",
                    }, _btnDeleteRepliesCancelButton);
            }
        }

        public virtual void InitializeDeleteRepliesDeleteButtonElement()
        {
            if (_btnDeleteRepliesDeleteButton == null)
            {
                StringValueWrapper deleteRepliesDeleteButtonHelpTextWrapper = new StringValueWrapper("Delete");

                 _btnDeleteRepliesDeleteButton = new MVCViewButton("BusinessLine.Tendering.DeleteRepliesSupportView.btnDeleteRepliesDeleteButton");
                 _btnDeleteRepliesDeleteButton.Controller = this;
                 _btnDeleteRepliesDeleteButton.Id = "btnDeleteRepliesDeleteButton";
                 // The Delete button's value node is SelectedIds. Its enabled state is copied
                 // once, while it is built, from SelectedIds.IsEnabled, so a later change to that
                 // flag does not reach the button until it is built again.
                 _btnDeleteRepliesDeleteButton.ValueNode = (() => Model.SelectedIds);
                 _btnDeleteRepliesDeleteButton.CssClass = "ModalDialogBlueButton";
                 _btnDeleteRepliesDeleteButton.ParentElement = _frmDeleteRepliesFormDivDeleteRepliesButtons;
                 _btnDeleteRepliesDeleteButton.HelpText = deleteRepliesDeleteButtonHelpTextWrapper;
                 _btnDeleteRepliesDeleteButton.Title = deleteRepliesDeleteButtonHelpTextWrapper;
                 _btnDeleteRepliesDeleteButton.Text = deleteRepliesDeleteButtonHelpTextWrapper;
                 _btnDeleteRepliesDeleteButton.IsEnabled = Model.SelectedIds.IsEnabled;
                if (_btnDeleteRepliesDeleteButton.Text is StringFormatValueWrapper)
                {
                    var btnDeleteRepliesDeleteButton_attributes_sentenceValues = new List<dynamic>();
                    var btnDeleteRepliesDeleteButton_text_Value = (_btnDeleteRepliesDeleteButton.Text as StringFormatValueWrapper);
                    foreach (var sentenceValue in btnDeleteRepliesDeleteButton_text_Value.Values)
                    {
                        btnDeleteRepliesDeleteButton_attributes_sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnDeleteRepliesDeleteButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnDeleteRepliesDeleteButton_attributes_sentenceValues);
                }
                var btnDeleteRepliesDeleteButton_OnClick = _btnDeleteRepliesDeleteButton.OnClick;
                // A click sends a POST that blocks the form to DeleteReplies. Its single argument
                // is named grdDeleteRepliesGridSelection, which matches the action's parameter
                // name, so MVC binds the posted selection to that parameter by name. The
                // argument's value describes a multi-selection on the grid whose id GetId returns.
                var btnDeleteRepliesDeleteButtonDeleteRepliesCallServiceTrigger = new MVCViewElementCallActionTrigger();
                btnDeleteRepliesDeleteButtonDeleteRepliesCallServiceTrigger.AreaName = AREA_NAME;
                btnDeleteRepliesDeleteButtonDeleteRepliesCallServiceTrigger.ControllerName = CONTROLLER_NAME;
                btnDeleteRepliesDeleteButtonDeleteRepliesCallServiceTrigger.ActionName = "DeleteReplies";
                btnDeleteRepliesDeleteButtonDeleteRepliesCallServiceTrigger.UseAjax = true;
                btnDeleteRepliesDeleteButtonDeleteRepliesCallServiceTrigger.BlockForm = true;
                btnDeleteRepliesDeleteButtonDeleteRepliesCallServiceTrigger.Method = HttpVerbs.Post;
                btnDeleteRepliesDeleteButtonDeleteRepliesCallServiceTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument(){Name="grdDeleteRepliesGridSelection",Value = new MVCViewSelectionArgumentValue(){GridId = GetId("grdDeleteRepliesGrid"), MultiSelection = true}}});
                btnDeleteRepliesDeleteButton_OnClick.Add(btnDeleteRepliesDeleteButtonDeleteRepliesCallServiceTrigger);
                // When SelectedIds is non-null and enabled, its node identifier is named after the
                // Delete button rather than the grid.
                if (!ReferenceEquals(Model.SelectedIds, null) && Model.SelectedIds.IsEnabled)
                {
                    var selectedIds_nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedIds);
                    selectedIds_nodeIdentifier.Name = "btnDeleteRepliesDeleteButton";
                    Model.SelectedIds.NodeId = selectedIds_nodeIdentifier;
                }

                GetServiceActionConfiguration(new string[] {
                        "DeleteRepliesSupportViewSupport.DeleteReplies",
                    }, _btnDeleteRepliesDeleteButton);
            }
        }


        /// <summary>
        /// Calls the base initializer first, then builds the whole element tree from the form down,
        /// then calls OnAfterInitializeElements, so that hook sees the complete tree. Because every
        /// single-instance initializer skips fields that are already set, a second call does not
        /// add duplicate children.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeDeleteRepliesFormElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Sets the listed element fields to null, so the next InitializeElements call builds those
        /// elements again.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmDeleteRepliesForm = null;
            _divDeleteRepliesGridContainer = null;
            _frmDeleteRepliesFormDivDeleteRepliesButtons = null;
            _btnDeleteRepliesCancelButton = null;
            _btnDeleteRepliesDeleteButton = null;
        }

        /// <summary>
        /// Fills each listed model flag with false, and TotalDecimalPlaces with 2, only when it has
        /// no value, so values already in the model are kept. This gives the grid container's
        /// visibility test and the numeric box's decimal digits a value to read.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.IsOnPrintMode.HasValue) Model.IsOnPrintMode.Value = false;
            if (!Model.IsExternalProposal.HasValue) Model.IsExternalProposal.Value = false;
            if (!Model.IsDeleteActionToolbarAvailable.HasValue) Model.IsDeleteActionToolbarAvailable.Value = false;
            if (!Model.ShouldShowReplies.HasValue) Model.ShouldShowReplies.Value = false;
            if (!Model.TotalDecimalPlaces.HasValue) Model.TotalDecimalPlaces.Value = 2;
            if (!Model.HasTotalFeedback.HasValue) Model.HasTotalFeedback.Value = false;
            if (!Model.IsCopyActionToolbarAvailable.HasValue) Model.IsCopyActionToolbarAvailable.Value = false;
            if (!Model.IsDeliveryPanelAvailable.HasValue) Model.IsDeliveryPanelAvailable.Value = false;
        }

        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Does nothing with frmData here. Because it is virtual, a subclass can copy posted form
        /// values into the model.
        /// </summary>
        public virtual void FillModelWithDeleteRepliesFormFormData(FormCollection frmData)
        {
        }

        private void DeleteRepliesFormUpdateReferenceDataVersionNorm()
        {
        }

        private void DeleteRepliesFormExtensibleAttributesUpdate()
        {
        }



        /// <summary>
        /// A missing Model closes the modal at once. The after meta action runs only when the
        /// before meta action returned true. When the before meta action fails, a failure message
        /// is added; a non-Ajax request then gets the full view rebuilt, while an Ajax request gets
        /// an EmptyResult.
        /// </summary>
        [HttpGet]
        public ActionResult Edit()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("Edit"))
            {
                result = EditInternal();
                ExecuteAfterActionMetaAction("Edit");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Edit");

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the elements before the view actions, then renders the view with the current
        /// Model.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            InitializeElements();

            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Follows the same order as Edit: a null check that closes the modal, the before meta
        /// action, the Internal call, the after meta action, and the same fallback for non-Ajax
        /// requests.
        /// </summary>
        [HttpGet]
        public ActionResult DeleteCancel()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("DeleteCancel"))
            {
                result = DeleteCancelInternal();
                ExecuteAfterActionMetaAction("DeleteCancel");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DeleteCancel");

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult DeleteCancelInternal()
        {
            return CloseModal();
        }


        [HttpPost]
        public ActionResult DeleteReplies(string grdDeleteRepliesGridSelection)
        {
            // The selection is parsed before elements are built, so rows render their boxes
            // ticked from the posted selection. This step runs only when model storage is enabled
            // and a model is present.
            if (ModelStorageEnabled && Model != null)
            {
                ProcessDeleteRepliesSelectionArguments(grdDeleteRepliesGridSelection);
                UpdateCurrentContextUrl();
            }
            // The selection step above already needs a model, so a request without one reaches
            // this check with nothing parsed and closes the modal.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();

            if (ExecuteBeforeActionMetaAction("DeleteReplies"))
            {
                result = DeleteRepliesInternal();
                ExecuteAfterActionMetaAction("DeleteReplies");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DeleteReplies");

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the elements and view actions and returns the view. Because SelectedIds was
        /// filled first, each row whose identifier was posted renders ticked.
        /// </summary>
        protected virtual ActionResult DeleteRepliesInternal()
        {
            InitializeElements();

            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// ParseGridSelection turns the posted string into a selection list, and
        /// SetValueFromSelectionList stores it in SelectedIds. CreateDeleteRepliesGridRow later
        /// compares each entry with the item's UniqueIdentifier.
        /// </summary>
        protected virtual void ProcessDeleteRepliesSelectionArguments(string grdDeleteRepliesGridSelection)
        {
            Model.SelectedIds.SetValueFromSelectionList(ParseGridSelection(grdDeleteRepliesGridSelection));
        }




        /// <summary>
        /// Forwards all three arguments to the overridable Internal method. No null check or meta
        /// action runs on this path.
        /// </summary>
        [HttpGet]
        public ActionResult DeleteRepliesGridOrderBy(string columnId, string sort, string grdDeleteRepliesGridSelection)
        {
            return DeleteRepliesGridOrderByInternal(columnId, sort, grdDeleteRepliesGridSelection);
        }


        /// <summary>
        /// Returns an EmptyResult. Every header column in this grid has DisplayOrderBy set to
        /// false.
        /// </summary>
        protected virtual ActionResult DeleteRepliesGridOrderByInternal(string columnId, string sort, string grdDeleteRepliesGridSelection)
        {
            return new EmptyResult();
        }


        /// <summary>
        /// Returns true unconditionally, marking this controller as a support controller for the
        /// base class.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }

    }
}
