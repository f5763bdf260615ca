/*
 * Builds, on first use, part of the objection reply screen's view tree: a context menu for adding
 * decision documents, a validation cell, and a documents row whose single cell holds a
 * multi-select grid of the current objection decision's documents. Each Initialize method creates
 * its element only while its backing field is null, stores it in that field, and for containers
 * then calls the child's Initialize method and adds the child. A child takes its ParentElement
 * from its parent's field, so the parent must be stored first. Grid rows are built per document by
 * a row-creator delegate that calls the per-row helpers for the download link and the signatures
 * table.
 */
using System;
using Fenlalio.CommonLibrary;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Server;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Helpers;
using Fenlalio.BI.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region BaseClass
    public abstract partial class AwardObjectionReplySupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {
        #region cmObjectionsDecisionAddDocuments
        /// <summary>
		///   Initializes control cmObjectionsDecisionAddDocuments of type MVCViewContextMenu  
		/// </summary>
        public virtual void InitializeObjectionsDecisionAddDocumentsElement()
        {
            // The null check makes repeated calls do nothing, so the menu is built once and later
            // changes to its properties are kept.
            if (_cmObjectionsDecisionAddDocuments == null)
            {
				 // The menu is shown only when the decision has no documents (no value, or a count
				 // of zero) and the decision is enabled. For example, two attached documents hide
				 // it, and no document node on an enabled decision shows it. The ||
				 // short-circuits, so Value is not read when HasValue is false. The lambda reads
				 // Model when it is invoked, not when the menu is constructed.
				 var _cmObjectionsDecisionAddDocumentsLocal = new MVCViewContextMenu()
				 {
					Controller = this,
					Id = "cmObjectionsDecisionAddDocuments",
					CssClass = @"ContextMenu4 FontSize12",
					IsVisible = new DelegateValueWrapper<bool?>(() => (!Model.CurrentObjectionDecisionDocuments.HasValue || Model.CurrentObjectionDecisionDocuments.Value.Count() <= 0) && Model.CurrentObjectionDecision.IsEnabled),
				    ParentElement = _trDocumentsButtonsRowTdCell2,
				 };

                // The field is set only after the object initializer has finished, so no other
                // code sees a half-built menu.
                _cmObjectionsDecisionAddDocuments = _cmObjectionsDecisionAddDocumentsLocal;
            }
        }

        #endregion
        #region trDocumentsButtonsRow_tdCell3
        /// <summary>
		///   Initializes control trDocumentsButtonsRow_tdCell3 of type MVCViewTableCell  
		/// </summary>
        public virtual void InitializeDocumentsButtonsRowCell3Element()
        {
            // ParentElement is read from _trDocumentsButtonsRow at construction time, so that row
            // should be stored before this runs, or the cell keeps a null parent.
            if (_trDocumentsButtonsRowTdCell3 == null)
            {
				 var _trDocumentsButtonsRowTdCell3Local = new MVCViewTableCell()
				 {
					Controller = this,
					Id = "trDocumentsButtonsRow_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trDocumentsButtonsRow,
				 };

                _trDocumentsButtonsRowTdCell3 = _trDocumentsButtonsRowTdCell3Local;
            }
        }

        #endregion
        		#region tblObjectionReplyTable_trDocumentsRow
                /// <summary>
		///  Initializes control tblObjectionReplyTable_trDocumentsRow of type MVCViewTableRow  
		/// </summary>
        public virtual void InitializeObjectionReplyTableDocumentsRowElement()
        {
            if( _tblObjectionReplyTableTrDocumentsRow == null) 
            {

				 // The row's parent is read from _tblObjectionReplyTable when this initializer
				 // runs.
				 var _tblObjectionReplyTableTrDocumentsRowLocal = new MVCViewTableRow()
				 {
					Controller = this,
					Id = "tblObjectionReplyTable_trDocumentsRow",
					ParentElement = _tblObjectionReplyTable,
				 };

                // The field is assigned before the child cell is initialized, because the cell's
                // ParentElement reads this field. If this moved below the next Initialize call,
                // the first build would give the cell a null parent.
                _tblObjectionReplyTableTrDocumentsRow = _tblObjectionReplyTableTrDocumentsRowLocal;
                _tblObjectionReplyTableTrDocumentsRow.Cells = new MVCViewTableCellCollection();
                // If the cell was already built, this call returns at once and the existing cell
                // is added below.
                InitializeObjectionReplyTableDocumentsRowCellElement();
                _tblObjectionReplyTableTrDocumentsRow.Cells.Add(_tblObjectionReplyTableTrDocumentsRowTdCell);
            }
        }
        #endregion
		#region tblObjectionReplyTable_trDocumentsRow_tdCell
                /// <summary>
		///  Initializes control tblObjectionReplyTable_trDocumentsRow_tdCell of type MVCViewTableCell  
		/// </summary>
        public virtual void InitializeObjectionReplyTableDocumentsRowCellElement()
        {
            if( _tblObjectionReplyTableTrDocumentsRowTdCell == null) 
            {

				 // The cell spans three columns and takes the documents row stored just before as
				 // its parent.
				 var _tblObjectionReplyTableTrDocumentsRowTdCellLocal = new MVCViewTableCell()
				 {
					Controller = this,
					Id = "tblObjectionReplyTable_trDocumentsRow_tdCell",
					ParentElement = _tblObjectionReplyTableTrDocumentsRow,
					ColumnSpan = new IntValueWrapper(3),
				 };

                // The field is stored before InitializeAttachmentsGridElement so that the grid's
                // ParentElement picks up this cell.
                _tblObjectionReplyTableTrDocumentsRowTdCell = _tblObjectionReplyTableTrDocumentsRowTdCellLocal;
                _tblObjectionReplyTableTrDocumentsRowTdCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAttachmentsGridElement();
				_tblObjectionReplyTableTrDocumentsRowTdCell.ChildElements.Add(_grdAttachmentsGrid);
                _tblObjectionReplyTableTrDocumentsRowTdCell.ColumnSpan =  new IntValueWrapper(3);
            }
        }
        #endregion
                        #region grdAttachmentsGrid
        /// <summary>
		///   Initializes control grdAttachmentsGrid of type MVCViewGrid containing item of type  DocumentModelValueNode 
		/// </summary>
        public virtual void InitializeAttachmentsGridElement()
        {
            if( _grdAttachmentsGrid == null) {

				var stringFormatGRIDROW = new StringValueWrapper("");
				 // ValueNode is a lambda, so the grid reads
				 // Model.CurrentObjectionDecisionDocuments each time it asks for its data. The
				 // grid is visible only when that node has a value. IsSelectable and
				 // IsMultiSelection allow checking several rows.
				 var _grdAttachmentsGridLocal = new MVCViewGrid("BusinessLine.Tendering.AwardObjectionReply.grdAttachmentsGrid")
				 {
					Controller = this,
					Id = "grdAttachmentsGrid",
					ValueNode = () => Model.CurrentObjectionDecisionDocuments,
					Width = new Unit("100%"),
					IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.CurrentObjectionDecisionDocuments.HasValue && Model.CurrentObjectionDecisionDocuments.Value.ChildNodesCount >= 0),
				    ParentElement = _tblObjectionReplyTableTrDocumentsRowTdCell,
				    HelpText = stringFormatGRIDROW,
				    Title = stringFormatGRIDROW,
				 TableCssClass =  @"FenlalioGrid",                       IsSelectable = true,                       IsMultiSelection = true,                };

				// The field is assigned before the headers are added, so the header additions and
				// the later RowCreator and NodeId setup all act on this same instance.
				_grdAttachmentsGrid = _grdAttachmentsGridLocal;
				#region grdAttachmentsGriderHeaders 
				// The header widths add up to 5% + 25% + 25% + 10% = 65% of the grid's width.
				// Sorting is switched off on every header.
				var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
				{
				         Id = "grdAttachmentsGrid_thCheck",
				         Text = new StringValueWrapper(string.Empty),
				         DisplayOrderBy = false,
				        Width = new Unit("5%"),
				};
				     
				// This checkbox sits in the check header and offers select-all. Its Name equals
				// the grid's Id and the node identifier name set below.
				var checkGridHeaderColumn = new MVCViewCheckBox()
				{
				        Id = "grdAttachmentsGrid_chkCheck",
				        IsVisible = new BooleanValueWrapper(true),
				        Name = "grdAttachmentsGrid",
				        IsChecked = false,
				        InsideColumnHeader = true,
				        HasSelectAll = true,
				};
				checkHeaderColumn.CheckBox = checkGridHeaderColumn; 
				_grdAttachmentsGrid.HeaderColumns.Add(checkHeaderColumn); 

				var tdDocumentNameColgrdAttachmentsGriderHeader = new MVCViewGridHeaderColumn(("BusinessLine.Tendering.AwardObjectionReply.tdDocumentNameCol@"))
				{
				         Id = "grdAttachmentsGrid_thColumn3",
				         Text = new StringValueWrapper("Document Name"),
				         DisplayOrderBy = false,
				        Width = new Unit("25%"),
				};
				    _grdAttachmentsGrid.HeaderColumns.Add(tdDocumentNameColgrdAttachmentsGriderHeader); 

				var tdSignatureInfoColgrdAttachmentsGriderHeader = new MVCViewGridHeaderColumn(("BusinessLine.Tendering.AwardObjectionReply.tdSignatureInfoCol@"))
				{
				         Id = "grdAttachmentsGrid_thColumn4",
				         Text = new StringValueWrapper("Signature Info"),
				         DisplayOrderBy = false,
				        Width = new Unit("25%"),
				};
				    _grdAttachmentsGrid.HeaderColumns.Add(tdSignatureInfoColgrdAttachmentsGriderHeader); 

				// This action header's visibility follows
				// Model.CurrentObjectionDecision.IsEnabled. The matching row cell has no
				// visibility condition of its own; only its link does.
				var grdAttachmentsGriderColumn = new MVCViewGridHeaderColumn(null)
				{
				         Id = "grdAttachmentsGrid_thColumn5",
				         Text = new StringValueWrapper(string.Empty),
				         IsVisible = new  DelegateValueWrapper<bool?>(() => Model.CurrentObjectionDecision.IsEnabled),
				         DisplayOrderBy = false,
				        Width = new Unit("10%"),
				};
				    _grdAttachmentsGrid.HeaderColumns.Add(grdAttachmentsGriderColumn); 
				#endregion
				// The delegate is called once per document with the row index. Each element Id
				// gets that index as a suffix, so row 2 yields "grdAttachmentsGrid_tdColumn3_2"
				// and ids stay unique across rows.
				var rowCreator = new MVCViewGridRowCreator<DocumentModelValueNode>((item, rowIdxAttachmentsGrid) =>
				    {
				        #region checkColumn
				        // The checkbox cell comes from the item itself and is placed first in the
				        // row, under the check header.
				        var checkColumn = item.CreateGridCheckColumn();
				        #endregion

				        #region tdDocumentNameCol

var column3Column = new MVCViewGridColumn()
{
         Id = string.Format("grdAttachmentsGrid_tdColumn3_{0}", rowIdxAttachmentsGrid),
         Converter = string.Empty,
};

// The helper builds the link with column3Column as its parent and this row's index, and the link
// is then added to that column.
var downloadLinkLinkElement =  InitializeDocumentNameColDownloadLinkElement(column3Column, item, rowIdxAttachmentsGrid); column3Column.ChildElements.Add(downloadLinkLinkElement); 
						#endregion
						#region tdSignatureInfoCol

var column4Column = new MVCViewGridColumn()
{
         Id = string.Format("grdAttachmentsGrid_tdColumn4_{0}", rowIdxAttachmentsGrid),
         Converter = string.Empty,
};

// The signatures table is parented to column4Column and added as its only child.
var tableSignaturesTableElement =  InitializeSignatureInfoColTableSignaturesElement(column4Column, item, rowIdxAttachmentsGrid); column4Column.ChildElements.Add(tableSignaturesTableElement); 
						#endregion
						#region

var column5Column = new MVCViewGridColumn()
{
         Id = string.Format("grdAttachmentsGrid_tdColumn5_{0}", rowIdxAttachmentsGrid),
         Converter = string.Empty,
};

// The "View" link opens in a new window. It is visible only when the document has at least one
// signature.
var viewObjectionDecisionDocsLinkElement = new MVCViewLink(null)
{
    Controller = this,
    Id = string.Format("lnkViewObjectionDecisionDocs_{0}", rowIdxAttachmentsGrid),
    ParentElement = column5Column,
    CssClass = @"DownloadLink",
    Text = new StringValueWrapper("View"),
    NavigateUrl = new DelegateValueWrapper<string>(() =>
    {
        // Each time the URL is evaluated, a new cache entry is registered that wraps this row's
        // item together with the current session's unique identifier. Its id is passed to the
        // ViewObjectionDecision action as entityCacheId.
        return ApplicationServer.MvcUrlRegistry.ResolveConfirmedAndActiveAbsoluteUrl("Tendering", "AwardObjectionReply", "ViewObjectionDecision", new Fenlalio.CommonLibrary.MvcLib.Services.Helpers.MVCDictionary()
              {
                  {"entityCacheId", CacheManager.RegisterInCache(new TemporaryEntityCachingObject<DocumentModelValueNode>(item, CurrentServiceUserSession.UniqueIdentifier))}
              });
    }),
	IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Signatures.HasValue && item.Value.Signatures.Value.Count() > 0),
	OpenInNewWindow = new DelegateValueWrapper<bool>(() => true),
};
// The view link is the sole child of the fifth cell.
column5Column.ChildElements.Add(viewObjectionDecisionDocsLinkElement); 
						#endregion
				        // Row cells are listed as check, name, signature and view. The check column
				        // comes first here, matching the check header.
				        var item1 = new MVCViewGridRow()
				        {
				            ChildElements = new MVCViewElementCollection<MVCViewElement>()
				            {
							#region  Show Row row checkbox
							checkColumn,
							#endregion
							column3Column,
							column4Column,
							column5Column,
				            },
				        };
				        // The row's cells are in the same order as the header columns, so each
				        // cell falls under the matching header.
				        return item1;
				    }
				);
					// Unlike the ValueNode lambda, this passes the documents node as it is at this
					// moment. A node replaced later on the model is not seen by the row creator.
					_grdAttachmentsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(Model.CurrentObjectionDecisionDocuments, rowCreator);
                    // ReferenceEquals checks for null without calling any overloaded equality
                    // operator. The identifier is attached only when the node is enabled.
                    if(!object.ReferenceEquals(Model.CurrentObjectionDecisionDocuments, null) && Model.CurrentObjectionDecisionDocuments.IsEnabled)
                    {

                          // The node is named "grdAttachmentsGrid", the same string used for the
                          // grid Id and the header checkbox Name.
                          var nodeIdAttachmentsGrid = new MVCViewElementNodeIdentifier(Model.CurrentObjectionDecisionDocuments)
                          {
                             Name = "grdAttachmentsGrid",
                          };
                          Model.CurrentObjectionDecisionDocuments.NodeId = nodeIdAttachmentsGrid;
                    }
            }
        }

        #endregion
                #region tdDocumentNameCol_lnkDownloadLink_{0}
        /// <summary>
        /// Initializes element lnkDownloadLink_{0} of type MVCViewLink from column3Column in row type DocumentModelValueNode
        /// </summary>
        /// <param name="column3Column">Column that contains the items</param>
        /// <param name="item">From item.</param>
        /// <param name="rowIdxAttachmentsGrid">Index of the row</param>
        public virtual MVCViewLink InitializeDocumentNameColDownloadLinkElement(MVCViewElement column3Column, DocumentModelValueNode item, int rowIdxAttachmentsGrid)
        {
            // A new link is created on every call, with no caching. The text is the document's
            // Name, and the link opens in the same window.
            var downloadLinkLinkElement = new MVCViewLink(null)
            {
				Controller = this,
                Id = string.Format("tdDocumentNameCol_lnkDownloadLink_{0}", rowIdxAttachmentsGrid),
                ParentElement = column3Column,
                Text = item.Value.Name,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

			// When the name is a format wrapper, each of its values is written into the
			// data-sentencevalues attribute as an object with an empty Id. A value that is missing
			// becomes an empty string, so two values, one of them missing, give a list of two
			// entries.
			if (downloadLinkLinkElement.Text is StringFormatValueWrapper)
			{
				List<object> sentences = new List<object>();
				var sf = downloadLinkLinkElement.Text as StringFormatValueWrapper;
                foreach (var item1 in sf.Values)
                {
                    sentences.Add(new { Id = string.Empty, Value = item1.HasValue ? item1.Value : string.Empty});
                }
                downloadLinkLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
            }

			// Clicking sends an Ajax GET to DownloadFile on this area and controller and blocks
			// the form meanwhile. The document is identified by the item's Id.
			downloadLinkLinkElement.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = "DownloadFile",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection()
				{
										 new MVCViewArgument()
					 {Name = "documentId", Value = item.Value.Id},
					
				},
			});

                    // The action configuration is applied after the click trigger is attached, so
                    // it receives the link in its finished state.
                    GetServiceActionConfiguration(new string[] { "AwardObjectionReplySupport.DownloadFile" }, downloadLinkLinkElement);

			return downloadLinkLinkElement;
		}
        #endregion
		#region tdSignatureInfoCol_tblTableSignatures_{0}
        /// <summary>
        /// Initializes element tblTableSignatures_{0} of type MVCViewTable from column4Column in row type DocumentModelValueNode
        /// </summary>
        /// <param name="column4Column">Column that contains the items</param>
        /// <param name="item">From item.</param>
        /// <param name="rowIdxAttachmentsGrid">Index of the row</param>
        public virtual MVCViewTable InitializeSignatureInfoColTableSignaturesElement(MVCViewElement column4Column, DocumentModelValueNode item, int rowIdxAttachmentsGrid)
        {
            // The table is visible only when the document's Signatures node has a value. Like the
            // link, a new table is created for each row.
            var tableSignaturesTableElement = new MVCViewTable(null)
            {
					Controller = this,
                Id = string.Format("tdSignatureInfoCol_tblTableSignatures_{0}", rowIdxAttachmentsGrid),
                Width = new Unit("100%"),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Signatures.HasValue && item.Value.Signatures.Value.ChildNodesCount >= 0),
                ParentElement = column4Column,
            };
			// The child collection must exist before the repeater is added. The repeater helper
			// receives this table as the parent, along with the same item and row index.
			tableSignaturesTableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var signaturesRepeater =  InitializeSignatureInfoColTableSignaturesSignaturesElement(tableSignaturesTableElement, item, rowIdxAttachmentsGrid); 			tableSignaturesTableElement.ChildElements.Add(signaturesRepeater);
			return tableSignaturesTableElement;
		}
        #endregion
    }
    #endregion
}
