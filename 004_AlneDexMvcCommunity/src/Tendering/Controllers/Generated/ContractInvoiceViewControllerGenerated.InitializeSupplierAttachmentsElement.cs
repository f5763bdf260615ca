/*
 * Builds the supplier attachments grid for the contract invoice view, plus the span elements for
 * two of its cells. The grid method creates the grid once, adds four header columns, and defines a
 * row factory that takes a row index and an attachment node and builds four cells, filling each by
 * calling a per-cell initializer. Two of those initializers, for the description and the filename,
 * are the span methods here. The factory is paired with the invoice's supplier attachments
 * collection node. When a node exists and is enabled, it gets an identifier named after the
 * element Id it renders into; this covers the collection node and each description and name node.
 */
#region Using Directives
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Binder;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
#endregion
/*Your additional using directives goes here - WILL NEVER BE OVERWRITTEN*/


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// 
    /// This is a generated code, your changes in this file will be overwritten:
    /// 
    /// <para> += Initialize() methods always overwritten: Use UI BUILDER elements wiring changes instead.</para>
    /// 
    /// <para> += Private fields continue to exist in the generated partial controller class. If you are not sure of what your are doing DO NOT TOUCH!</para>
    /// 
    /// <para> += Render methods remain and need to be called explicitly by the developer in the *.cs if he needs to change someting manually.*</para>
    /// 
    /// <para> += ALWAYS AVAILABLE: Methods to initialize each individual elements in-case developers requirement do that on the Controller level *</para>
    /// 
    /// </summary>
    public  abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace the whole grid setup, and every call inside
        /// goes through any overrides of the per-cell initializers.
        /// </summary>
        public virtual void InitializeSupplierAttachmentsElement()
        {
            // The null check makes repeat calls do nothing, so the grid and its columns are built
            // only on the first call.
            if (_grdSupplierAttachments == null)
            {
                // A single wrapper instance is shared by both HelpText and Title, so the grid
                // shows no help text and no title.
                IValueWrapper<string> emptyWrapper = new StringValueWrapper("");

                // ValueNode is a lambda, so the attachments collection is read from the current
                // model each time it is evaluated, not captured now.
                _grdSupplierAttachments = new MVCViewGrid("Community.Tendering.ContractInvoiceView.grdSupplierAttachments")
                {
                    Controller = this,
                    Id = "grdSupplierAttachments",
                    ValueNode = () => Model.CurrentInvoice.Value.SupplierAttachments,
                    ParentElement = _fdsSupplierInformationFieldset,
                    HelpText = emptyWrapper,
                    Title = emptyWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };

                // Columns Wiring
                MVCViewGridHeaderColumn tdSupplierDocumentDescriptionCol;
                // Each header column's Id is matched by a cell column's HeaderId inside the row
                // factory, so renaming one side requires renaming the other.
                MVCViewGridHeaderColumn tdSupplierDocumentNameCol;
                MVCViewGridHeaderColumn thSupplierDocumentActionsCol;
                MVCViewGridHeaderColumn thSupplierDocumentsDetailLinkCol;

                tdSupplierDocumentDescriptionCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdSupplierDocumentDescriptionCol@")
                {
                    Id = "grdSupplierAttachments_thSupplierDocumentDescriptionCol",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = false,
                };
            
                // The order of these Add calls sets the header order: Description, Filename, then
                // the two unlabeled action and link columns.
                _grdSupplierAttachments.HeaderColumns.Add(tdSupplierDocumentDescriptionCol);

                tdSupplierDocumentNameCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdSupplierDocumentNameCol@")
                {
                    Id = "grdSupplierAttachments_thSupplierDocumentNameCol",
                    Text = new StringValueWrapper("Filename"),
                    DisplayOrderBy = false,
                };
            
                _grdSupplierAttachments.HeaderColumns.Add(tdSupplierDocumentNameCol);

                // Unlike the first two headers, this one is built without a key argument and has
                // empty text, so it has no visible caption.
                thSupplierDocumentActionsCol = new MVCViewGridHeaderColumn
                {
                    Id = "grdSupplierAttachments_thSupplierDocumentActionsCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                };
            
                _grdSupplierAttachments.HeaderColumns.Add(thSupplierDocumentActionsCol);

                thSupplierDocumentsDetailLinkCol = new MVCViewGridHeaderColumn
                {
                    Id = "grdSupplierAttachments_thSupplierDocumentsDetailLinkCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                };
            
                // Sorting is turned off on all four headers because DisplayOrderBy is false on
                // each.
                _grdSupplierAttachments.HeaderColumns.Add(thSupplierDocumentsDetailLinkCol);
            
                // The factory receives a row index and one attachment node, and it returns a fully
                // populated row whose cells are in the same order as the headers.
                MVCViewGridRowCreator<DocumentModelValueNode>    
               grdSupplierAttachmentsRow = new MVCViewGridRowCreator<DocumentModelValueNode>((rowIdxSupplierAttachments, item) => 
                {
                    MVCViewGridRow grdSupplierAttachmentsTableRow = new MVCViewGridRow(_grdSupplierAttachments, rowIdxSupplierAttachments)
                    {
                        Controller = this,
                    };
                    
                    // This copies the grid's IsVisible value at the moment the row is built, so a
                    // hidden grid produces hidden rows.
                    grdSupplierAttachmentsTableRow.IsVisible = _grdSupplierAttachments.IsVisible;
                
                    // Cell column Ids are fixed strings and are the same in every row. Only the
                    // span Ids built inside the initializers include the row index.
                    MVCViewGridColumn tdSupplierDocumentDescriptionColColumn = new MVCViewGridColumn(grdSupplierAttachmentsTableRow)
                    {
                        Id = "grdSupplierAttachmentstd_thSupplierDocumentDescriptionCol",
                        HeaderId = "grdSupplierAttachments_thSupplierDocumentDescriptionCol",
                    };
                
                    grdSupplierAttachmentsTableRow.Columns.Add(tdSupplierDocumentDescriptionColColumn);

                    // The cell is passed in as the parent, along with the item and the index, so
                    // the span can set its ParentElement and build a per-row Id.
                    MVCViewSpan SupplierDocumentDescriptionValueElement = InitializeSupplierDocumentDescriptionValueElement(tdSupplierDocumentDescriptionColColumn, item, rowIdxSupplierAttachments);
                
                
                    tdSupplierDocumentDescriptionColColumn.Elements.Add(SupplierDocumentDescriptionValueElement);
        
                    MVCViewGridColumn tdSupplierDocumentNameColColumn = new MVCViewGridColumn(grdSupplierAttachmentsTableRow)
                    {
                        Id = "grdSupplierAttachmentstd_thSupplierDocumentNameCol",
                        HeaderId = "grdSupplierAttachments_thSupplierDocumentNameCol",
                    };
                
                    grdSupplierAttachmentsTableRow.Columns.Add(tdSupplierDocumentNameColColumn);

                    MVCViewSpan SupplierDocumentNameValueElement = InitializeSupplierDocumentNameValueElement(tdSupplierDocumentNameColColumn, item, rowIdxSupplierAttachments);
                
                
                    tdSupplierDocumentNameColColumn.Elements.Add(SupplierDocumentNameValueElement);
        
                    MVCViewGridColumn tdSupplierDocumentsActionsColColumn = new MVCViewGridColumn(grdSupplierAttachmentsTableRow)
                    {
                        Id = "grdSupplierAttachmentstd_thSupplierDocumentActionsCol",
                        HeaderId = "grdSupplierAttachments_thSupplierDocumentActionsCol",
                    };
                
                    grdSupplierAttachmentsTableRow.Columns.Add(tdSupplierDocumentsActionsColColumn);

                    // The actions cell holds the link returned by its initializer. Its HeaderId
                    // points at the unlabeled actions header.
                    MVCViewLink DownloadFileElement = InitializeSupplierDocumentDownloadFileElement(tdSupplierDocumentsActionsColColumn, item, rowIdxSupplierAttachments);
                
                
                    tdSupplierDocumentsActionsColColumn.Elements.Add(DownloadFileElement);
        
                    MVCViewGridColumn tdSupplierDocumentsDetailLinkColColumn = new MVCViewGridColumn(grdSupplierAttachmentsTableRow)
                    {
                        Id = "grdSupplierAttachmentstd_thSupplierDocumentsDetailLinkCol",
                        HeaderId = "grdSupplierAttachments_thSupplierDocumentsDetailLinkCol",
                    };
                
                    grdSupplierAttachmentsTableRow.Columns.Add(tdSupplierDocumentsDetailLinkColColumn);

                    // The last cell holds the link returned by its initializer and lines up with
                    // the second unlabeled header.
                    MVCViewLink SupplierDocumentsDetailLinkElement = InitializeSupplierDocumentsDetailLinkP3GenElement(tdSupplierDocumentsDetailLinkColColumn, item, rowIdxSupplierAttachments);
                
                
                    tdSupplierDocumentsDetailLinkColColumn.Elements.Add(SupplierDocumentsDetailLinkElement);
        
                    return grdSupplierAttachmentsTableRow;
                });
                
                // The collection node and the row factory are handed to the collection row
                // creator. Its generic arguments name the item node type and the model type.
                _grdSupplierAttachments.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>
                (
                    Model.CurrentInvoice.Value.SupplierAttachments,
                    grdSupplierAttachmentsRow
                );

                // An identifier is attached only when the invoice has a value, its attachments
                // node is not null and that node is enabled. Otherwise no NodeId is set.
                if(Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.SupplierAttachments != null && Model.CurrentInvoice.Value.SupplierAttachments.IsEnabled)
                {
                    var grdSupplierAttachments_MVCElementId = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.SupplierAttachments);
                    // The identifier's name equals the grid's Id, which links the model node to
                    // the rendered grid element.
                    grdSupplierAttachments_MVCElementId.Name = "grdSupplierAttachments";
                    Model.CurrentInvoice.Value.SupplierAttachments.NodeId = grdSupplierAttachments_MVCElementId;
                }
            }
        }

        /// <summary>
        /// Virtual, so the description cell can be customized without touching the grid method. The
        /// row index keeps the element Id unique across rows.
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierDocumentDescriptionValueElement(MVCViewElement supplierDocumentDescriptionColColumn, 
            DocumentModelValueNode
 item, int rowIdxSupplierAttachments)
        {
            // The constructor receives null, and the parent is set explicitly through
            // ParentElement.
            MVCViewSpan SupplierDocumentDescriptionValue = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnSupplierDocumentDescriptionValue_{0}", rowIdxSupplierAttachments),
                ValueNode = () => item.Value.Description,
				ParentElement = supplierDocumentDescriptionColColumn,
            };
            // Text is null when the item has no value or its description has no value. Otherwise
            // the description node itself is used as the text.
            SupplierDocumentDescriptionValue.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            // This branch runs only when the text is a format wrapper. Its values become a list of
            // objects, each with an empty key and a value.
            if(SupplierDocumentDescriptionValue.Text is StringFormatValueWrapper)
            {
                List<object> valArgList = new List<object>();
                var textBindingEntity = SupplierDocumentDescriptionValue.Text as StringFormatValueWrapper;
                foreach(var entry in textBindingEntity.Values)
                {
                    // A missing entry becomes an empty string. For example, values "A" and a
                    // missing one give two objects with values "A" and "".
                    valArgList.Add(new{key = string.Empty, value = entry.HasValue ? entry.Value : string.Empty});
                }
                // The list is serialized with JsonHelper into the data-sentencevalues attribute,
                // so it can be read from the rendered HTML.
                SupplierDocumentDescriptionValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valArgList);
            }
            // The description node gets an identifier only when the item has a value, the node is
            // not null and the node is enabled.
            if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var SupplierDocumentDescriptionValue_MVCElementId = new MVCViewElementNodeIdentifier(item.Value.Description);
                // The identifier's name repeats the span's indexed Id, so every row's description
                // node maps to its own element.
                SupplierDocumentDescriptionValue_MVCElementId.Name = string.Format("spnSupplierDocumentDescriptionValue_{0}", rowIdxSupplierAttachments);
                item.Value.Description.NodeId = SupplierDocumentDescriptionValue_MVCElementId;
            }

            return SupplierDocumentDescriptionValue;
        }

        /// <summary>
        /// Mirrors the description initializer but reads the document's Name node, giving Ids such
        /// as "spnSupplierDocumentNameValue_0" for the first row.
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierDocumentNameValueElement(MVCViewElement supplierDocumentNameColColumn, 
            DocumentModelValueNode
 item, int rowIdxSupplierAttachments)
        {
            MVCViewSpan SupplierDocumentNameValue = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnSupplierDocumentNameValue_{0}", rowIdxSupplierAttachments),
                ValueNode = () => item.Value.Name,
				ParentElement = supplierDocumentNameColColumn,
            };
            // Text stays null when the item or its name has no value, so the filename cell is then
            // left without text.
            SupplierDocumentNameValue.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if(SupplierDocumentNameValue.Text is StringFormatValueWrapper)
            {
                List<object> valArgList = new List<object>();
                var textBindingEntity = SupplierDocumentNameValue.Text as StringFormatValueWrapper;
                foreach(var entry in textBindingEntity.Values)
                {
                    // As with the description, a missing format value is sent as an empty string
                    // and every key is empty.
                    valArgList.Add(new{key = string.Empty, value = entry.HasValue ? entry.Value : string.Empty});
                }
                SupplierDocumentNameValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valArgList);
            }
            // The name node gets an identifier only when the item has a value and the node is
            // present and enabled. Its name matches the span Id, which includes the index.
            if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var SupplierDocumentNameValue_MVCElementId = new MVCViewElementNodeIdentifier(item.Value.Name);
                SupplierDocumentNameValue_MVCElementId.Name = string.Format("spnSupplierDocumentNameValue_{0}", rowIdxSupplierAttachments);
                item.Value.Name.NodeId = SupplierDocumentNameValue_MVCElementId;
            }

            return SupplierDocumentNameValue;
        }
    }
}
