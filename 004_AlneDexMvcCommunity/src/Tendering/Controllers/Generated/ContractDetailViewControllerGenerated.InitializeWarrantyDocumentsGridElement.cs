/*
 * Builds, on first use, the view-element tree for a grid that lists the model's warranty documents
 * in four columns: name, description, download link and detail link.
 * InitializeWarrantyDocumentsGridElement creates the grid, its header columns and a row-building
 * delegate, and stores the grid in _grdWarrantyDocumentsGrid so that later calls reuse it. Rows
 * are not built here. The delegate is handed to a collection row creator bound to
 * Model.WarrantyDocuments, and for a given row index and document node it calls the per-cell
 * initializers. The name and description initializers build spans whose Ids carry the row index
 * and tag the backing model node with a matching identifier. The download initializer builds a
 * link whose click posts the document's Id to the DownloadWarrantyFile action through Ajax.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        /// <summary>
        /// The grid is created only while _grdWarrantyDocumentsGrid is null; on every later call
        /// the method does nothing, so layout changes here affect only an instance whose grid field
        /// has not been set yet.
        /// </summary>
        public virtual void InitializeWarrantyDocumentsGridElement()
        {
            if ((this._grdWarrantyDocumentsGrid == null))
            {
                // This empty-string wrapper is shared as both HelpText and Title of the grid, so
                // the grid is given no visible title or help text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The delegate runs later, once per row, and reads _grdWarrantyDocumentsGrid at
                // that time rather than now, so it depends on the field being assigned further
                // down before any row is created. Columns are added in the order name,
                // description, download, detail, which matches the order of the header columns
                // added below.
                var __tmpGrdWarrantyDocumentsGridRowCreatorInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>(delegate(int rowIdxWarrantyDocumentsGrid, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item)
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow rowgrdWarrantyDocumentsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdWarrantyDocumentsGrid, rowIdxWarrantyDocumentsGrid, null);
                    rowgrdWarrantyDocumentsGrid.Controller = this;
                    // Each row takes the grid's visibility at the moment the row is built, so a
                    // grid hidden before its rows are created yields hidden rows.
                    rowgrdWarrantyDocumentsGrid.IsVisible = this._grdWarrantyDocumentsGrid.IsVisible;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn columnnameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowgrdWarrantyDocumentsGrid, null);
                    // The cell Id carries no row index, so it is the same in every row. HeaderId
                    // repeats the Id given to thNameCol below, and the two strings have to be
                    // renamed together.
                    columnnameCol.Id = "grdWarrantyDocumentsGridtd_thNameCol";
                    columnnameCol.HeaderId = "grdWarrantyDocumentsGrid_thNameCol";
                    rowgrdWarrantyDocumentsGrid.Columns.Add(columnnameCol);
                    // The cell content comes from an overridable method that receives the row
                    // index so it can make per-row Ids; for row index 2 the span Id becomes
                    // "spnWarrantyDocumentName_2".
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewnameColRow1 = this.InitializeWarrantyDocumentNameElement(columnnameCol, item, rowIdxWarrantyDocumentsGrid);
                    columnnameCol.Elements.Add(viewnameColRow1);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn columndescriptionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowgrdWarrantyDocumentsGrid, null);
                    columndescriptionCol.Id = "grdWarrantyDocumentsGridtd_thDescriptionCol";
                    columndescriptionCol.HeaderId = "grdWarrantyDocumentsGrid_thDescriptionCol";
                    rowgrdWarrantyDocumentsGrid.Columns.Add(columndescriptionCol);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewdescriptionColRow1 = this.InitializeWarrantyDocumentDescriptionElement(columndescriptionCol, item, rowIdxWarrantyDocumentsGrid);
                    columndescriptionCol.Elements.Add(viewdescriptionColRow1);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn columndownloadCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowgrdWarrantyDocumentsGrid, null);
                    columndownloadCol.Id = "grdWarrantyDocumentsGridtd_thDownloadCol";
                    columndownloadCol.HeaderId = "grdWarrantyDocumentsGrid_thDownloadCol";
                    rowgrdWarrantyDocumentsGrid.Columns.Add(columndownloadCol);
                    // The download cell holds a link rather than a span, built by
                    // InitializeWarrantyDocumentDownloadElement with the same column, item and row
                    // index arguments.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewdownloadColRow1 = this.InitializeWarrantyDocumentDownloadElement(columndownloadCol, item, rowIdxWarrantyDocumentsGrid);
                    columndownloadCol.Elements.Add(viewdownloadColRow1);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn columndetailCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowgrdWarrantyDocumentsGrid, null);
                    columndetailCol.Id = "grdWarrantyDocumentsGridtd_thDetailCol";
                    columndetailCol.HeaderId = "grdWarrantyDocumentsGrid_thDetailCol";
                    rowgrdWarrantyDocumentsGrid.Columns.Add(columndetailCol);
                    // The detail cell is also a link, and like every cell initializer the method
                    // is virtual, so a derived controller can replace a single cell without
                    // touching the row layout.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewdetailColRow1 = this.InitializeWarrantyDocumentDetailElement(columndetailCol, item, rowIdxWarrantyDocumentsGrid);
                    columndetailCol.Elements.Add(viewdetailColRow1);

                    return rowgrdWarrantyDocumentsGrid;
                }
                );
                // The grid is keyed by a dotted string made of the view path and the element name,
                // while Id below is the short element name that the header and cell Ids are built
                // from.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid __tmpGrdWarrantyDocumentsGridInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Tendering.ContractDetailView.grdWarrantyDocumentsGrid");
                __tmpGrdWarrantyDocumentsGridInstance.Controller = this;
                __tmpGrdWarrantyDocumentsGridInstance.Id = "grdWarrantyDocumentsGrid";
                // ValueNode is a function, so Model.WarrantyDocuments is read again each time it
                // is evaluated instead of being fixed when the grid is built.
                __tmpGrdWarrantyDocumentsGridInstance.ValueNode = (System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(() =>
                {
                    return this.Model.WarrantyDocuments;
                }
                );
                // The parent is whatever _divWarrantyDocumentsDiv holds at this moment, so the
                // enclosing div needs to be initialized before this method runs.
                __tmpGrdWarrantyDocumentsGridInstance.ParentElement = this._divWarrantyDocumentsDiv;
                __tmpGrdWarrantyDocumentsGridInstance.HelpText = localValue;
                __tmpGrdWarrantyDocumentsGridInstance.Title = localValue;
                __tmpGrdWarrantyDocumentsGridInstance.TableCssClass = "FenlalioGrid";
                // Rows of this grid cannot be selected.
                __tmpGrdWarrantyDocumentsGridInstance.IsSelectable = false;
                // The field is assigned before the headers and the row creator are attached, and
                // the following lines work through the field rather than through the local
                // variable.
                this._grdWarrantyDocumentsGrid = __tmpGrdWarrantyDocumentsGridInstance;
                // Header
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdWarrantyDocNameCol@");
                thNameCol.Id = "grdWarrantyDocumentsGrid_thNameCol";
                thNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                thNameCol.DisplayOrderBy = false;
                 this._grdWarrantyDocumentsGrid.HeaderColumns.Add(thNameCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thDescriptionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdWarrantyDocDescriptionCol@");
                thDescriptionCol.Id = "grdWarrantyDocumentsGrid_thDescriptionCol";
                thDescriptionCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                thDescriptionCol.DisplayOrderBy = false;
                 this._grdWarrantyDocumentsGrid.HeaderColumns.Add(thDescriptionCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thDownloadCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                thDownloadCol.Id = "grdWarrantyDocumentsGrid_thDownloadCol";
                thDownloadCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                thDownloadCol.DisplayOrderBy = false;
                 this._grdWarrantyDocumentsGrid.HeaderColumns.Add(thDownloadCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thDetailCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                thDetailCol.Id = "grdWarrantyDocumentsGrid_thDetailCol";
                thDetailCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                thDetailCol.DisplayOrderBy = false;
                 this._grdWarrantyDocumentsGrid.HeaderColumns.Add(thDetailCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode> local_grdWarrantyDocumentsGridRowCreatorInstance = __tmpGrdWarrantyDocumentsGridRowCreatorInstance;
                // The row creator receives the WarrantyDocuments node as it is now, unlike
                // ValueNode above, which re-reads it through a lambda. The delegate's type
                // arguments tie each row item to DocumentModelValueNode.
                this._grdWarrantyDocumentsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(this.Model.WarrantyDocuments, local_grdWarrantyDocumentsGridRowCreatorInstance);
                // A node identifier named like the grid Id is attached only when the collection
                // exists and is enabled. A null or disabled collection leaves its NodeId
                // unchanged, and the null check comes first so that IsEnabled is never read on
                // null.
                if (((object.ReferenceEquals(this.Model.WarrantyDocuments, null) == false) 
                            && this.Model.WarrantyDocuments.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __tmpgrdWarrantyDocumentsGridNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.WarrantyDocuments);
                    __tmpgrdWarrantyDocumentsGridNodeId.Name = "grdWarrantyDocumentsGrid";
                    this.Model.WarrantyDocuments.NodeId = __tmpgrdWarrantyDocumentsGridNodeId;
                }
            }
        }

        /// <summary>
        /// Builds the span for the name cell of one row, bound to the document's Name node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWarrantyDocumentNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewnameColRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            viewnameColRow1.Controller = this;
            viewnameColRow1.Id = string.Format("spnWarrantyDocumentName_{0}", rowIdxWarrantyDocumentsGrid);
            // ValueNode re-reads item.Value.Name each time it is evaluated, whereas Text below is
            // chosen once when the row is built.
            viewnameColRow1.ValueNode = (() =>
                    {
                        return item.Value.Name;
                    });
            viewnameColRow1.ParentElement = nameColColumn;
            // Text is the Name node only when both the item and its Name have a value; otherwise
            // it is null, so a row for an empty item or a nameless document shows no name.
            viewnameColRow1.Text = ((item.HasValue && item.Value.Name.HasValue)
                        ? item.Value.Name
                        : null);
            // Only when the text is a StringFormatValueWrapper are its format values written into
            // data-sentencevalues as a JSON array of {isLink, text} objects, with missing values
            // turned into empty strings. For example, the values "A" and one missing value give
            // [{isLink:"",text:"A"},{isLink:"",text:""}].
            if (viewnameColRow1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> variableSentenceValuesOnviewnameColRow1 = new System.Collections.Generic.List<object>();
                var __formatedValues = (viewnameColRow1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in __formatedValues.Values)
                {
                    variableSentenceValuesOnviewnameColRow1.Add(new {isLink = "", text =
                                (value.HasValue ? value.Value : string.Empty)
                    });
                }
                viewnameColRow1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(variableSentenceValuesOnviewnameColRow1);
            }
            // The Name node is tagged only when the item has a value and Name is non-null and
            // enabled. The identifier's name equals the span Id, for example
            // "spnWarrantyDocumentName_0" for row index 0, which links the model node to this
            // row's span.
            if (((item.HasValue && object.ReferenceEquals(item.Value.Name, null) == false) 
                        && item.Value.Name.IsEnabled))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __tmpspnWarrantyDocumentNameNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                __tmpspnWarrantyDocumentNameNodeId.Name = string.Format("spnWarrantyDocumentName_{0}", rowIdxWarrantyDocumentsGrid);
                item.Value.Name.NodeId = __tmpspnWarrantyDocumentNameNodeId;
            }
            return viewnameColRow1;
        }

        /// <summary>
        /// Builds the span for the description cell of one row, following the same steps as the
        /// name cell but bound to the Description node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWarrantyDocumentDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewdescriptionColRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            viewdescriptionColRow1.Controller = this;
            viewdescriptionColRow1.Id = string.Format("spnWarrantyDocumentDescription_{0}", rowIdxWarrantyDocumentsGrid);
            // The value function re-reads item.Value.Description when it is evaluated, not when
            // the row is built.
            viewdescriptionColRow1.ValueNode = (() =>
                    {
                        return item.Value.Description;
                    });
            viewdescriptionColRow1.ParentElement = descriptionColColumn;
            // A missing item or a Description without a value leaves Text null, so the cell stays
            // empty.
            viewdescriptionColRow1.Text = ((item.HasValue && item.Value.Description.HasValue)
                        ? item.Value.Description
                        : null);
            // This is the same sentence-values step as in the name cell: it runs only for a
            // formatted text and writes its values, with blanks for missing ones, into the
            // data-sentencevalues attribute.
            if (viewdescriptionColRow1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> variableSentenceValuesOnviewdescriptionColRow1 = new System.Collections.Generic.List<object>();
                var __formatedValues = (viewdescriptionColRow1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in __formatedValues.Values)
                {
                    variableSentenceValuesOnviewdescriptionColRow1.Add(new {isLink = "", text =
                                (value.HasValue ? value.Value : string.Empty)
                    });
                }
                viewdescriptionColRow1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(variableSentenceValuesOnviewdescriptionColRow1);
            }
            // The Description node gets an identifier named like the span, for example
            // "spnWarrantyDocumentDescription_3" for row index 3, only when the item has a value
            // and Description is non-null and enabled.
            if (((item.HasValue && object.ReferenceEquals(item.Value.Description, null) == false) 
                        && item.Value.Description.IsEnabled))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __tmpspnWarrantyDocumentDescriptionNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                __tmpspnWarrantyDocumentDescriptionNodeId.Name = string.Format("spnWarrantyDocumentDescription_{0}", rowIdxWarrantyDocumentsGrid);
                item.Value.Description.NodeId = __tmpspnWarrantyDocumentDescriptionNodeId;
            }
            return viewdescriptionColRow1;
        }

        /// <summary>
        /// Builds the download link for one row. Its click is wired to a server action that
        /// receives the row's document Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeWarrantyDocumentDownloadElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement downloadColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid)
        {
            // One "Download" wrapper serves as help text, title and visible text of the link.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Download");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewdownloadColRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.ContractDetailView.lnkWarrantyDocumentDownload@");
            viewdownloadColRow1.Controller = this;
            viewdownloadColRow1.Id = string.Format("lnkWarrantyDocumentDownload_{0}", rowIdxWarrantyDocumentsGrid);
            viewdownloadColRow1.ParentElement = downloadColColumn;
            viewdownloadColRow1.HelpText = localValue;
            viewdownloadColRow1.Title = localValue;
            viewdownloadColRow1.Text = localValue;
            // OpenInNewWindow is a delegate that returns false, so the link never asks for a new
            // window.
            viewdownloadColRow1.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() =>
                {
                    return false;
                });
            // This is the same sentence-values step used by the spans, and it applies only if Text
            // is a formatted wrapper.
            if (viewdownloadColRow1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> variableSentenceValuesOnviewdownloadColRow1 = new System.Collections.Generic.List<object>();
                var __formatedValues = (viewdownloadColRow1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in __formatedValues.Values)
                {
                    variableSentenceValuesOnviewdownloadColRow1.Add(new {isLink = "", text =
                                (value.HasValue ? value.Value : string.Empty)
                    });
                }
                viewdownloadColRow1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(variableSentenceValuesOnviewdownloadColRow1);
            }
            // The click trigger sends an Ajax POST to DownloadWarrantyFile on ContractDetailView
            // in the area named by AREA_NAME, and BlockForm is set so the form is blocked while
            // the call is pending.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger onViewdownloadColRow1Click_Standard = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
            onViewdownloadColRow1Click_Standard.AreaName = AREA_NAME;
            onViewdownloadColRow1Click_Standard.ControllerName = "ContractDetailView";
            onViewdownloadColRow1Click_Standard.ActionName = "DownloadWarrantyFile";
            onViewdownloadColRow1Click_Standard.UseAjax = true;
            onViewdownloadColRow1Click_Standard.BlockForm = true;
            onViewdownloadColRow1Click_Standard.Method = System.Web.Mvc.HttpVerbs.Post;
            // The single argument fileId takes item.Value.Id when the row is built, not when the
            // link is clicked, so the Id is fixed at row creation.
            onViewdownloadColRow1Click_Standard.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "fileId", Value = item.Value.Id}});
            // The trigger is added to OnClick before the service-action configuration call, so
            // that call receives a link whose click handling is already set.
            viewdownloadColRow1.OnClick.Add(onViewdownloadColRow1Click_Standard);
            // The configuration lookup receives the action key
            // "ContractDetailView.DownloadWarrantyFile" together with this row's link.
            this.GetServiceActionConfiguration(new string[] {
                        "ContractDetailView.DownloadWarrantyFile"}, viewdownloadColRow1);

            return viewdownloadColRow1;
        }
    }
}
