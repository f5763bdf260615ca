/*
 * Builds the view-element tree for the lots part of one inbox envelope inside one opening phase: a
 * table row holding one cell, which holds a grid bound to the envelope's reply-analysis lots.
 * Control runs top-down: the row initializer calls the cell initializer, which calls the grid
 * initializer. The grid initializer sets up fixed headers and a row-creator delegate that builds
 * one grid row per lot, made of a lot name span, an included-in-reply span and an assessment state
 * select. Every id is built from the opening phase index first, then the envelope index, so the
 * same pair must reach every call for header and column ids to match.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers.FileDownloads;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.BIFeature.Extensions;
using Fenlalio.CommonLibrary.MvcLib.BIFeature.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering.ViewHelpers;
using AlneDex.Mvc.Marketplace.Tendering.Viewables;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// Generated base controller for the procedure inbox edit resource.
  /// </summary>
  /// <inheritdoc />
  public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
  {
    /// <summary>[Do not override this method]   Initializes the lots row</summary>
    /// <param name="parent">Parent element</param>
    /// <param name="envelopesItem">Envelope row item</param>
    /// <param name="rowIdxEnvelopes">Index of envelope row</param>
    /// <param name="item">Opening phase row item</param>
    /// <param name="rowIdxOpeningPhases">Index of opening phase row</param>
    public virtual MVCViewTableRow InitializeRowLotsElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
    {
      // The phase index comes first in the id even though it is the last parameter, e.g.
      // rowIdxOpeningPhases 2 and rowIdxEnvelopes 0 give "trRowLots_2_0".
      MVCViewTableRow trRowLots = new MVCViewTableRow(null) { 
        Controller = this/* required */,
        Id = string.Format("trRowLots_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes)/* required */,
        ParentElement = parent/* required */
      };

      MVCViewTableCell tdCell1;
      // A fresh collection is assigned before the single cell is added, so the row ends up holding
      // exactly this one cell.
      trRowLots.Cells = new MVCViewTableCellCollection();

      // The new row is passed as the cell's parent, and both row items and both indexes are
      // forwarded unchanged so the ids further down stay in step.
      tdCell1 = this.InitializeRowLotsCell1Element(trRowLots, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
      trRowLots.Cells.Add(tdCell1);
      return trRowLots;
    }

    /// <summary>[Do not override this method]   Initializes the cell of the lots row</summary>
    /// <param name="parent">Parent element</param>
    /// <param name="envelopesItem">Envelope row item</param>
    /// <param name="rowIdxEnvelopes">Index of envelope row</param>
    /// <param name="item">Opening phase row item</param>
    /// <param name="rowIdxOpeningPhases">Index of opening phase row</param>
    public virtual MVCViewTableCell InitializeRowLotsCell1Element(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
    {
      // The cell id extends the row id, e.g. "trRowLots_2_0_tdCell1", so it is unique for each
      // phase and envelope pair.
      MVCViewTableCell tdCell1 = new MVCViewTableCell(null) { 
        Controller = this/* required */,
        Id = string.Format("trRowLots_{0}_{1}_tdCell1", rowIdxOpeningPhases, rowIdxEnvelopes)/* required */,
        ParentElement = parent/* required */
      };

      MVCViewGrid grdReplyAnalysisLotsGrid;
      tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      // The grid becomes the cell's only child, with the cell as its parent element.
      grdReplyAnalysisLotsGrid = this.InitializeReplyAnalysisLotsGridElement(tdCell1, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
      tdCell1.ChildElements.Add(grdReplyAnalysisLotsGrid);
      return tdCell1;
    }

    /// <summary>[Do not override this method]   Initializes Lots</summary>
    /// <param name="parent">Parent element</param>
    /// <param name="envelopesItem">Envelope row item</param>
    /// <param name="rowIdxEnvelopes">Index of envelope row</param>
    /// <param name="item">Opening phase row item</param>
    /// <param name="rowIdxOpeningPhases">Index of opening phase row</param>
    public virtual MVCViewGrid InitializeReplyAnalysisLotsGridElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
    {
      // One empty wrapper is shared by HelpText and Title, so the grid gets neither a help text
      // nor a title.
      StringValueWrapper emptyWrapper = new StringValueWrapper("");

      // ValueNode is a lambda, so the lots collection is read whenever the grid evaluates it, not
      // at construction. The id, e.g. "grdReplyAnalysisLotsGrid_2_0", is the prefix reused for
      // header ids, column ids and the node identifier name below.
      MVCViewGrid grdReplyAnalysisLotsGrid = new MVCViewGrid("BusinessLine.Tendering.ProcedureInboxEdit.grdReplyAnalysisLotsGrid@@") { 
        Controller = this/* required */,
        Id = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes)/* required */,
        ValueNode = () => envelopesItem.Value.ReplyAnalysisLots,
        ParentElement = parent/* required */,
        HelpText = emptyWrapper,
        Title = emptyWrapper,
        TableCssClass = "FenlalioGrid",
        IsSelectable = false
      };
      // Header ids append "_thLotName" to the grid id. The three header widths of 60%, 20% and 20%
      // add up to the full table, and ordering is turned off on each header.
      MVCViewGridHeaderColumn thLotName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureInboxEdit.tdLotName@@@") { 
        Id = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes) + "_thLotName",
        Text = new StringValueWrapper("Lots"),
        DisplayOrderBy = false,
        Width = new System.Web.UI.WebControls.Unit("60%")
      };
      grdReplyAnalysisLotsGrid.HeaderColumns.Add(thLotName);

      MVCViewGridHeaderColumn thLotIncludedInReply = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureInboxEdit.tdLotIncludedInReply@@@") { 
        Id = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes) + "_thLotIncludedInReply",
        Text = new StringValueWrapper("Included in Reply"),
        DisplayOrderBy = false,
        Width = new System.Web.UI.WebControls.Unit("20%")
      };
      grdReplyAnalysisLotsGrid.HeaderColumns.Add(thLotIncludedInReply);

      // The assessment state header is hidden when the opening phase is a negotiation. The
      // delegate reads IsNegotiation each time visibility is evaluated, so it follows the current
      // value.
      MVCViewGridHeaderColumn thLotState = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureInboxEdit.tdLotState@@@") { 
        Id = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes) + "_thLotState",
        Text = new StringValueWrapper("Assessment State"),
        IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.IsNegotiation.Value.Value),
        DisplayOrderBy = false,
        Width = new System.Web.UI.WebControls.Unit("20%")
      };
      grdReplyAnalysisLotsGrid.HeaderColumns.Add(thLotState);
      MVCViewGridRowCreator<LotModelValueNode> createRowForrdReplyAnalysisLotsGrid;
      // The delegate receives a lot's row index and its value node, and builds the grid row for
      // that lot.
      createRowForrdReplyAnalysisLotsGrid = new MVCViewGridRowCreator<LotModelValueNode>((rowIdxReplyAnalysisLotsGrid, replyAnalysisLotsGridItem) =>
      {
        // The row reuses the grid's own IsVisible value, so its visibility follows the grid's.
        MVCViewGridRow grdReplyAnalysisLotsGridRow = new MVCViewGridRow(grdReplyAnalysisLotsGrid, rowIdxReplyAnalysisLotsGrid, null) {
          Controller = this/* required */,
          IsVisible = grdReplyAnalysisLotsGrid.IsVisible
        };

        MVCViewGridColumn grdReplyAnalysisLotsGridRowColumn1;
        // Column ids append "td_thLotName" to the grid id, while HeaderId repeats the header's
        // exact id, which ties each cell to its header. The widths repeat the header widths so the
        // columns line up.
        grdReplyAnalysisLotsGridRowColumn1 = new MVCViewGridColumn(grdReplyAnalysisLotsGridRow, null) { 
          Id = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes) + "td_thLotName",
          HeaderId = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes) + "_thLotName",
          Width = new System.Web.UI.WebControls.Unit("60%")
        };
        grdReplyAnalysisLotsGridRow.Columns.Add(grdReplyAnalysisLotsGridRowColumn1);

        MVCViewSpan spnLotNameText;
        // The lot index is passed along with the envelope and phase indexes so the span id is
        // unique for each lot in each grid.
        spnLotNameText = this.InitializeLotNameTextElement(grdReplyAnalysisLotsGridRowColumn1, replyAnalysisLotsGridItem, rowIdxReplyAnalysisLotsGrid, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
        grdReplyAnalysisLotsGridRowColumn1.Elements.Add(spnLotNameText);

        MVCViewGridColumn grdReplyAnalysisLotsGridRowColumn2;
        grdReplyAnalysisLotsGridRowColumn2 = new MVCViewGridColumn(grdReplyAnalysisLotsGridRow, null) { 
          Id = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes) + "td_thLotIncludedInReply",
          HeaderId = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes) + "_thLotIncludedInReply",
          Width = new System.Web.UI.WebControls.Unit("20%")
        };
        grdReplyAnalysisLotsGridRow.Columns.Add(grdReplyAnalysisLotsGridRowColumn2);

        MVCViewSpan spnLotIncludedInReply;
        // The second column holds the included-in-reply span, built from the same lot item and the
        // same indexes.
        spnLotIncludedInReply = this.InitializeLotIncludedInReplySpanElement(grdReplyAnalysisLotsGridRowColumn2, replyAnalysisLotsGridItem, rowIdxReplyAnalysisLotsGrid, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
        grdReplyAnalysisLotsGridRowColumn2.Elements.Add(spnLotIncludedInReply);

        MVCViewGridColumn grdReplyAnalysisLotsGridRowColumn3;
        // This column uses the same negotiation condition as the state header, so the header and
        // the cells of the state column show or hide together.
        grdReplyAnalysisLotsGridRowColumn3 = new MVCViewGridColumn(grdReplyAnalysisLotsGridRow, null) { 
          Id = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes) + "td_thLotState",
          HeaderId = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes) + "_thLotState",
          Width = new System.Web.UI.WebControls.Unit("20%"),
          IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.IsNegotiation.Value.Value)
        };
        grdReplyAnalysisLotsGridRow.Columns.Add(grdReplyAnalysisLotsGridRowColumn3);

        MVCViewSelect slAssessmentStateId;
        // The assessment state select is built from the same lot item and indexes and placed in
        // the third column.
        slAssessmentStateId = this.InitializeAssessmentStateElement(grdReplyAnalysisLotsGridRowColumn3, replyAnalysisLotsGridItem, rowIdxReplyAnalysisLotsGrid, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
        grdReplyAnalysisLotsGridRowColumn3.Elements.Add(slAssessmentStateId);

        return grdReplyAnalysisLotsGridRow;
      });
      // Unlike ValueNode, the lots collection is read here at once and paired with the delegate to
      // produce the grid's rows.
      grdReplyAnalysisLotsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LotModelValueNode, LotModel>(envelopesItem.Value.ReplyAnalysisLots, createRowForrdReplyAnalysisLotsGrid);

      // The node identifier is attached only when the envelope has a value and its lots collection
      // exists and is enabled. Otherwise the collection's NodeId is left as it was.
      if(envelopesItem.HasValue && envelopesItem.Value.ReplyAnalysisLots != null &&  envelopesItem.Value.ReplyAnalysisLots.IsEnabled) {
        MVCViewElementNodeIdentifier grdReplyAnalysisLotsGridNodeIdentifier = new MVCViewElementNodeIdentifier(envelopesItem.Value.ReplyAnalysisLots);
        // The identifier's name equals the grid id, e.g. "grdReplyAnalysisLotsGrid_2_0", which
        // links the model node to this grid instance.
        grdReplyAnalysisLotsGridNodeIdentifier.Name = string.Format("grdReplyAnalysisLotsGrid_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
        envelopesItem.Value.ReplyAnalysisLots.NodeId = grdReplyAnalysisLotsGridNodeIdentifier;
      }

      return grdReplyAnalysisLotsGrid;
    }

    /// <summary>[Do not override this method]   Initializes the lot name text</summary>
    /// <param name="lotNameColumn">Parent column</param>
    /// <param name="replyAnalysisLotsGridItem">Lot row item</param>
    /// <param name="rowIdxReplyAnalysisLotsGrid">Index of lot row</param>
    /// <param name="envelopesItem">Envelope row item</param>
    /// <param name="rowIdxEnvelopes">Index of envelope row</param>
    /// <param name="item">Opening phase row item</param>
    /// <param name="rowIdxOpeningPhases">Index of opening phase row</param>
    public virtual MVCViewSpan InitializeLotNameTextElement(MVCViewElement lotNameColumn, LotModelValueNode replyAnalysisLotsGridItem, int rowIdxReplyAnalysisLotsGrid, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
    {
      // The span id carries three indexes: phase 2, envelope 0 and lot 3 give
      // "spnLotNameText_2_0_3".
      MVCViewSpan spnLotNameText = new MVCViewSpan(null) { 
        Controller = this/* required */,
        Id = string.Format("spnLotNameText_{0}_{1}_{2}", rowIdxOpeningPhases, rowIdxEnvelopes, rowIdxReplyAnalysisLotsGrid)/* required */,
        ParentElement = lotNameColumn/* required */
      };
      // The text is put together from four parts in order: the literal "Lot ", the lot number, " -
      // " and the lot name. For example, lot number 4 named "Roads" gives "Lot 4 - Roads".
      spnLotNameText.Text = new StringBuilderValueWrapper {
        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Lot "), replyAnalysisLotsGridItem.Value.LotNumber, new StringValueWrapper(" - "), replyAnalysisLotsGridItem.Value.Name })
      };
      // This branch runs only when the text is a format wrapper. In that case each of its values
      // is collected, in order, for a data attribute.
      if(spnLotNameText.Text is StringFormatValueWrapper) {
        List<object> sentenceValuesForspnLotNameText = new List<object>();
        StringFormatValueWrapper stringFormatspnLotNameText = spnLotNameText.Text as StringFormatValueWrapper;
        foreach(IValueWrapper<string> valueForStringFormatspnLotNameText in stringFormatspnLotNameText.Values) {
          // Each entry gets an empty key, and a value that has none becomes an empty string, so
          // every position in the list is kept.
          sentenceValuesForspnLotNameText.Add(new { key = string.Empty, value = valueForStringFormatspnLotNameText.HasValue ? valueForStringFormatspnLotNameText.Value : string.Empty });
        }
        // The collected list is serialized into the data-sentencevalues attribute of the span.
        spnLotNameText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesForspnLotNameText);
      }

      return spnLotNameText;
    }
  }
}
