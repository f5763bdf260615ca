/*
 * Builds the attachment grid of the supplier warranty view and the text spans shown in two of its
 * cells. InitializeSupplierAttachmentsElement creates the grid once and sets its four header
 * columns. It then sets a row creator that the grid runs for each attachment node of the current
 * warranty. Each row gets four cells whose HeaderIds match the header Ids. The span initializers
 * bind the description and file name of one attachment, giving each element a row-indexed Id, and
 * tag enabled model nodes with an identifier that uses the same name.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using global::Newtonsoft.Json;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.UI;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Cookies;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Models;


    #region << Class: SupplierWarrantyViewControllerGenerated >>
    /// <summary>
    /// The Generated Class for <see cref="SupplierWarrantyViewController"/>
    /// </summary>
    public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
    {
        #region Generated Beginning Code for Controller

        #endregion

        #region Generated Initialize Code for Controller

        /// <summary>
        /// Initializes the element: grdSupplierAttachments
        /// <para>ViewName: Community.Tendering.SupplierWarrantyView</para>
        /// </summary>
        public virtual void InitializeSupplierAttachmentsElement()
        {
            #region Generated iSuppAttachDescrGenRowsInit Initialize Code for Controller

            #endregion

            // The grid is built only on the first call; while the field holds a grid, later calls
            // return without rebuilding or rebinding it to a newer model.
            if (this._grdSupplierAttachments == null)
            {

                #region Generated grdSupplierAttachmentsBuilding Initialize Code for Controller

                #endregion

                #region Prepare Expressions for grdSupplierAttachments

                // A single empty-string wrapper serves as both the grid's HelpText and its Title,
                // so the grid shows no caption or help text.
                StringValueWrapper tdSupplierDocumentDescriptionColExpr0 = new StringValueWrapper("");

                #endregion

                SupplierWarrantyViewControllerGenerated thisController = this;
                _grdSupplierAttachments = new MVCViewGrid("Community.Tendering.SupplierWarrantyView.grdSupplierAttachments")
                {
                    Controller = this,
                    Id = "grdSupplierAttachments",
                    ValueNode = () =>
                    {
                        // This delegate runs whenever the grid asks for its data, so it reads the
                        // model's current warranty at that moment rather than at construction.
                        return Model.CurrentWarranty.Value.SupplierAttachments;
                    },
                    CssClass = "PaddingTop20",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The grid is shown only when the attachments node has a value and at
                        // least one child node. For example, a warranty with zero attachments
                        // gives ChildNodesCount 0, so the grid is hidden.
                        return (this.Model.CurrentWarranty.Value.SupplierAttachments.HasValue && this.Model.CurrentWarranty.Value.SupplierAttachments.Value.ChildNodesCount > 0);

                    }),
                    ParentElement = _fdsGeneralInformationFieldset,
                    HelpText = tdSupplierDocumentDescriptionColExpr0,
                    Title = tdSupplierDocumentDescriptionColExpr0,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                #region Generated grdSupplierAttachments HeaderColumns Creation

                // Header columns are added in display order: description, file name, actions and
                // detail link. Each Id is repeated as the HeaderId of the matching cell in the row
                // creator below, so renaming one requires renaming the other.
                MVCViewGridHeaderColumn tdSupplierDocumentDescriptionCol = new MVCViewGridHeaderColumn("Community.Tendering.SupplierWarrantyView.tdSupplierDocumentDescriptionCol@")
                {
                    Id = "grdSupplierAttachments_thSupplierDocumentDescriptionCol",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = false
                };
                this._grdSupplierAttachments.HeaderColumns.Add(tdSupplierDocumentDescriptionCol);
                MVCViewGridHeaderColumn tdSupplierDocumentNameCol = new MVCViewGridHeaderColumn("Community.Tendering.SupplierWarrantyView.tdSupplierDocumentNameCol@")
                {
                    Id = "grdSupplierAttachments_thSupplierDocumentNameCol",
                    Text = new StringValueWrapper("Filename"),
                    DisplayOrderBy = false
                };
                this._grdSupplierAttachments.HeaderColumns.Add(tdSupplierDocumentNameCol);
                // The two link columns use the parameterless constructor and empty header text,
                // unlike the two text columns, which pass a key ending in "@".
                MVCViewGridHeaderColumn tdSupplierDocumentActionsCol = new MVCViewGridHeaderColumn()
                {
                    Id = "grdSupplierAttachments_thSupplierDocumentActionsCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false
                };
                this._grdSupplierAttachments.HeaderColumns.Add(tdSupplierDocumentActionsCol);
                MVCViewGridHeaderColumn tdSupplierDocumentsDetailLinkCol = new MVCViewGridHeaderColumn()
                {
                    Id = "grdSupplierAttachments_thSupplierDocumentsDetailLinkCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false
                };
                this._grdSupplierAttachments.HeaderColumns.Add(tdSupplierDocumentsDetailLinkCol);
                #endregion

                #region Generated RowCreators

                // The row creator is called with a row index and one attachment node, and it
                // returns a fully built row. Its four cells are added in the same order as the
                // header columns so that the cells line up under their headers.
                MVCViewGridRowCreator<DocumentModelValueNode> RowCreator = new MVCViewGridRowCreator<DocumentModelValueNode>((rowIdxSupplierAttachments, item) =>
                {
                    MVCViewGridRow newRow = new MVCViewGridRow(this._grdSupplierAttachments, rowIdxSupplierAttachments)
                    {
                        Controller = this,
                    };
                    // The row is given the grid's own visibility wrapper instead of a copy of its
                    // value, so rows follow the same attachment-count rule as the grid.
                    newRow.IsVisible = this._grdSupplierAttachments.IsVisible;

                    #region Generated supplierDocumentDescriptionCol cell

                    // A cell Id is the grid Id plus "td_" plus the header column's suffix, and
                    // HeaderId links the cell to its header column. Every row repeats the same
                    // cell Id, and only the inner elements carry the row index.
                    MVCViewGridColumn supplierDocumentDescriptionColColumn = new MVCViewGridColumn(newRow)
                    {
                        Id = "grdSupplierAttachmentstd_thSupplierDocumentDescriptionCol",
                        HeaderId = "grdSupplierAttachments_thSupplierDocumentDescriptionCol"
                    };
                    newRow.Columns.Add(supplierDocumentDescriptionColColumn);

                    // The span initializer receives the cell as its parent, the attachment node
                    // and the row index. The index makes the span Id unique per row.
                    MVCViewSpan SupplierDocumentDescriptionValueElement = InitializeSupplierDocumentDescriptionValueElement(supplierDocumentDescriptionColColumn, item, rowIdxSupplierAttachments);
                    supplierDocumentDescriptionColColumn.Elements.Add(SupplierDocumentDescriptionValueElement);
                    #endregion

                    #region Generated supplierDocumentNameCol cell

                    MVCViewGridColumn supplierDocumentNameColColumn = new MVCViewGridColumn(newRow)
                    {
                        Id = "grdSupplierAttachmentstd_thSupplierDocumentNameCol",
                        HeaderId = "grdSupplierAttachments_thSupplierDocumentNameCol"
                    };
                    newRow.Columns.Add(supplierDocumentNameColColumn);

                    MVCViewSpan SupplierDocumentNameValueElement = InitializeSupplierDocumentNameValueElement(supplierDocumentNameColColumn, item, rowIdxSupplierAttachments);
                    supplierDocumentNameColColumn.Elements.Add(SupplierDocumentNameValueElement);
                    #endregion

                    #region Generated supplierDocumentActionsCol cell

                    MVCViewGridColumn supplierDocumentActionsColColumn = new MVCViewGridColumn(newRow)
                    {
                        Id = "grdSupplierAttachmentstd_thSupplierDocumentActionsCol",
                        HeaderId = "grdSupplierAttachments_thSupplierDocumentActionsCol"
                    };
                    newRow.Columns.Add(supplierDocumentActionsColColumn);

                    // The download link and the detail link below are built by their own
                    // initializer methods, which take the same cell, item and row index arguments
                    // as the spans.
                    MVCViewLink lnkDownloadFile = InitializeSupplierDocumentDownloadFileElement(supplierDocumentActionsColColumn, item, rowIdxSupplierAttachments);
                    supplierDocumentActionsColColumn.Elements.Add(lnkDownloadFile);
                    #endregion

                    #region Generated supplierDocumentsDetailLinkCol cell

                    MVCViewGridColumn supplierDocumentsDetailLinkColColumn = new MVCViewGridColumn(newRow)
                    {
                        Id = "grdSupplierAttachmentstd_thSupplierDocumentsDetailLinkCol",
                        HeaderId = "grdSupplierAttachments_thSupplierDocumentsDetailLinkCol"
                    };
                    newRow.Columns.Add(supplierDocumentsDetailLinkColColumn);

                    MVCViewLink lnkSupplierDocumentsDetailLinkP3Gen = InitializeSupplierDocumentsDetailLinkP3GenElement(supplierDocumentsDetailLinkColColumn, item, rowIdxSupplierAttachments);
                    supplierDocumentsDetailLinkColColumn.Elements.Add(lnkSupplierDocumentsDetailLinkP3Gen);
                    #endregion

                    return newRow;
                });

                #region Generated RowsCreator for grdSupplierAttachments

                // Unlike the delegates above, this argument is read immediately. The rows creator
                // is therefore bound to the attachments node the warranty holds when the grid is
                // first built, and it uses RowCreator to turn each attachment into a row.
                MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel> RowsGrdSupplierAttachmentsCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(Model.CurrentWarranty.Value.SupplierAttachments, RowCreator);

                #endregion

                // Rows are built through this creator when the grid needs them, not in this
                // method.
                this._grdSupplierAttachments.RowCreator = RowsGrdSupplierAttachmentsCreator;

                #endregion
                // Only an enabled attachments node on a warranty with a value is tagged. A
                // disabled or null node is left without a node identifier.
                if (Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.SupplierAttachments != null && Model.CurrentWarranty.Value.SupplierAttachments.IsEnabled)
                {
                    // The identifier wraps the attachments node and is named after the grid Id,
                    // which ties the model node to the grid element "grdSupplierAttachments".
                    MVCViewElementNodeIdentifier identifierSUGrdSupplierAttachments = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.SupplierAttachments);
                    identifierSUGrdSupplierAttachments.Name = "grdSupplierAttachments";
                    Model.CurrentWarranty.Value.SupplierAttachments.NodeId = identifierSUGrdSupplierAttachments;
                }
                #region Generated grdSupplierAttachmentsEnding Initialize Code for Controller

                #endregion

                #region Generated grdSupplierAttachments Initialize Code for Controller

                #endregion
            }
        }

        /// <summary>
        /// Initializes the value element of type: <see cref="MVCViewSpan"/>: spnSupplierDocumentDescriptionValue
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierDocumentDescriptionValueElement(MVCViewElement supplierDocumentDescriptionColColumn, DocumentModelValueNode item, int rowIdxSupplierAttachments)
        {
            #region Generated spnSupplierDocumentDescriptionValueBuilding Initialize Code for Controller

            #endregion

            // Builds the description span for one row. Its Id has the row index appended, so row 2
            // gets "spnSupplierDocumentDescriptionValue_2".
            MVCViewSpan SupplierDocumentDescriptionValueElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnSupplierDocumentDescriptionValue_{0}", rowIdxSupplierAttachments),
                ValueNode = () =>
                {
                    // The delegate reads item.Value each time it is called, so it reflects the
                    // attachment's description at that time.
                    return item.Value.Description;
                },
                ParentElement = supplierDocumentDescriptionColColumn
            };
            // The span shows the description node itself only when the item has a value and its
            // description has a value. Otherwise Text is null, for example for an attachment with
            // an empty description node.
            SupplierDocumentDescriptionValueElement.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            // This branch runs only when the description wrapper is a format wrapper with its own
            // list of values. Each value is emitted so the client can see the parts of the
            // sentence.
            if (SupplierDocumentDescriptionValueElement.Text is StringFormatValueWrapper)
            {
                var valuesDictionarySupplierDocumentDescriptionValue = new List<object>();
                var degvw = (SupplierDocumentDescriptionValueElement.Text as StringFormatValueWrapper);
                foreach (var dvw in degvw.Values)
                {
                    // Each format value becomes an entry with an empty NodeName. A value that is
                    // missing becomes an empty string, so two values where the second is missing
                    // give NodeValues "x" and "".
                    valuesDictionarySupplierDocumentDescriptionValue.Add(new { NodeName = string.Empty, NodeValue = dvw.HasValue ? dvw.Value : string.Empty });
                }
                // The list is stored as JSON in the data-sentencevalues HTML attribute through the
                // library's attribute-safe serializer.
                SupplierDocumentDescriptionValueElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesDictionarySupplierDocumentDescriptionValue);
            }

            #region Generated spnSupplierDocumentDescriptionValue Initialize Code for Controller

            #endregion

            #region Generated spnSupplierDocumentDescriptionValueEnding Initialize Code for Controller

            // The description node is tagged only when the item has a value and the node exists
            // and is enabled.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifierSUSpnSupplierDocumentDescriptionValue = new MVCViewElementNodeIdentifier(item.Value.Description);
                // The identifier name uses the same format and row index as the span Id, so the
                // model node and the span share one name per row.
                identifierSUSpnSupplierDocumentDescriptionValue.Name = string.Format("spnSupplierDocumentDescriptionValue_{0}", rowIdxSupplierAttachments);
                item.Value.Description.NodeId = identifierSUSpnSupplierDocumentDescriptionValue;
            }
            #endregion

            #region Generated spnSupplierDocumentDescriptionValueEnding Initialize Code for Controller

            #endregion

            // The caller adds the returned span to the description cell's elements.
            return SupplierDocumentDescriptionValueElement;
        }

        /// <summary>
        /// Initializes the value element of type: <see cref="MVCViewSpan"/>: spnSupplierDocumentNameValue
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierDocumentNameValueElement(MVCViewElement supplierDocumentNameColColumn, DocumentModelValueNode item, int rowIdxSupplierAttachments)
        {
            #region Generated spnSupplierDocumentNameValueBuilding Initialize Code for Controller

            #endregion

            // Builds the file-name span for one row in the same way as the description span, with
            // Ids such as "spnSupplierDocumentNameValue_0" for the first row.
            MVCViewSpan SupplierDocumentNameValueElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnSupplierDocumentNameValue_{0}", rowIdxSupplierAttachments),
                ValueNode = () =>
                {
                    // The delegate reads the attachment's Name node when it is called, not when
                    // the span is built.
                    return item.Value.Name;
                },
                ParentElement = supplierDocumentNameColColumn
            };
            // Text is the Name node when both the item and its name have values; otherwise it is
            // null and the cell shows no file name.
            SupplierDocumentNameValueElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // This branch runs only for a format-wrapper name. Its values are turned into entries
            // with empty NodeNames, and missing values become empty strings.
            if (SupplierDocumentNameValueElement.Text is StringFormatValueWrapper)
            {
                var valuesDictionarySupplierDocumentNameValue = new List<object>();
                var degvw = (SupplierDocumentNameValueElement.Text as StringFormatValueWrapper);
                foreach (var dvw in degvw.Values)
                {
                    valuesDictionarySupplierDocumentNameValue.Add(new { NodeName = string.Empty, NodeValue = dvw.HasValue ? dvw.Value : string.Empty });
                }
                // The entries are serialized into the data-sentencevalues attribute in the same
                // format as the description span uses.
                SupplierDocumentNameValueElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesDictionarySupplierDocumentNameValue);
            }

            #region Generated spnSupplierDocumentNameValue Initialize Code for Controller

            #endregion

            #region Generated spnSupplierDocumentNameValueEnding Initialize Code for Controller

            // The Name node gets an identifier only when the item has a value and the node exists
            // and is enabled. A disabled name stays untagged.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifierSUSpnSupplierDocumentNameValue = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier name matches the span Id for this row index, so the name node is
                // paired with its span.
                identifierSUSpnSupplierDocumentNameValue.Name = string.Format("spnSupplierDocumentNameValue_{0}", rowIdxSupplierAttachments);
                item.Value.Name.NodeId = identifierSUSpnSupplierDocumentNameValue;
            }
            #endregion

            #region Generated spnSupplierDocumentNameValueEnding Initialize Code for Controller

            #endregion

            // The caller adds the returned span to the file-name cell.
            return SupplierDocumentNameValueElement;
        }
        #endregion
    }
    #endregion
}
