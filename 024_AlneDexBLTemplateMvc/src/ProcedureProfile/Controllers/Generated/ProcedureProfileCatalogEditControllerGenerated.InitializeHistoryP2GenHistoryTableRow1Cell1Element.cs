/*
 * Builds the view elements that show the current catalog's previous builds: a table cell with the
 * Label class, a grid inside that cell bound to the catalog's PreviousBuilds, and the span that
 * shows one row's build number. The cell initializer stores the new cell in its field first and
 * then calls the grid initializer, which reads that field as the grid's parent. The grid gets four
 * header columns and a row creator delegate. For each row, the delegate builds four columns in
 * header order and calls one element initializer per column. Enabled model nodes get identifiers
 * named after the Ids of the elements that show them.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Security.Policy;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Validator;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Represents the Procedure Profile Catalog Edit Controller Generated
    /// </summary>
    public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditModel>
    {
        #region History
        /// <summary>
        /// Initializes History_HistoryTable_TrRow1_Cell1 Element
        /// </summary>
        public virtual void InitializeHistoryP2GenHistoryTableRow1Cell1Element()
        {
            // The null check runs the body once per controller instance. A second call leaves the
            // cell, its ChildElements and the grid as they are, so the grid is never added to the
            // cell twice.
            if (_fdsHistoryP2GenTblHistoryTableTrRow1TdCell1 == null)
            {
                // ParentElement takes the row field's value as it is at this moment. This method
                // does not create the row and does not add the cell to the row's children. If the
                // row field is still null here, the cell keeps a null parent, because nothing
                // below sets it again. The cell field is assigned before the grid initializer
                // runs, so a grid built by that call finds the cell in the field and takes it as
                // its parent.
                _fdsHistoryP2GenTblHistoryTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHistoryP2Gen_tblHistoryTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHistoryP2GenTblHistoryTableTrRow1
                };

                // The child collection is replaced here, before the grid is added, so the grid is
                // always the cell's only child after first initialization.
                this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The grid must be initialized before it is added. Otherwise the field could still
                // be null and a null child would be added to the cell.
                this.InitializeCatalogPreviousBuildsP2GenElement();
                // The grid may already have been built by an earlier direct call to its
                // initializer. In that case the lazy check inside the call above skips the build.
                // The existing grid is still added here, but its ParentElement keeps whatever the
                // cell field held when it was built, which may be null. The order of calls
                // therefore decides whether grid and cell point at each other.
                this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1.ChildElements.Add(this._grdCatalogPreviousBuildsP2Gen);
            }
        }
        #endregion
        #region History_CatalogPreviousBuilds
        /// <summary>
        /// Initializes CatalogPreviousBuilds Element
        /// </summary>
        public virtual void InitializeCatalogPreviousBuildsP2GenElement()
        {
            // Lazy init: the grid, its header columns and its row creator are built once per
            // controller instance. Later calls do nothing, even if the model's catalog has changed
            // since.
            if (_grdCatalogPreviousBuildsP2Gen == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so the grid shows
                // neither text.
                var emptyCatalogPreviousBuildsP2GenPropertyValueWithValue1 = new StringValueWrapper("");
                // ValueNode is a delegate, so Model.CurrentCatalog is read each time the grid asks
                // for its value, not while the grid is built. ParentElement, by contrast, is read
                // from the cell field now; when this method is called from the cell initializer,
                // that field is already set. The Id is the plain grid name, and the same name is
                // given later to the PreviousBuilds node identifier. IsSelectable is set to false,
                // and TableCssClass gives the rendered table the FenlalioGrid class.
                _grdCatalogPreviousBuildsP2Gen = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.grdCatalogPreviousBuildsP2Gen")
                {
                    Controller = this,
                    Id = "grdCatalogPreviousBuildsP2Gen",
                    ValueNode = () => Model.CurrentCatalog.Value.PreviousBuilds,
                    ParentElement = _fdsHistoryP2GenTblHistoryTableTrRow1TdCell1,
                    HelpText = emptyCatalogPreviousBuildsP2GenPropertyValueWithValue1,
                    Title = emptyCatalogPreviousBuildsP2GenPropertyValueWithValue1,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // The header order below sets the column order: build number, revision date and
                // time, revision author, download. Each header Id must match the HeaderId of the
                // matching cell in the row creator, or cells lose their link to the header.
                MVCViewGridHeaderColumn tdBuildNumberP2GenHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.tdBuildNumberP2Gen@")
                {
                    Id = "grdCatalogPreviousBuildsP2Gen_thBuildNumber",
                    Text = new StringValueWrapper("BuildNumber"),
                    DisplayOrderBy = false
                };
                // Each header is appended right after it is built. All four headers set
                // DisplayOrderBy to false. Their Text wrappers hold fixed literal strings, not
                // values read from the model, so the captions are the same for every catalog.
                this._grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(tdBuildNumberP2GenHeaderColumn);

                // Revision date and time header. Its Id ends in thRevisionDateTime, and the second
                // cell's HeaderId repeats that same string inside the row creator.
                MVCViewGridHeaderColumn tdRevisionDateTimeP2GenHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.tdRevisionDateTimeP2Gen@")
                {
                    Id = "grdCatalogPreviousBuildsP2Gen_thRevisionDateTime",
                    Text = new StringValueWrapper("Revision Date and Time"),
                    DisplayOrderBy = false
                };
                // This header is added second, so it lines up with the second column that each row
                // adds.
                this._grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(tdRevisionDateTimeP2GenHeaderColumn);

                // The caption reads Revision Author, while the Id and the key use
                // RevisionAuthorCode. The cell under this header is filled by
                // InitializeRevisionAuthorCodeP2GenUserIdentificationElement, not by a span
                // initializer like the first two cells.
                MVCViewGridHeaderColumn tdRevisionAuthorCodeP2GenHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.tdRevisionAuthorCodeP2Gen@")
                {
                    Id = "grdCatalogPreviousBuildsP2Gen_thRevisionAuthorCode",
                    Text = new StringValueWrapper("Revision Author"),
                    DisplayOrderBy = false
                };
                // Third header, matched by the third column of every row through the HeaderId
                // grdCatalogPreviousBuildsP2Gen_thRevisionAuthorCode.
                this._grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(tdRevisionAuthorCodeP2GenHeaderColumn);

                // The download header has no resource key and empty text, so the column shows no
                // caption.
                MVCViewGridHeaderColumn downloadP2GenHeaderColumn = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdCatalogPreviousBuildsP2Gen_thDownload",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false
                };
                // Last header, paired with the download column that each row adds last, after the
                // author column. Adding another header would also need a matching column in the
                // delegate, placed at the same position.
                this._grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(downloadP2GenHeaderColumn);

                // This delegate is called once per previous build with the row index and its value
                // node. It returns a new row whose four cells are added in the same order as the
                // header columns.
                var catalogPreviousBuildsRowCreator = new MVCViewGridRowCreator<ProcedureProfileBuildModelValueNode>((rowIdxCatalogPreviousBuilds,
                                                                                                                      item) =>
                                                                                                                         {
                                                                                                                             // The row is bound to this grid and to the index the
                                                                                                                             // caller passes. With index 2 the row is the third
                                                                                                                             // one, and that same 2 is passed to every element
                                                                                                                             // initializer below. Controller is set to this
                                                                                                                             // controller, as it is on the grid, the cell and the
                                                                                                                             // span.
                                                                                                                             MVCViewGridRow
                                                                                                                                 row =
                                                                                                                                     new
                                                                                                                                         MVCViewGridRow(
                                                                                                                                         _grdCatalogPreviousBuildsP2Gen,
                                                                                                                                         rowIdxCatalogPreviousBuilds,
                                                                                                                                         null)
                                                                                                                                     {
                                                                                                                                         Controller
                                                                                                                                             = this
                                                                                                                                     };


                                                                                                                             // Rows copy the grid's visibility as it stands when
                                                                                                                             // the row is created. A later change to the grid's
                                                                                                                             // IsVisible does not reach rows already built.
                                                                                                                             row.IsVisible =
                                                                                                                                 _grdCatalogPreviousBuildsP2Gen
                                                                                                                                     .IsVisible;

                                                                                                                             // BuildNumber
                                                                                                                             MVCViewGridColumn
                                                                                                                                 tdBuildNumberP2GenColumn =
                                                                                                                                     new
                                                                                                                                         MVCViewGridColumn(
                                                                                                                                         row,
                                                                                                                                         null)
                                                                                                                                     {
                                                                                                                                         Id = "grdCatalogPreviousBuildsP2Gentd_thBuildNumber",
                                                                                                                                         HeaderId =
                                                                                                                                             "grdCatalogPreviousBuildsP2Gen_thBuildNumber"
                                                                                                                                     };
                                                                                                                             // Each column gets the row as its parent through the
                                                                                                                             // constructor and is then appended to row.Columns.
                                                                                                                             // The column Id is a fixed string and is identical
                                                                                                                             // in every row. Only the elements placed inside a
                                                                                                                             // column carry the row index in their Ids.
                                                                                                                             row.Columns.Add(
                                                                                                                                 tdBuildNumberP2GenColumn)
                                                                                                                             ;

                                                                                                                             // The row index is passed on so each cell element
                                                                                                                             // gets a per-row Id, such as
                                                                                                                             // tdBuildNumberP2Gen_spnBuildNumber_2 for the third
                                                                                                                             // row. Without it the Ids would repeat across rows.
                                                                                                                             var
                                                                                                                                 spnBuildNumberP2GenBuildNumberElement =
                                                                                                                                     InitializeBuildNumberP2GenBuildNumberElement(
                                                                                                                                         tdBuildNumberP2GenColumn,
                                                                                                                                         item,
                                                                                                                                         rowIdxCatalogPreviousBuilds);
                                                                                                                             // The initializer sets the span's ParentElement but
                                                                                                                             // attaches it nowhere, so this Add is what places
                                                                                                                             // the span in the column. Without it the span would
                                                                                                                             // be built but absent from the column's Elements.
                                                                                                                             tdBuildNumberP2GenColumn
                                                                                                                                 .Elements.Add(
                                                                                                                                     spnBuildNumberP2GenBuildNumberElement);
                                                                                                                             // RevisionDateTime
                                                                                                                             MVCViewGridColumn
                                                                                                                                 tdRevisionDateTimeP2GenColumn =
                                                                                                                                     new
                                                                                                                                         MVCViewGridColumn(
                                                                                                                                         row,
                                                                                                                                         null)
                                                                                                                                     {
                                                                                                                                         Id =
                                                                                                                                             "grdCatalogPreviousBuildsP2Gentd_thRevisionDateTime",
                                                                                                                                         HeaderId =
                                                                                                                                             "grdCatalogPreviousBuildsP2Gen_thRevisionDateTime"
                                                                                                                                     };
                                                                                                                             // Second column, tied to the revision date and time
                                                                                                                             // header by its HeaderId. It is added to the row
                                                                                                                             // before its element is built, as the first column
                                                                                                                             // was.
                                                                                                                             row.Columns.Add(
                                                                                                                                 tdRevisionDateTimeP2GenColumn)
                                                                                                                             ;

                                                                                                                             // Like the build number, the date element is built
                                                                                                                             // from the column, the item and the row index. The
                                                                                                                             // item is passed as the value node itself, not
                                                                                                                             // unwrapped, so each initializer decides how to
                                                                                                                             // treat an item with no value. The build number
                                                                                                                             // initializer, for one, checks item.HasValue before
                                                                                                                             // it reads item.Value.
                                                                                                                             var
                                                                                                                                 spnRevisionDateTimeP2GenRevisionDateTimeElement =
                                                                                                                                     InitializeRevisionDateTimeP2GenRevisionDateTimeElement(
                                                                                                                                         tdRevisionDateTimeP2GenColumn,
                                                                                                                                         item,
                                                                                                                                         rowIdxCatalogPreviousBuilds);
                                                                                                                             // The order is the same for all four cells: the
                                                                                                                             // column goes into the row, then the element is
                                                                                                                             // built and goes into the column's Elements.
                                                                                                                             tdRevisionDateTimeP2GenColumn
                                                                                                                                 .Elements.Add(
                                                                                                                                     spnRevisionDateTimeP2GenRevisionDateTimeElement);
                                                                                                                             // RevisionAuthorCode
                                                                                                                             MVCViewGridColumn
                                                                                                                                 tdRevisionAuthorCodeP2GenColumn =
                                                                                                                                     new
                                                                                                                                         MVCViewGridColumn(
                                                                                                                                         row,
                                                                                                                                         null)
                                                                                                                                     {
                                                                                                                                         Id =
                                                                                                                                             "grdCatalogPreviousBuildsP2Gentd_thRevisionAuthorCode",
                                                                                                                                         HeaderId =
                                                                                                                                             "grdCatalogPreviousBuildsP2Gen_thRevisionAuthorCode"
                                                                                                                                     };
                                                                                                                             // Third column, linked to the revision author header
                                                                                                                             // by its HeaderId.
                                                                                                                             row.Columns.Add(
                                                                                                                                 tdRevisionAuthorCodeP2GenColumn)
                                                                                                                             ;

                                                                                                                             // The author cell uses a different initializer from
                                                                                                                             // the two span cells above, but it receives the same
                                                                                                                             // three arguments: the column as parent, the item
                                                                                                                             // and the row index.
                                                                                                                             var
                                                                                                                                 divRevisionAuthorCodeP2GenUserIdentificationElement =
                                                                                                                                     InitializeRevisionAuthorCodeP2GenUserIdentificationElement(
                                                                                                                                         tdRevisionAuthorCodeP2GenColumn,
                                                                                                                                         item,
                                                                                                                                         rowIdxCatalogPreviousBuilds);
                                                                                                                             // The returned element is appended to the author
                                                                                                                             // column's Elements, in the same way as the other
                                                                                                                             // cells.
                                                                                                                             tdRevisionAuthorCodeP2GenColumn
                                                                                                                                 .Elements.Add(
                                                                                                                                     divRevisionAuthorCodeP2GenUserIdentificationElement);
                                                                                                                             // Download
                                                                                                                             MVCViewGridColumn
                                                                                                                                 tdDownloadXMLGenColumn =
                                                                                                                                     new
                                                                                                                                         MVCViewGridColumn(
                                                                                                                                         row,
                                                                                                                                         null)
                                                                                                                                     {
                                                                                                                                         Id = "grdCatalogPreviousBuildsP2Gentd_thDownload",
                                                                                                                                         HeaderId =
                                                                                                                                             "grdCatalogPreviousBuildsP2Gen_thDownload"
                                                                                                                                     };
                                                                                                                             // Fourth and last column. Its HeaderId matches the
                                                                                                                             // download header, which has neither a resource key
                                                                                                                             // nor a caption.
                                                                                                                             row.Columns.Add(
                                                                                                                                 tdDownloadXMLGenColumn)
                                                                                                                             ;

                                                                                                                             // The download element comes from
                                                                                                                             // InitializeDownloadXMLGenElement, which receives
                                                                                                                             // the same column, item and row index as the other
                                                                                                                             // three initializers.
                                                                                                                             var
                                                                                                                                 aDownloadXMLGenElement =
                                                                                                                                     InitializeDownloadXMLGenElement(
                                                                                                                                         tdDownloadXMLGenColumn,
                                                                                                                                         item,
                                                                                                                                         rowIdxCatalogPreviousBuilds);
                                                                                                                             // This element is added last, so all four columns
                                                                                                                             // have their elements by the time the row is
                                                                                                                             // returned.
                                                                                                                             tdDownloadXMLGenColumn
                                                                                                                                 .Elements.Add(
                                                                                                                                     aDownloadXMLGenElement);

                                                                                                                             // The row is returned with its four columns in
                                                                                                                             // header order. The delegate keeps no reference to
                                                                                                                             // the row, so each call creates and hands back a new
                                                                                                                             // row object.
                                                                                                                             return
                                                                                                                                 row;
                                                                                                                         }
                    );

                // The row source is read now, unlike the grid's lazy ValueNode, so CurrentCatalog
                // must hold a value at this point. The null and HasValue checks below come only
                // after this dereference.
                this._grdCatalogPreviousBuildsP2Gen.RowCreator =
                    new MVCViewGridCollectionValueNodeRowsCreator
                        <ProcedureProfileBuildModelValueNode, ProcedureProfileBuildModel>(
                        (Model.CurrentCatalog.Value.PreviousBuilds),
                        (catalogPreviousBuildsRowCreator));
                // The grid is tied to its model node only when a catalog is present, the node
                // exists and it is enabled. A disabled node keeps whatever NodeId it already had.
                if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.PreviousBuilds != null && Model.CurrentCatalog.Value.PreviousBuilds.IsEnabled)
                {
                    // The identifier is built from the PreviousBuilds node itself. The conditions
                    // above have already checked that this node is not null and is enabled.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.PreviousBuilds);
                    // The node name matches the grid Id, so the model node and the rendered grid
                    // can be matched by that name.
                    nodeIdentifier.Name = "grdCatalogPreviousBuildsP2Gen";
                    // Assigning NodeId replaces any earlier identifier on this node. The grid is
                    // built only once per controller, so this method assigns it at most once for
                    // each controller instance.
                    Model.CurrentCatalog.Value.PreviousBuilds.NodeId = nodeIdentifier;
                }
            }
        }

        #endregion


        #region History_CatalogPreviousBuilds_BuildNumber_BuildNumber

        /// <summary>
        /// Initializes History_CatalogPreviousBuilds_BuildNumber_BuildNumber Element
        /// </summary>
        public virtual
            MVCViewSpan InitializeBuildNumberP2GenBuildNumberElement(
            MVCViewElement buildNumberColumn,
            ProcedureProfileBuildModelValueNode item, int rowIdxCatalogPreviousBuilds)
        {
            // This builds the span for one row's build number. The Id carries the row index to
            // keep it unique, for example tdBuildNumberP2Gen_spnBuildNumber_0 for the first row.
            MVCViewSpan span = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdBuildNumberP2Gen_spnBuildNumber_{0}", rowIdxCatalogPreviousBuilds),
                ValueNode = () => item.Value.BuildNumber,
                ParentElement = buildNumberColumn
            };
            // The text is set only when the item and its build number both hold a value. Otherwise
            // it is null, so an empty row shows nothing rather than a stale value.
            span.Text = item.HasValue && item.Value.BuildNumber.HasValue ? item.Value.BuildNumber : null;
            // Only format wrappers get sentence data. For any other wrapper, or for null, no
            // data-sentencevalues attribute is written.
            if (span.Text is StringFormatValueWrapper)
            {
                // One entry per format value is collected in this list, and the whole list is then
                // serialized once into a single attribute.
                List<object> sentenceValues = new List<object>();
                // The as-cast cannot yield null here, because the is check above has already
                // confirmed the type.
                var stringFormatWrapper =
                    span.Text as StringFormatValueWrapper;
                // Values are read in their stored order, so the entries in the attribute follow
                // the order of the format values. An empty Values list gives an empty list, which
                // is still serialized and written.
                foreach (var stringValueWrapper in stringFormatWrapper.Values)
                {
                    // Each format value becomes one entry with an empty field name. A value that
                    // is not set becomes an empty string, so the entry count always equals the
                    // count of format values. For example, values "7" and unset give
                    // [{field:"",value:"7"},{field:"",value:""}].
                    sentenceValues.Add(new
                    {
                        field = string.Empty,
                        value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty
                    });
                }
                // The serialized list is stored under the data-sentencevalues key of the span's
                // Attributes. This is the only place in this method that writes that key.
                span.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }

            // The node tie is skipped for missing items, a null build number or a disabled one. In
            // those cases the node's NodeId is left untouched.
            if (item.HasValue && item.Value.BuildNumber != null && item.Value.BuildNumber.IsEnabled)
            {
                // Because && short-circuits, item.Value is not read when item.HasValue is false,
                // and IsEnabled is not read when BuildNumber is null. The identifier wraps this
                // row's build number node.
                MVCViewElementNodeIdentifier nodeIdentifier =
                    new MVCViewElementNodeIdentifier(item.Value.BuildNumber);
                // The node name repeats the span Id format, so both stay equal for the same row
                // index. A change to one format must be made to the other as well.
                nodeIdentifier.Name = string.Format("tdBuildNumberP2Gen_spnBuildNumber_{0}", rowIdxCatalogPreviousBuilds);
                // Calls with the same row index produce the same name, so building a row again
                // gives its node an equal name, not a new one. For example, indexes 0 and 1 give
                // names ending in _0 and _1, which match the Ids of the spans for those rows.
                item.Value.BuildNumber.NodeId = nodeIdentifier;
            }

            // The span is returned, not attached. The row creator appends it to the build number
            // column's Elements, and the ParentElement set above points back at that same column.
            // The span's ValueNode delegate keeps the item and reads item.Value.BuildNumber only
            // when it is called, not during this method.
            return span;
        }

        #endregion
    }
}
