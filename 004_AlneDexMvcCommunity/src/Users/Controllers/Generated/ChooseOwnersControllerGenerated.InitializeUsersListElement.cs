/*
 * Builds, once per controller instance, a multi-select grid bound to the model's FoundUsers
 * collection, with a checkbox column followed by name, e-mail address and mobile phone number
 * columns. InitializeUsersListElement creates the grid and its four header columns, then defines a
 * delegate that builds the cells of one row from an item and its row index, and hands that
 * delegate and FoundUsers to a rows creator. The name and e-mail cells come from the two span
 * builders below, which bind a span to one field of the item and tag that field with a node
 * identifier carrying the span's id. The grid's ParentElement takes whatever the table-cell field
 * holds when this runs.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.Mvc.Community.Users.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract partial class ChooseOwnersControllerGenerated : CommunityControllerBase<ChooseOwnersModel>
    {
        
        public virtual void InitializeUsersListElement()
        {
            // The null check makes repeated calls harmless: only the first call builds the grid,
            // so header columns are never added twice to the same grid.
            if (this._grdUsersList == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper stringValueWrapper27 = new StringValueWrapper("");
                this._grdUsersList = new MVCViewGrid("Community.Users.ChooseOwners.grdUsersList");
                ChooseOwnersControllerGenerated chooseOwnersControllerGenerated = this;
                MVCViewGrid view = chooseOwnersControllerGenerated._grdUsersList;
                view.Controller = this;
                view.Id = "grdUsersList";
                // ValueNode is a lambda, so FoundUsers is read from the model each time it is
                // evaluated, whereas the rows creator below receives the FoundUsers reference held
                // at this moment.
                view.ValueNode = () => base.Model.FoundUsers;
                view.ParentElement = _fdsSelectRecipient1P2GenTblSelectRecipientTrRow2TdCell1;
                view.HelpText = stringValueWrapper27;
                view.Title = stringValueWrapper27;
                view.TableCssClass = "FenlalioGrid";
                // Selection is combined with multi-selection, which matches one checkbox per row
                // and a collection of selected user codes in the model.
                view.IsSelectable = true;
                view.IsMultiSelection = true;
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn;
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn2;
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn3;
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn4;
                // Each header Id here is repeated as the HeaderId of the matching cell in every
                // row, and headers are added in the same order as the row's cells: check, name,
                // e-mail, phone.
                mvcViewGridHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                mvcViewGridHeaderColumn.Id = "grdUsersList_thCheck";
                mvcViewGridHeaderColumn.Text = new StringValueWrapper(string.Empty);
                mvcViewGridHeaderColumn.DisplayOrderBy = false;
                mvcViewGridHeaderColumn.Width = new Unit("5%");
                this._grdUsersList.HeaderColumns.Add(mvcViewGridHeaderColumn);
                mvcViewGridHeaderColumn2 = new MVCViewGridHeaderColumn("Community.Users.ChooseOwners.tdName1P2Gen@");
                mvcViewGridHeaderColumn2.Id = "grdUsersList_thName";
                mvcViewGridHeaderColumn2.Text = new StringValueWrapper("Name");
                mvcViewGridHeaderColumn2.DisplayOrderBy = false;
                this._grdUsersList.HeaderColumns.Add(mvcViewGridHeaderColumn2);
                mvcViewGridHeaderColumn3 = new MVCViewGridHeaderColumn("Community.Users.ChooseOwners.tdEmailAddressP2Gen@");
                mvcViewGridHeaderColumn3.Id = "grdUsersList_thEmailAddress";
                mvcViewGridHeaderColumn3.Text = new StringValueWrapper("E-mail Address");
                mvcViewGridHeaderColumn3.DisplayOrderBy = false;
                this._grdUsersList.HeaderColumns.Add(mvcViewGridHeaderColumn3);
                mvcViewGridHeaderColumn4 = new MVCViewGridHeaderColumn("Community.Users.ChooseOwners.tdMobilePhoneNumberP2Gen@");
                mvcViewGridHeaderColumn4.Id = "grdUsersList_thMobilePhoneNumber";
                mvcViewGridHeaderColumn4.Text = new StringValueWrapper("Mobile Phone Number");
                mvcViewGridHeaderColumn4.DisplayOrderBy = false;
                this._grdUsersList.HeaderColumns.Add(mvcViewGridHeaderColumn4);
                // The row index is appended to element ids so each row gets distinct ids, for
                // example row 3 gets the checkbox id grdUsersList_chkCheck_3.
                Func<int, GetActiveUsersByCompanyCodeQueryResultSetModelValueNode, MVCViewGridRow> usersListRowCreator = (rowIdxUsersList, item) =>
                {
                    MVCViewGridRow row = new MVCViewGridRow(_grdUsersList, rowIdxUsersList);
                    row.Controller = this;
                    // Each row copies the grid's visibility at the moment the row is built.
                    row.IsVisible = _grdUsersList.IsVisible;
                    MVCViewGridColumn mvcViewGridColumn;
                    mvcViewGridColumn = new MVCViewGridColumn(row, null);
                    mvcViewGridColumn.Id = "grdUsersList_tdCheck";
                    mvcViewGridColumn.HeaderId = "grdUsersList_thCheck";
                    mvcViewGridColumn.CssClass = "GridSelectionCell";
                    row.Columns.Add(mvcViewGridColumn);
                    MVCViewCheckBox mVCViewCheckBox;
                    mVCViewCheckBox = new MVCViewCheckBox(null);
                    mVCViewCheckBox.Id = string.Format("grdUsersList_chkCheck_{0}", rowIdxUsersList);
                    mVCViewCheckBox.IsVisible = BooleanValueWrapper.TRUE;
                    // The Id differs per row but the Name is the same for all rows, so every
                    // checkbox posts under the one name grdUsersList_chkCheck.
                    mVCViewCheckBox.Name = "grdUsersList_chkCheck";
                    // The box starts checked only when SelectedUserCode has a value and one of its
                    // entries equals this item's UserCode. For example, selected codes {A, B} with
                    // item code B give true, and a SelectedUserCode without a value gives false
                    // without reading the item's code.
                    mVCViewCheckBox.IsChecked = ((base.Model.SelectedUserCode.HasValue) && base.Model.SelectedUserCode.Value.Any((obj) => obj.Value.Equals(item.Value.UserCode.Value)));
                    mVCViewCheckBox.Controller = this;
                    mvcViewGridColumn.Elements.Add(mVCViewCheckBox);
                    MVCViewHidden mVCViewHidden;
                    mVCViewHidden = new MVCViewHidden(null);
                    mVCViewHidden.Id = string.Format("grdUsersList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxUsersList);
                    mVCViewHidden.Name = "grdUsersList_hdfRowValue";
                    // The hidden field carries this row's UserCode under a name shared by all
                    // rows, pairing each checkbox with the user it stands for.
                    mVCViewHidden.Value = item.Value.UserCode;
                    mVCViewHidden.Controller = this;
                    mvcViewGridColumn.Elements.Add(mVCViewHidden);
                    MVCViewGridColumn mvcViewGridColumn2;
                    MVCViewSpan viewElement27;
                    mvcViewGridColumn2 = new MVCViewGridColumn(row, null);
                    mvcViewGridColumn2.Id = "grdUsersListtd_thName";
                    mvcViewGridColumn2.HeaderId = "grdUsersList_thName";
                    row.Columns.Add(mvcViewGridColumn2);
                    // The cell content comes from a virtual method, so a subclass can replace one
                    // column's span without rebuilding the whole row.
                    viewElement27 = this.InitializeName1P2GenNameElement(mvcViewGridColumn2, item, rowIdxUsersList);
                    mvcViewGridColumn2.Elements.Add(viewElement27);
                    MVCViewGridColumn mvcViewGridColumn3;
                    MVCViewSpan viewElement28;
                    mvcViewGridColumn3 = new MVCViewGridColumn(row, null);
                    mvcViewGridColumn3.Id = "grdUsersListtd_thEmailAddress";
                    mvcViewGridColumn3.HeaderId = "grdUsersList_thEmailAddress";
                    row.Columns.Add(mvcViewGridColumn3);
                    viewElement28 = this.InitializeEmailAddressP2GenEmailAddressElement(mvcViewGridColumn3, item, rowIdxUsersList);
                    mvcViewGridColumn3.Elements.Add(viewElement28);
                    MVCViewGridColumn mvcViewGridColumn4;
                    MVCViewSpan viewElement29;
                    mvcViewGridColumn4 = new MVCViewGridColumn(row, null);
                    mvcViewGridColumn4.Id = "grdUsersListtd_thMobilePhoneNumber";
                    mvcViewGridColumn4.HeaderId = "grdUsersList_thMobilePhoneNumber";
                    row.Columns.Add(mvcViewGridColumn4);
                    viewElement29 = this.InitializeMobilePhoneNumberP2GenMobilePhoneNumberElement(mvcViewGridColumn4, item, rowIdxUsersList);
                    mvcViewGridColumn4.Elements.Add(viewElement29);
                    return row;
                };
                // The rows creator is built even when FoundUsers is null. Only the node identifier
                // below depends on FoundUsers being present and enabled.
                this._grdUsersList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetActiveUsersByCompanyCodeQueryResultSetModelValueNode, GetActiveUsersByCompanyCodeQueryResultSetModel>(base.Model.FoundUsers, usersListRowCreator);
                if (((base.Model.FoundUsers != null)
                            && base.Model.FoundUsers.IsEnabled))
                {
                    MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier;
                    // The identifier named grdUsersList links the FoundUsers node to this grid,
                    // and is assigned only when the node exists and is enabled.
                    mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.FoundUsers);
                    mVCViewElementNodeIdentifier.Name = "grdUsersList";
                    base.Model.FoundUsers.NodeId = mVCViewElementNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Returns the display-name span for one row, parented to the given column. The caller adds
        /// the span to the column's elements.
        /// </summary>
        public virtual MVCViewSpan InitializeName1P2GenNameElement(MVCViewElement nameColumn, GetActiveUsersByCompanyCodeQueryResultSetModelValueNode item, int rowIdxUsersList)
        {
            MVCViewSpan viewElement30 = new MVCViewSpan(null);
            viewElement30.Controller = this;
            viewElement30.Id = string.Format("tdName1P2Gen_spnName_{0}", rowIdxUsersList);
            // The lambda reads item when it is evaluated rather than now.
            viewElement30.ValueNode = () => item.Value.UserDisplayName;
            viewElement30.ParentElement = nameColumn;
            // Text is the UserDisplayName wrapper itself when both the item and that field have
            // values, and null otherwise.
            viewElement30.Text = (item.HasValue && item.Value.UserDisplayName.HasValue ? item.Value.UserDisplayName : null);
            // Only a StringFormatValueWrapper gets a data-sentencevalues attribute. Each of its
            // values becomes an entry with an empty DictionaryKey, and missing values become empty
            // strings, so values ["Ann", missing] serialize as two entries with Value "Ann" and
            // "".
            if ((viewElement30.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentence = (viewElement30.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in sentence.Values)
                {
                    sentenceValues.Add(new {
                                DictionaryKey = string.Empty,
                                Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
                    });
                }
                viewElement30.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The identifier's name equals the span's Id, for example tdName1P2Gen_spnName_2 for
            // row 2, tying the model field to this row's span. It is set only when the item has a
            // value and the field exists and is enabled.
            if ((item.HasValue 
                        && ((item.Value.UserDisplayName != null) 
                        && item.Value.UserDisplayName.IsEnabled)))
            {
                MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier;
                mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UserDisplayName);
                mVCViewElementNodeIdentifier.Name = string.Format("tdName1P2Gen_spnName_{0}", rowIdxUsersList);
                item.Value.UserDisplayName.NodeId = mVCViewElementNodeIdentifier;
            }
            return viewElement30;
        }
        
        /// <summary>
        /// Follows the same steps as the name builder, applied to EmailAddress, and returns a span
        /// whose ids end with the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeEmailAddressP2GenEmailAddressElement(MVCViewElement emailAddressColumn, GetActiveUsersByCompanyCodeQueryResultSetModelValueNode item, int rowIdxUsersList)
        {
            MVCViewSpan viewElement31 = new MVCViewSpan(null);
            viewElement31.Controller = this;
            viewElement31.Id = string.Format("tdEmailAddressP2Gen_spnEmailAddress_{0}", rowIdxUsersList);
            viewElement31.ValueNode = () => item.Value.EmailAddress;
            viewElement31.ParentElement = emailAddressColumn;
            // When the item or EmailAddress has no value, Text becomes null and the
            // StringFormatValueWrapper branch below is skipped.
            viewElement31.Text = (item.HasValue && item.Value.EmailAddress.HasValue ? item.Value.EmailAddress : null);
            if ((viewElement31.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentence = (viewElement31.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in sentence.Values)
                {
                    sentenceValues.Add(new {
                                DictionaryKey = string.Empty,
                                Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
                    });
                }
                // The serialized list has one entry per format value, in the order the wrapper
                // yields them.
                viewElement31.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Tagging is skipped when the item has no value or EmailAddress is null or disabled,
            // and the span is still returned.
            if ((item.HasValue 
                        && ((item.Value.EmailAddress != null) 
                        && item.Value.EmailAddress.IsEnabled)))
            {
                MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier;
                mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EmailAddress);
                // The name reuses the span's Id format, so the node and the span share one
                // identifier per row.
                mVCViewElementNodeIdentifier.Name = string.Format("tdEmailAddressP2Gen_spnEmailAddress_{0}", rowIdxUsersList);
                item.Value.EmailAddress.NodeId = mVCViewElementNodeIdentifier;
            }
            return viewElement31;
        }
    }
}
