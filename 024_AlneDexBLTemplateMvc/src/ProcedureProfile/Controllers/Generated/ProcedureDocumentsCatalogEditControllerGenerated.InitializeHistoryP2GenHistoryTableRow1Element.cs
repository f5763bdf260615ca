/*
 * Builds the part of the catalog edit view that lists the current catalog's previous builds: a
 * table row with one labelled cell, and inside it a grid with one row per build. The row, cell and
 * grid are each created once and cached in backing fields. Each Initialize method returns early if
 * its field is already set; otherwise it creates and configures the element, links it to its
 * parent, and then initializes and attaches its child. Grid rows are not cached: a row creator
 * builds a fresh row of four columns for each item, and the element ids in that row end with the
 * item's row index. Model nodes that are present and enabled get a NodeId whose name matches the
 * id of the element that shows them.
 */
using System.Collections.Generic;
using MVCCore = Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureDocumentsCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogEditModel>
    {
        #region

        #region Forms, tables, rows, columns

        /// <summary>
        /// Creates the row once and fills its cell collection with its single cell, so later calls
        /// leave the existing row and its cells unchanged.
        /// </summary>
        public virtual void InitializeHistoryP2GenHistoryTableRow1Element()
        {
            if ((this._fdsHistoryP2GenTblHistoryTableTrRow1 == null))
            {
                // The null check above makes this branch run at most once per controller instance,
                // so the cell is never added twice.
                this._fdsHistoryP2GenTblHistoryTableTrRow1 = new MVCViewTableRow(null);
                this._fdsHistoryP2GenTblHistoryTableTrRow1.Controller = this;
                this._fdsHistoryP2GenTblHistoryTableTrRow1.Id = "fdsHistoryP2Gen_tblHistoryTable_trRow1";
                // The parent table field is read as it is at this moment; if it is still null, the
                // row keeps a null parent.
                this._fdsHistoryP2GenTblHistoryTableTrRow1.ParentElement = this._fdsHistoryP2GenTblHistoryTable;
                this._fdsHistoryP2GenTblHistoryTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The cell must be initialized before the Add below, or a null cell field would be
                // added to the collection.
                InitializeHistoryP2GenHistoryTableRow1Cell1Element();
                this._fdsHistoryP2GenTblHistoryTableTrRow1.Cells.Add(this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Builds the labelled cell that holds the previous-builds grid; it can be called on its
        /// own or through the row initializer.
        /// </summary>
        public virtual void InitializeHistoryP2GenHistoryTableRow1Cell1Element()
        {
            if ((this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1 == null))
            {
                this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1.Controller = this;
                this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1.Id = "fdsHistoryP2Gen_tblHistoryTable_trRow1_tdCell1";
                this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1.CssClass = "Label";
                // The parent is whatever the row field holds now, so the row must be initialized
                // first for this link to be set.
                this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1.ParentElement = this._fdsHistoryP2GenTblHistoryTableTrRow1;
                this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the grid if needed so that the Add below receives a non-null grid
                // instance.
                InitializeCatalogPreviousBuildsP2GenElement();
                ((CustomList<MVCViewElement>)(this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1.ChildElements)).Add(this._grdCatalogPreviousBuildsP2Gen);
            }
        }

        #endregion

        #endregion Strings, grids, grid headers columns

        #region
		#region Element Definitions

        /// <summary>
        /// Configures the grid, its four header columns and the per-item row factory; the early
        /// return keeps repeated calls from adding header columns again.
        /// </summary>
        public virtual void InitializeCatalogPreviousBuildsP2GenElement()
        {
            if ((this._grdCatalogPreviousBuildsP2Gen == null))
            {
                // One wrapper instance is shared by HelpText and Title, so a change made through
                // one is seen through the other.
                StringValueWrapper grdCatalogPreviousBuildsP2GenTitle = new StringValueWrapper("");
                this._grdCatalogPreviousBuildsP2Gen = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.grdCatalogPreviousBuildsP2Gen");
                this._grdCatalogPreviousBuildsP2Gen.Controller = this;
                this._grdCatalogPreviousBuildsP2Gen.Id = "grdCatalogPreviousBuildsP2Gen";
                // ValueNode is a lambda, so PreviousBuilds is read each time the lambda is invoked
                // rather than once here.
                this._grdCatalogPreviousBuildsP2Gen.ValueNode = (() => this.Model.CurrentCatalog.Value.PreviousBuilds);
                this._grdCatalogPreviousBuildsP2Gen.ParentElement = this._fdsHistoryP2GenTblHistoryTableTrRow1TdCell1;
                this._grdCatalogPreviousBuildsP2Gen.HelpText = grdCatalogPreviousBuildsP2GenTitle;
                this._grdCatalogPreviousBuildsP2Gen.Title = grdCatalogPreviousBuildsP2GenTitle;
                this._grdCatalogPreviousBuildsP2Gen.TableCssClass = "VortalGrid";
                this._grdCatalogPreviousBuildsP2Gen.IsSelectable = false;
                // Headers Columns
                MVCViewGridHeaderColumn tdBuildNumberP2Gen = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.tdBuildNumberP2Gen@");
                // Header ids are the grid id plus a "_th" suffix; each data column's HeaderId
                // further down must equal one of these to pair with its header.
                tdBuildNumberP2Gen.Id = "grdCatalogPreviousBuildsP2Gen_thBuildNumber";
                tdBuildNumberP2Gen.Text = new StringValueWrapper("BuildNumber");
                tdBuildNumberP2Gen.DisplayOrderBy = false;
                this._grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(tdBuildNumberP2Gen);
                MVCViewGridHeaderColumn tdRevisionDateTimeP2Gen = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.tdRevisionDateTimeP2Gen@");
                tdRevisionDateTimeP2Gen.Id = "grdCatalogPreviousBuildsP2Gen_thRevisionDateTime";
                tdRevisionDateTimeP2Gen.Text = new StringValueWrapper("Revision Date and Time");
                tdRevisionDateTimeP2Gen.DisplayOrderBy = false;
                this._grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(tdRevisionDateTimeP2Gen);
                MVCViewGridHeaderColumn tdRevisionAuthorCodeP2Gen = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.tdRevisionAuthorCodeP2Gen@");
                tdRevisionAuthorCodeP2Gen.Id = "grdCatalogPreviousBuildsP2Gen_thRevisionAuthorCode";
                tdRevisionAuthorCodeP2Gen.Text = new StringValueWrapper("Revision Author");
                tdRevisionAuthorCodeP2Gen.DisplayOrderBy = false;
                this._grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(tdRevisionAuthorCodeP2Gen);
                // This column has no resource key and empty header text; its cells hold the
                // per-row download button.
                MVCViewGridHeaderColumn tdDownload = new MVCViewGridHeaderColumn(null);
                tdDownload.Id = "grdCatalogPreviousBuildsP2Gen_thDownload";
                tdDownload.Text = new StringValueWrapper("");
                tdDownload.DisplayOrderBy = false;
                this._grdCatalogPreviousBuildsP2Gen.HeaderColumns.Add(tdDownload);
                // The lambda gets the row index and the build item, and creates one row with
                // columns added in header order: build number, revision date, author and download.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsBuildModelValueNode> grdCatalogPreviousBuildsP2GenRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsBuildModelValueNode>((rowIdxCatalogPreviousBuilds, item) => 
                {
                    MVCViewGridRow tdBuildNumberP2GenRow = new MVCViewGridRow(this._grdCatalogPreviousBuildsP2Gen, rowIdxCatalogPreviousBuilds, null);
                    tdBuildNumberP2GenRow.Controller = this;
                    // Visibility is copied from the grid when the row is created, so a later
                    // change to the grid's IsVisible does not reach rows that already exist.
                    tdBuildNumberP2GenRow.IsVisible = this._grdCatalogPreviousBuildsP2Gen.IsVisible;
                    MVCViewGridColumn tdBuildNumberP2GenBuildNumberColumn = new MVCViewGridColumn(tdBuildNumberP2GenRow, null);
                    // Data column ids use "Gentd_" before the header suffix, which keeps them
                    // distinct from the header id set on the next line.
                    tdBuildNumberP2GenBuildNumberColumn.Id = "grdCatalogPreviousBuildsP2Gentd_thBuildNumber";
                    tdBuildNumberP2GenBuildNumberColumn.HeaderId = "grdCatalogPreviousBuildsP2Gen_thBuildNumber";
                    tdBuildNumberP2GenRow.Columns.Add(tdBuildNumberP2GenBuildNumberColumn);
                    // Each helper gets the column as its parent, together with the item and the
                    // row index, so it can build ids that are unique per row.
                    MVCViewSpan buildNumber = InitializeBuildNumberP2GenBuildNumberElement(tdBuildNumberP2GenBuildNumberColumn, item, rowIdxCatalogPreviousBuilds);
                    ((CustomList<MVCViewElement>)(tdBuildNumberP2GenBuildNumberColumn.Elements)).Add(buildNumber);
                    MVCViewGridColumn tdRevisionDateTimeP2GenRevisionDateTimeColumn = new MVCViewGridColumn(tdBuildNumberP2GenRow, null);
                    tdRevisionDateTimeP2GenRevisionDateTimeColumn.Id = "grdCatalogPreviousBuildsP2Gentd_thRevisionDateTime";
                    tdRevisionDateTimeP2GenRevisionDateTimeColumn.HeaderId = "grdCatalogPreviousBuildsP2Gen_thRevisionDateTime";
                    tdBuildNumberP2GenRow.Columns.Add(tdRevisionDateTimeP2GenRevisionDateTimeColumn);
                    MVCViewSpan revisionDateTime = InitializeRevisionDateTimeP2GenRevisionDateTimeElement(tdRevisionDateTimeP2GenRevisionDateTimeColumn, item, rowIdxCatalogPreviousBuilds);
                    ((CustomList<MVCViewElement>)(tdRevisionDateTimeP2GenRevisionDateTimeColumn.Elements)).Add(revisionDateTime);
                    MVCViewGridColumn tdRevisionAuthorCodeP2GenRevisionAuthorCodeColumn = new MVCViewGridColumn(tdBuildNumberP2GenRow, null);
                    tdRevisionAuthorCodeP2GenRevisionAuthorCodeColumn.Id = "grdCatalogPreviousBuildsP2Gentd_thRevisionAuthorCode";
                    tdRevisionAuthorCodeP2GenRevisionAuthorCodeColumn.HeaderId = "grdCatalogPreviousBuildsP2Gen_thRevisionAuthorCode";
                    tdBuildNumberP2GenRow.Columns.Add(tdRevisionAuthorCodeP2GenRevisionAuthorCodeColumn);
                    // The author column holds a content zone rather than a span, built by its own
                    // initializer.
                    MVCViewContentZone revisionAuthorCodeUser = InitializeRevisionAuthorCodeP2GenUserIdentificationElement(tdRevisionAuthorCodeP2GenRevisionAuthorCodeColumn, item, rowIdxCatalogPreviousBuilds);
                    ((CustomList<MVCViewElement>)(tdRevisionAuthorCodeP2GenRevisionAuthorCodeColumn.Elements)).Add(revisionAuthorCodeUser);
                    MVCViewGridColumn tdDownloadColumn = new MVCViewGridColumn(tdBuildNumberP2GenRow, null);
                    tdDownloadColumn.Id = "grdCatalogPreviousBuildsP2Gentd_thDownload";
                    tdDownloadColumn.HeaderId = "grdCatalogPreviousBuildsP2Gen_thDownload";
                    tdBuildNumberP2GenRow.Columns.Add(tdDownloadColumn);
                    // The download button is built per row from the same item, so each button
                    // belongs to one build.
                    MVCViewButton downloadXMLGen = this.InitializeDownloadXMLGenElement(tdDownloadColumn, item, rowIdxCatalogPreviousBuilds);
                    ((CustomList<MVCViewElement>)(tdDownloadColumn.Elements)).Add(downloadXMLGen);
                    // The row is returned with all four columns filled in; the grid's rows creator
                    // calls this for each item.
                    return tdBuildNumberP2GenRow;
                });
                // Unlike the ValueNode lambda, this reads PreviousBuilds right away, so it uses
                // the collection present when the grid is first initialized.
                this._grdCatalogPreviousBuildsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsBuildModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsBuildModel>(this.Model.CurrentCatalog.Value.PreviousBuilds, grdCatalogPreviousBuildsP2GenRowCreator);

				// Node Id assignment
				if ((this.Model.CurrentCatalog.HasValue && ((this.Model.CurrentCatalog.Value.PreviousBuilds != null) && this.Model.CurrentCatalog.Value.PreviousBuilds.IsEnabled)))
				{
					// A NodeId is attached only when the catalog has a value and PreviousBuilds is
					// non-null and enabled; otherwise the node's NodeId is left as it was.
					MVCViewElementNodeIdentifier nodeId;
			
					nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.PreviousBuilds);
					nodeId.Name = "grdCatalogPreviousBuildsP2Gen";
					// The NodeId name equals the grid id, which links the model collection to this
					// grid element.
					this.Model.CurrentCatalog.Value.PreviousBuilds.NodeId = nodeId;
				}
			
            }
        }

        /// <summary>
        /// Builds a new span for one row's build number each time it is called; results are not
        /// cached, because each grid row needs its own element.
        /// </summary>
        public virtual MVCViewSpan InitializeBuildNumberP2GenBuildNumberElement(MVCViewElement buildNumberColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsBuildModelValueNode item, int rowIdxCatalogPreviousBuilds)
        {
            MVCViewSpan retVal = new MVCViewSpan(null);
            retVal.Controller = this;
            // The row index makes the id unique; for example, row 3 gives
            // "tdBuildNumberP2Gen_spnBuildNumber_3".
            retVal.Id = string.Format("tdBuildNumberP2Gen_spnBuildNumber_{0}", rowIdxCatalogPreviousBuilds);
            // The lambda captures this row's item, so the span always reads that item's
            // BuildNumber.
            retVal.ValueNode = (() => item.Value.BuildNumber);
            retVal.ParentElement = buildNumberColumn;
            // Text is null when the item has no value or its BuildNumber has none, and the
            // sentence handling below is skipped in that case.
            retVal.Text = item.HasValue && item.Value.BuildNumber.HasValue ? item.Value.BuildNumber : null;
            // Making Sentence Values if any
            if (retVal.Text is StringFormatValueWrapper)
            {
                // For a format wrapper, each placeholder value becomes one entry with an empty
                // key, and a missing value becomes an empty string, so the entry count always
                // equals the placeholder count.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentence = retVal.Text as StringFormatValueWrapper;
                foreach (var textV in sentence.Values)
                    sentenceValues.Add(new { key = string.Empty, value = textV.HasValue ? textV.Value : string.Empty });
                // The list is serialized to JSON for an HTML attribute, so the values reach the
                // rendered span.
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            // Node Id assignment
			if (item.HasValue && ((item.Value.BuildNumber != null) && item.Value.BuildNumber.IsEnabled))
			{
				MVCViewElementNodeIdentifier nodeId;
			
				// The node is tied to this row's BuildNumber, and its name uses the same indexed
				// id as the span.
				nodeId = new MVCViewElementNodeIdentifier(item.Value.BuildNumber);
				nodeId.Name = string.Format("tdBuildNumberP2Gen_spnBuildNumber_{0}", rowIdxCatalogPreviousBuilds);;
				item.Value.BuildNumber.NodeId = nodeId;
			}
			
            // The caller adds the returned span to the column's Elements.
            return retVal;
        }

        #endregion
		#endregion
    }
}
