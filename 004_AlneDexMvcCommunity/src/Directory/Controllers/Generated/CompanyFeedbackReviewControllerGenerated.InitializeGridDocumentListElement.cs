/*
 * Builds and caches the document list grid on the controller and creates its rows from the model's
 * document list. InitializeGridDocumentListElement makes the grid once, adds four header columns
 * and installs a row function. That row function is called with each DocumentModelValueNode and
 * its row index. For each row it adds a selection cell, and it gets the name span, the description
 * span and the preview link from virtual helper methods. The name and description helpers below
 * follow the same steps: they make the span, bind its text, add sentence values for format
 * wrappers, and give the bound node an identifier that matches the span's Id.
 */
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using System.Linq;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    
    
    /// <summary>
    /// Abstract Controller part of Controller <see cref="CompanyFeedbackReviewController" />.
    /// </summary>
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {
        
        #region ELEMENT DEFINITIONS
        
        /// <summary>
        /// MVC-Element Definitions
        /// </summary>


        #endregion

        /// <summary>
        /// Initializes viewElement "grdGridDocumentList".
        /// </summary>
        public virtual void InitializeGridDocumentListElement()
        {
            // The grid is built only while the backing field is null, so later calls leave the
            // existing grid and its rows unchanged; clearing the field first is the only way to
            // rebuild it here.
            if ((this._grdGridDocumentList == null))
            {
                // A single empty-string wrapper is used for both HelpText and Title, so neither
                // one has content of its own.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper noValueWrapper_grdGridDocumentList = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                this._grdGridDocumentList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Directory.CompanyFeedbackReview.grdGridDocumentList");
                this._grdGridDocumentList.Controller = this;
                this._grdGridDocumentList.Id = "grdGridDocumentList";
                // This is a delegate, so Model.DocumentsList is read each time the grid asks for
                // its node, not once when the grid is built.
                this._grdGridDocumentList.ValueNode = new System.Func<INode>(() => {
                    return this.Model.DocumentsList;
                });
                // The parent is read from its field right now, so whatever that field holds at
                // this moment becomes the parent. If the fieldset cell has not been initialized
                // yet, this can be null.
                this._grdGridDocumentList.ParentElement = this._fdsDocsFieldSetTblDocsTableTrRow2TdCell1;
                this._grdGridDocumentList.HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(noValueWrapper_grdGridDocumentList));
                this._grdGridDocumentList.Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(noValueWrapper_grdGridDocumentList));
                this._grdGridDocumentList.TableCssClass = "FenlalioGrid";
                // With both flags set, rows can be selected and more than one row can be selected;
                // the checkbox column built in each row carries that selection.
                this._grdGridDocumentList.IsSelectable = true;
                this._grdGridDocumentList.IsMultiSelection = true;
                // Header Ids set here are matched by the HeaderId of each row cell below, so
                // renaming a header Id means renaming the matching cell HeaderId too.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrCheckHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                hdrCheckHeaderColumn.Id = "grdGridDocumentList_thCheck";
                hdrCheckHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                hdrCheckHeaderColumn.DisplayOrderBy = false;
                // Only the checkbox column gets a fixed width; the other three columns have none
                // set here.
                hdrCheckHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                this._grdGridDocumentList.HeaderColumns.Add(hdrCheckHeaderColumn);
                // The name and description headers get fixed English texts "Name" and
                // "Description", while the checkbox and preview headers show empty text.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumnDocumentName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Directory.CompanyFeedbackReview.tdColumnDocumentNameP2Gen@");
                hdrColumnDocumentName.Id = "grdGridDocumentList_thColumnDocumentName";
                hdrColumnDocumentName.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                hdrColumnDocumentName.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(hdrColumnDocumentName);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumnDocumentDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Directory.CompanyFeedbackReview.tdColumnDocumentDescriptionP2Gen@");
                hdrColumnDocumentDescription.Id = "grdGridDocumentList_thColumnDocumentDescription";
                hdrColumnDocumentDescription.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                hdrColumnDocumentDescription.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(hdrColumnDocumentDescription);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumnDocumentPreview = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                hdrColumnDocumentPreview.Id = "grdGridDocumentList_thColumnDocumentPreview";
                hdrColumnDocumentPreview.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                hdrColumnDocumentPreview.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(hdrColumnDocumentPreview);
                // Receives the zero-based row index and the document node for one row and returns
                // a fully built row whose cells follow the header order: checkbox, name,
                // description, preview.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode> rowItemFunctionGridDocumentList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>(((int rowIdxGridDocumentList, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item) => {
                            // Each row is linked to the grid and to this controller, and the row
                            // index given here is also used to make per-row element Ids unique.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow newRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdGridDocumentList, rowIdxGridDocumentList) {
                                Controller = this
                            };
                            // The row takes the grid's visibility at the moment it is created;
                            // changing the grid's visibility later does not update rows that were
                            // already built.
                            newRow.IsVisible = this._grdGridDocumentList.IsVisible;
                            // Columns are added in order of appearance in grid
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn columnTdCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow);
                            columnTdCheck.Id = "grdGridDocumentList_tdCheck";
                            columnTdCheck.HeaderId = "grdGridDocumentList_thCheck";
                            columnTdCheck.CssClass = "GridSelectionCell";
                            newRow.Columns.Add(columnTdCheck);
                            // The checkbox, the hidden field and the three content elements added
                            // below are all set up for every row, whatever its document holds.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkCheckownsDocument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null);
                            // Each row gets its own Id, for example
                            // "grdGridDocumentList_chkCheck_3" for row 3. Every row's checkbox
                            // gets the same Name, set below.
                            chkCheckownsDocument.Id = string.Format("grdGridDocumentList_chkCheck_{0}", rowIdxGridDocumentList);
                            chkCheckownsDocument.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                            chkCheckownsDocument.Name = "grdGridDocumentList_chkCheck";
                            // A row starts checked only when SelectedDocs has a value and one of
                            // its entries equals this document's Id. For example, if SelectedDocs
                            // holds 7 and 12, the row whose document Id is 12 starts checked and
                            // the row with 5 does not. If SelectedDocs has no value, every box
                            // starts unchecked.
                            chkCheckownsDocument.IsChecked = ((this.Model.SelectedDocs.HasValue && this.Model.SelectedDocs.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))));
                            chkCheckownsDocument.Controller = this;
                            columnTdCheck.Elements.Add(chkCheckownsDocument);
                            // The hidden field sits in the same cell as the checkbox and carries
                            // this row's document Id, so the row value is kept next to its
                            // checkbox.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden hdfGridDocumentListRowValueTdCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null);
                            hdfGridDocumentListRowValueTdCheck.Id = string.Format("grdGridDocumentList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxGridDocumentList);
                            hdfGridDocumentListRowValueTdCheck.Name = "grdGridDocumentList_hdfRowValue";
                            // Assigns the document's Id wrapper itself; the checked test above
                            // compares against Id.Value.
                            hdfGridDocumentListRowValueTdCheck.Value = item.Value.Id;
                            hdfGridDocumentListRowValueTdCheck.Controller = this;
                            columnTdCheck.Elements.Add(hdfGridDocumentListRowValueTdCheck);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn columntdColumnDocumentName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow);
                            columntdColumnDocumentName.Id = "grdGridDocumentListtd_thColumnDocumentName";
                            columntdColumnDocumentName.HeaderId = "grdGridDocumentList_thColumnDocumentName";
                            newRow.Columns.Add(columntdColumnDocumentName);
                            // Building each cell's content goes through a virtual method, so a
                            // derived controller can change one column without rewriting the whole
                            // row function.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdColumnDocumentNameSpnDocumentNameRowTdColumnDocumentNameP2Gen = this.InitializeColumnDocumentNameP2GenDocumentNameElement(columntdColumnDocumentName, item, rowIdxGridDocumentList);
                            columntdColumnDocumentName.Elements.Add(tdColumnDocumentNameSpnDocumentNameRowTdColumnDocumentNameP2Gen);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn columntdColumnDocumentDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow);
                            columntdColumnDocumentDescription.Id = "grdGridDocumentListtd_thColumnDocumentDescription";
                            columntdColumnDocumentDescription.HeaderId = "grdGridDocumentList_thColumnDocumentDescription";
                            newRow.Columns.Add(columntdColumnDocumentDescription);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdColumnDocumentDescriptionSpnDocumentDescriptionRowTdColumnDocumentDescriptionP2Gen = this.InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(columntdColumnDocumentDescription, item, rowIdxGridDocumentList);
                            columntdColumnDocumentDescription.Elements.Add(tdColumnDocumentDescriptionSpnDocumentDescriptionRowTdColumnDocumentDescriptionP2Gen);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn columntdColumnDocumentPreview = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow);
                            columntdColumnDocumentPreview.Id = "grdGridDocumentListtd_thColumnDocumentPreview";
                            columntdColumnDocumentPreview.HeaderId = "grdGridDocumentList_thColumnDocumentPreview";
                            newRow.Columns.Add(columntdColumnDocumentPreview);
                            // The preview link is built by a helper that takes the same cell, item
                            // and row index as the two span helpers.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tdColumnDocumentPreviewLinkDocumentPreviewRepeatTdColumnDocumentPreviewP3Gen = this.InitializeDocumentPreviewP3GenElement(columntdColumnDocumentPreview, item, rowIdxGridDocumentList);
                            columntdColumnDocumentPreview.Elements.Add(tdColumnDocumentPreviewLinkDocumentPreviewRepeatTdColumnDocumentPreviewP3Gen);
                            return newRow;
                }));
                // The row source is DocumentsList cast to the collection base type at this moment.
                // A null list passes through the cast, but a list of another type would throw
                // InvalidCastException here.
                this._grdGridDocumentList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>)(this.Model.DocumentsList)), rowItemFunctionGridDocumentList);
                // The list gets a node identifier only when it exists and is enabled; a disabled
                // list is left without one.
                if (((!object.ReferenceEquals(this.Model.DocumentsList, null)
                            && this.Model.DocumentsList.IsEnabled)))
                {
                    // The identifier's name is the same as the grid's Id, which ties the list node
                    // to this grid.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId_grdGridDocumentList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.DocumentsList);
                    nodeId_grdGridDocumentList.Name = "grdGridDocumentList";
                    this.Model.DocumentsList.NodeId = nodeId_grdGridDocumentList;
                }
            }
        }

        /// <summary>
        /// Builds the name span for one row. Its text, its node binding and its identifier all come
        /// from item.Value.Name, and its Id carries the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnDocumentNameP2GenDocumentNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentNameColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDocumentName_Row_tdColumnDocumentNameP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            spnDocumentName_Row_tdColumnDocumentNameP2Gen.Controller = this;
            spnDocumentName_Row_tdColumnDocumentNameP2Gen.Id = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList);
            // This delegate reads item.Value.Name lazily and does not check item.HasValue, unlike
            // the Text and identifier steps below.
            spnDocumentName_Row_tdColumnDocumentNameP2Gen.ValueNode = new System.Func<INode>(() => item.Value.Name);
            // Text is the Name wrapper only when both the item and its Name have a value;
            // otherwise it is null. For example, a document whose Name has no value gets a span
            // with null text.
            spnDocumentName_Row_tdColumnDocumentNameP2Gen.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            spnDocumentName_Row_tdColumnDocumentNameP2Gen.ParentElement = columnDocumentNameColumn;
            // Only a format wrapper has inner values to send along; a plain wrapper or null text
            // skips this block.
            if ((spnDocumentName_Row_tdColumnDocumentNameP2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValuesList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (spnDocumentName_Row_tdColumnDocumentNameP2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> innerValueWrapper in valueWrapper.Values)
                {
                    // Each inner value becomes an entry with an empty Type and its text, or an
                    // empty string when it has no value. For example, inner values "A" and a
                    // missing one become [{Type:"",Value:"A"},{Type:"",Value:""}].
                    sentenceValuesList.Add(new {
                            Type = string.Empty,
                            Value = (innerValueWrapper.HasValue ? innerValueWrapper.Value : string.Empty)
                    });
                }
                // The list is kept as JSON in the span's data-sentencevalues attribute, one entry
                // for each inner value, in the same order.
                spnDocumentName_Row_tdColumnDocumentNameP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // An identifier is assigned only when the item has a value and its Name node exists
            // and is enabled.
            if ((item.HasValue
                        && ((!object.ReferenceEquals(item.Value.Name, null)
                        && item.Value.Name.IsEnabled))))
            {
                // The identifier's name equals the span's Id, for example
                // "tdColumnDocumentNameP2Gen_spnDocumentName_2" for row 2, so the node and the
                // span share one key.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId_spnDocumentName_Row_tdColumnDocumentNameP2Gen = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId_spnDocumentName_Row_tdColumnDocumentNameP2Gen.Name = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList);
                item.Value.Name.NodeId = nodeId_spnDocumentName_Row_tdColumnDocumentNameP2Gen;
            }
            // The span is returned without being added to the cell; the row function adds it to
            // the cell's Elements.
            return spnDocumentName_Row_tdColumnDocumentNameP2Gen;
        }

        /// <summary>
        /// Follows the same steps as the name helper but binds item.Value.Description, and its Id
        /// and identifier names use the description prefix plus the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentDescriptionColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen.Controller = this;
            spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen.Id = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList);
            // Like the name binding, this reads item.Value.Description lazily each time and does
            // not check item.HasValue first.
            spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen.ValueNode = new System.Func<INode>(() => item.Value.Description);
            // A document with no description value gets null text, so the description cell shows
            // nothing for that row.
            spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
            spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen.ParentElement = columnDocumentDescriptionColumn;
            // Sentence values are added only when the description text is a format wrapper;
            // missing inner values become empty strings.
            if ((spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValuesList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> innerValueWrapper in valueWrapper.Values)
                {
                    sentenceValuesList.Add(new {
                            Type = string.Empty,
                            Value = (innerValueWrapper.HasValue ? innerValueWrapper.Value : string.Empty)
                    });
                }
                spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // A disabled or null Description node gets no identifier, while the span is still
            // built and returned.
            if ((item.HasValue
                        && ((!object.ReferenceEquals(item.Value.Description, null)
                        && item.Value.Description.IsEnabled))))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId_spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                nodeId_spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen.Name = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList);
                // The identifier is stored on the Description node itself, and its name is the
                // same as this span's Id.
                item.Value.Description.NodeId = nodeId_spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen;
            }
            // The caller adds this span to the description cell.
            return spnDocumentDescription_Row_tdColumnDocumentDescriptionP2Gen;
        }
    }
}
