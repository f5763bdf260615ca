/*
 * Builds the server-side view elements for a membership grid on a user edit page. The grid is
 * bound to Model.OwnerMemberships and gets seven header columns. For each item, a row creator
 * builds seven cells in that header order, and each cell's content comes from a per-cell
 * initializer method. The two span initializers shown fill a cell with the item's VAT or company
 * name. They add serialized format arguments when the text is a format wrapper and tag the model
 * node with an identifier that carries the row index. All of these methods share the
 * _grdMembershipGrid field and the controller's Model.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Resources;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
// Model
using AlneDex.Mvc.Community.Users.Models;
// Commands
// CommandResults
// QueryExecutors
// DataContracts
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        #region MVCViewElement Initializers
        public virtual void InitializeMembershipGridElement()
        {
            // The grid is built only on the first call. Later calls leave the existing grid, its
            // header columns and its row creator unchanged.
            if (null == _grdMembershipGrid)
            {
                // One wrapper instance serves as both the help text and the title of the grid.
                var emptyStr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                var currentController = this;
                // ValueNode is a lambda, so Model.OwnerMemberships is read whenever the grid asks
                // for it. ParentElement, by contrast, takes whatever _divGridZone holds at the
                // moment this runs.
                currentController._grdMembershipGrid = new MVCViewGrid("Community.Users.UserEdit.grdMembershipGrid")
                {
                    Controller = this,
                    Id = "grdMembershipGrid",
                    ValueNode = () => Model.OwnerMemberships,
                    ParentElement = _divGridZone,
                    HelpText = emptyStr,
                    Title = emptyStr,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // Header Ids follow the pattern "grdMembershipGrid_th" plus a column name, and
                // each row cell points back to its header through HeaderId. The header columns are
                // added in the same order in which the row creator below adds cells.
                var col_0 = new MVCViewGridHeaderColumn("Community.Users.UserEdit.tdFiscalID@") { Id = "grdMembershipGrid_thFiscalID", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Fiscal ID"), DisplayOrderBy = false };
                _grdMembershipGrid.HeaderColumns.Add(col_0);
                var col_1 = new MVCViewGridHeaderColumn("Community.Users.UserEdit.tdCompanyName@") { Id = "grdMembershipGrid_thCompanyName", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company Name"), DisplayOrderBy = false };
                _grdMembershipGrid.HeaderColumns.Add(col_1);
                var col_2 = new MVCViewGridHeaderColumn("Community.Users.UserEdit.tdColMemberShipStatus@") { Id = "grdMembershipGrid_thColMemberShipStatus", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Membership Status"), DisplayOrderBy = false };
                _grdMembershipGrid.HeaderColumns.Add(col_2);
                var col_3 = new MVCViewGridHeaderColumn("Community.Users.UserEdit.tdcolChkResponsable@") { Id = "grdMembershipGrid_thcolChkResponsable", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Responsible"), DisplayOrderBy = false };
                _grdMembershipGrid.HeaderColumns.Add(col_3);
                // The last three columns pass null instead of a key and use empty text, so their
                // headers show no caption.
                var col_4 = new MVCViewGridHeaderColumn(null) { Id = "grdMembershipGrid_thColLinkMakeMember", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty), DisplayOrderBy = false };
                _grdMembershipGrid.HeaderColumns.Add(col_4);
                var col_5 = new MVCViewGridHeaderColumn(null) { Id = "grdMembershipGrid_thColLinkSendRequest", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty), DisplayOrderBy = false };
                _grdMembershipGrid.HeaderColumns.Add(col_5);
                var col_6 = new MVCViewGridHeaderColumn(null) { Id = "grdMembershipGrid_thColLinkCancel", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty), DisplayOrderBy = false };
                _grdMembershipGrid.HeaderColumns.Add(col_6);
                // The lambda runs once per collection item with the item's index and returns one
                // finished row. The index is passed on to every cell initializer so that the child
                // element Ids are unique per row.
                var rowCreator = new MVCViewGridRowCreator<MembershipGetByUserQueryResultSetModelValueNode>((rowIdxMembershipGrid, item) =>
                {
                    var rowElement = new MVCViewGridRow(_grdMembershipGrid, rowIdxMembershipGrid) { Controller = this };
                    // The row copies the grid's visibility when the row is created; a later change
                    // to the grid's IsVisible is not copied into rows that already exist.
                    rowElement.IsVisible = _grdMembershipGrid.IsVisible;
                    // Cell Ids carry no row index, so every row repeats the same cell Id. Only the
                    // content elements built by the initializers get a per-row suffix.
                    var tdFiscalID = new MVCViewGridColumn(rowElement) { Id = @"grdMembershipGridtd_thFiscalID", HeaderId = "grdMembershipGrid_thFiscalID" };
                    rowElement.Columns.Add(tdFiscalID);
                    // Each cell follows the same four steps: create the cell, add it to the row,
                    // initialize its content with the cell as parent, then add that content to the
                    // cell.
                    var spnFiscalIDSpan = InitializeFiscalIDSpanElement(tdFiscalID, item, rowIdxMembershipGrid);
                    tdFiscalID.Elements.Add(spnFiscalIDSpan);
                    var tdCompanyName = new MVCViewGridColumn(rowElement) { Id = @"grdMembershipGridtd_thCompanyName", HeaderId = "grdMembershipGrid_thCompanyName" };
                    rowElement.Columns.Add(tdCompanyName);
                    var spnCompanyNameIDSpan = InitializeCompanyNameIDSpanElement(tdCompanyName, item, rowIdxMembershipGrid);
                    tdCompanyName.Elements.Add(spnCompanyNameIDSpan);
                    var tdColMemberShipStatus = new MVCViewGridColumn(rowElement) { Id = @"grdMembershipGridtd_thColMemberShipStatus", HeaderId = "grdMembershipGrid_thColMemberShipStatus" };
                    rowElement.Columns.Add(tdColMemberShipStatus);
                    var dummySpanElement = InitializedummySpanElement(tdColMemberShipStatus, item, rowIdxMembershipGrid);
                    tdColMemberShipStatus.Elements.Add(dummySpanElement);
                    var tdcolChkResponsable = new MVCViewGridColumn(rowElement) { Id = @"grdMembershipGridtd_thcolChkResponsable", HeaderId = "grdMembershipGrid_thcolChkResponsable" };
                    rowElement.Columns.Add(tdcolChkResponsable);
                    var chk_IsResponsable = InitializeChk_IsResponsableElement(tdcolChkResponsable, item, rowIdxMembershipGrid);
                    tdcolChkResponsable.Elements.Add(chk_IsResponsable);
                    var tdColLinkMakeMember = new MVCViewGridColumn(rowElement) { Id = @"grdMembershipGridtd_thColLinkMakeMember", HeaderId = "grdMembershipGrid_thColLinkMakeMember" };
                    rowElement.Columns.Add(tdColLinkMakeMember);
                    var linkMakeMember = InitializelinkMakeMemberElement(tdColLinkMakeMember, item, rowIdxMembershipGrid);
                    tdColLinkMakeMember.Elements.Add(linkMakeMember);
                    var tdColLinkSendRequest = new MVCViewGridColumn(rowElement) { Id = @"grdMembershipGridtd_thColLinkSendRequest", HeaderId = "grdMembershipGrid_thColLinkSendRequest" };
                    rowElement.Columns.Add(tdColLinkSendRequest);
                    var linkSendRequest = InitializelinkSendRequestElement(tdColLinkSendRequest, item, rowIdxMembershipGrid);
                    tdColLinkSendRequest.Elements.Add(linkSendRequest);
                    var tdColLinkCancel = new MVCViewGridColumn(rowElement) { Id = @"grdMembershipGridtd_thColLinkCancel", HeaderId = "grdMembershipGrid_thColLinkCancel" };
                    rowElement.Columns.Add(tdColLinkCancel);
                    var linkCancel = InitializelinkCancelElement(tdColLinkCancel, item, rowIdxMembershipGrid);
                    tdColLinkCancel.Elements.Add(linkCancel);
                    return rowElement;
                });
                // The rows creator receives the Model.OwnerMemberships reference as it stands now,
                // unlike the deferred ValueNode lambda above. If the model's collection is later
                // replaced, the rows still come from the collection passed here.
                _grdMembershipGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<MembershipGetByUserQueryResultSetModelValueNode, MembershipGetByUserQueryResultSetModel>(Model.OwnerMemberships, rowCreator);
                // The collection node is tagged only when it exists and is enabled. The identifier
                // gets the fixed name "grdMembershipGrid", which matches the grid's Id.
                if (!ReferenceEquals(Model.OwnerMemberships, null) && Model.OwnerMemberships.IsEnabled)
                {
                    var grdMembershipGridCustomNodeIdentifier = new MVCViewElementNodeIdentifier(Model.OwnerMemberships);
                    grdMembershipGridCustomNodeIdentifier.Name = @"grdMembershipGrid";
                    Model.OwnerMemberships.NodeId = grdMembershipGridCustomNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// This returns the span for the fiscal ID cell of one row. For row index 3, the span Id
        /// and the node identifier name are both "spnFiscalIDSpan_3".
        /// </summary>
        public virtual MVCViewSpan InitializeFiscalIDSpanElement(MVCViewElement fiscalIDColumn, MembershipGetByUserQueryResultSetModelValueNode item, int rowIdxMembershipGrid)
        {
            var fiscalIDElement = new MVCViewSpan(null) { Controller = this, Id = string.Format(@"spnFiscalIDSpan_{0}", rowIdxMembershipGrid), ValueNode = () => item.Value.CompanyVAT, ParentElement = fiscalIDColumn };
            // Text is the CompanyVAT node itself, and only when the row item has a value and that
            // node has a value; otherwise Text is null. With a null Text, neither the format
            // branch nor any attribute is applied.
            fiscalIDElement.Text = (item.HasValue && item.Value.CompanyVAT.HasValue) ? item.Value.CompanyVAT : null;
            // When the text is a format wrapper, each format argument becomes an object with an
            // empty id and the argument's value, or an empty string when the argument has no
            // value. For example, arguments "A" and a missing one yield
            // [{id:"",value:"A"},{id:"",value:""}]. That list is serialized into the
            // data-sentencevalues attribute.
            if (fiscalIDElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var spValues = new List<Object>();
                var format = fiscalIDElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var arg in format.Values)
                {
                    spValues.Add(new { id = string.Empty, value = (arg.HasValue ? arg.Value : string.Empty) });
                }
                fiscalIDElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spValues);
            }
            // The VAT node is tagged only if the item has a value and the node is non-null and
            // enabled. The node then carries the same row-indexed name as the span's Id.
            if (item.HasValue && !ReferenceEquals(item.Value.CompanyVAT, null) &&
             item.Value.CompanyVAT.IsEnabled)
            {
                var spnFiscalIDSpanCustomNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.CompanyVAT);
                spnFiscalIDSpanCustomNodeIdentifier.Name = string.Format(@"spnFiscalIDSpan_{0}", rowIdxMembershipGrid);
                item.Value.CompanyVAT.NodeId = spnFiscalIDSpanCustomNodeIdentifier;
            }
            return fiscalIDElement;
        }
        /// <summary>
        /// This follows the same steps as the fiscal ID initializer but reads CompanyName. For row
        /// index 0, the span Id and the node identifier name are both "spnCompanyNameIDSpan_0".
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyNameIDSpanElement(MVCViewElement companyNameColumn, MembershipGetByUserQueryResultSetModelValueNode item, int rowIdxMembershipGrid)
        {
            var companyNameElement = new MVCViewSpan(null) { Controller = this, Id = string.Format(@"spnCompanyNameIDSpan_{0}", rowIdxMembershipGrid), ValueNode = () => item.Value.CompanyName, ParentElement = companyNameColumn };
            // The span shows the CompanyName node only when both the item and the node have
            // values; otherwise its Text stays null.
            companyNameElement.Text = (item.HasValue && item.Value.CompanyName.HasValue) ? item.Value.CompanyName : null;
            // Format arguments are flattened into id/value pairs in argument order, with an empty
            // string standing in for any argument that has no value.
            if (companyNameElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var spValues = new List<Object>();
                var format = companyNameElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var arg in format.Values)
                {
                    spValues.Add(new { id = string.Empty, value = (arg.HasValue ? arg.Value : string.Empty) });
                }
                companyNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spValues);
            }
            // The name node is tagged only when the item has a value and the node is non-null and
            // enabled, so a disabled node keeps whatever NodeId it already had.
            if (item.HasValue && !ReferenceEquals(item.Value.CompanyName, null) &&
             item.Value.CompanyName.IsEnabled)
            {
                var spnCompanyNameIDSpanCustomNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.CompanyName);
                spnCompanyNameIDSpanCustomNodeIdentifier.Name = string.Format(@"spnCompanyNameIDSpan_{0}", rowIdxMembershipGrid);
                item.Value.CompanyName.NodeId = spnCompanyNameIDSpanCustomNodeIdentifier;
            }
            return companyNameElement;
        }
        #endregion MVCViewElement Initializers
    }
}
