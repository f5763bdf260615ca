/*
 * Builds, on first call only, part of the opportunity detail page's view element tree: an
 * error-message cell with its span inside the evaluation fieldset, and the public-messages row
 * with its nested fieldset, tables, rows and cells down to the cell that holds the public-messages
 * grid. Every initializer returns at once when its backing field is already set. Otherwise it
 * creates the element, sets Controller, Id and ParentElement, stores the element in its field,
 * creates an empty child collection, calls the child's initializer and adds the child's field to
 * that collection. A parent's field must be assigned before its child's initializer runs, because
 * the child copies that field into ParentElement. Visibility and text come from the Model, partly
 * through delegates that run whenever they are read.
 */
using System;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
  {
    /// <summary>
    /// Initializes element: fdsEvaluationFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRowEvaluationCriteria_tdCellErrorMessage, specified in context of: fdsEvaluationFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRowEvaluationCriteria, parent element: fdsEvaluationFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRowEvaluationCriteria.
    /// </summary>
    public virtual void InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaCellErrorMessageElement()
    {
      // The null check makes repeated calls return without doing anything, so the first call
      // decides the cell and its children for the controller's lifetime.
      if (this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellErrorMessage == null)
      {
        // The local alias points to the same instance as this, so writing through controller sets
        // the same backing field.
        OpportunityDetailControllerGenerated controller = this;
        MVCViewTableCell tdCell;
        tdCell = new MVCViewTableCell();
        tdCell.Controller = this;
        tdCell.Id = "fdsEvaluationFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRowEvaluationCriteria_tdCellErrorMessage";
        // The delegate runs each time visibility is read, not now. The cell shows only when there
        // is no evaluation HTML URL and the notice's external-storage flag is present and true.
        // For example, URL null and flag true gives true, URL set gives false, and flag absent
        // gives false. The HasValue test comes first, and && stops there, so the inner Value is
        // read only when it exists.
        tdCell.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((System.Func<bool?>) (() =>
        {
          return (bool?)(base.Model.EvaluationHtmlUrl.Value == null && base.Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && base.Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value);
        }));
        // If the evaluation-criteria row has not been initialized yet, this stores null as the
        // parent. A later call never corrects it, because the guard above skips the whole body.
        tdCell.ParentElement = (MVCViewElement) this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteria;
        // The cell is stored in its field before the span is initialized. The span reads this
        // field to set its own ParentElement.
        controller._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellErrorMessage = tdCell;
        // The collection must exist before the Add below. It is replaced only on the first call,
        // because of the guard.
        this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellErrorMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // If the span was built earlier by a direct call, this returns without changing it. Its
        // ParentElement then keeps whatever value this cell's field had at that time.
        this.InitializeEvaluationHTMLErrorMessageElement();
        // The span is this cell's only child.
        this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellErrorMessage.ChildElements.Add((MVCViewElement) this._spnEvaluationHTMLErrorMessage);
      }
    }

    /// <summary>
    /// Initializes element: spnEvaluationHTMLErrorMessage, specified in context of: spnEvaluationHTMLErrorMessage.
    /// </summary>
    public virtual void InitializeEvaluationHTMLErrorMessageElement()
    {
      // This guard gives the same one-time build as the other initializers, so the span's Text and
      // NodeId are set only once.
      if (this._spnEvaluationHTMLErrorMessage == null)
      {
        OpportunityDetailControllerGenerated controller = this;
        MVCViewSpan span;
        span = new MVCViewSpan();
        span.Controller = this;
        span.Id = "spnEvaluationHTMLErrorMessage";
        // ValueNode returns the model's error-message node at the time it is read, not a copy
        // taken now.
        span.ValueNode = (System.Func<INode>) (() => (INode) base.Model.ContentErrorMessage);
        span.ParentElement = (MVCViewElement) this._fdsEvaluationFieldsetTblDetailsTrRowTdCellTblContainerTableTrRowEvaluationCriteriaTdCellErrorMessage;
        controller._spnEvaluationHTMLErrorMessage = span;
        // When the node has a value, Text is the node itself, read as a string wrapper. Otherwise
        // Text is null, and the format branch below is skipped.
        this._spnEvaluationHTMLErrorMessage.Text = (IValueWrapper<string>) (base.Model.ContentErrorMessage.HasValue ? (object) base.Model.ContentErrorMessage : null);
        // This branch runs only when Text is a format wrapper. It serializes one entry per format
        // value into the data-sentencevalues HTML attribute. Each entry has an empty parameter
        // code, and a value that falls back to an empty string when missing. For example, values
        // "A" and an absent one give two entries with "A" and "".
        if (this._spnEvaluationHTMLErrorMessage.Text is StringFormatValueWrapper)
        {
          List<object> objectList = new List<object>();
          StringFormatValueWrapper formatValueWrapper = this._spnEvaluationHTMLErrorMessage.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> expression in formatValueWrapper.Values)
            objectList.Add((object) new
            {
              sentenceParameterCode = string.Empty,
              sentenceFormatValue = expression.HasValue ? expression.Value : string.Empty
            });
          this._spnEvaluationHTMLErrorMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
        }
        // A null or disabled node returns here, after the span has already been stored. The span
        // still renders but gets no node identifier.
        if (object.ReferenceEquals((object) base.Model.ContentErrorMessage, (object) null) || !base.Model.ContentErrorMessage.IsEnabled)
          return;
        // The identifier wraps the model node and is named after the span's Id. Storing it on the
        // node lets the node be traced back to this span.
        MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier((INode) base.Model.ContentErrorMessage);
        identifier.Name = "spnEvaluationHTMLErrorMessage";
        base.Model.ContentErrorMessage.NodeId = (INodeIdentifier) identifier;
      }
    }

    /// <summary>
    /// Initializes element: tblContainer_trRowContent_tdCell1_tblTableContent_trRowPublicMessages, specified in context of: tblContainer_trRowContent_tdCell1_tblTableContent_trRowPublicMessages, parent element: tblContainer_trRowContent_tdCell1_tblTableContent_trRowPublicMessages.
    /// </summary>
    public virtual void InitializeContainerRowContentCell1TableContentRowPublicMessagesElement()
    {
      // This guard gives the same one-time build of the public-messages row and its cell.
      if (this._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessages == null)
      {
        OpportunityDetailControllerGenerated controller = this;
        MVCViewTableRow tableRow;
        tableRow = new MVCViewTableRow();
        tableRow.Controller = this;
        tableRow.Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowPublicMessages";
        // Visibility is re-read from DisplayPublicMessages on each evaluation by unwrapping both
        // nested Value levels. The row and everything under it follow this flag.
        tableRow.IsVisible = (IValueWrapper<bool?>) new DelegateValueWrapper<bool?>((System.Func<bool?>) (() => (bool?) base.Model.DisplayPublicMessages.Value.Value));
        // The parent is the content table's field, which must already be set for this row to be
        // linked to it.
        tableRow.ParentElement = (MVCViewElement) this._tblContainerTrRowContentTdCell1TblTableContent;
        // The row is stored before its cell is built, because the cell reads this field as its
        // parent.
        controller._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessages = tableRow;
        // Rows keep their children in Cells rather than ChildElements, so the cell goes into this
        // collection.
        this._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessages.Cells = new MVCViewTableCellCollection();
        this.InitializeContainerRowContentCell1TableContentRowPublicMessagesCell1Element();
        this._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessages.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessagesTdCell1);
      }
    }

    /// <summary>
    /// Initializes element: tblContainer_trRowContent_tdCell1_tblTableContent_trRowPublicMessages_tdCell1, specified in context of: tblContainer_trRowContent_tdCell1_tblTableContent_trRowPublicMessages_tdCell1, parent element: tblContainer_trRowContent_tdCell1_tblTableContent_trRowPublicMessages.
    /// </summary>
    public virtual void InitializeContainerRowContentCell1TableContentRowPublicMessagesCell1Element()
    {
      if (this._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessagesTdCell1 == null)
      {
        OpportunityDetailControllerGenerated controller = this;
        MVCViewTableCell tdCell;
        tdCell = new MVCViewTableCell();
        tdCell.Controller = this;
        tdCell.Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowPublicMessages_tdCell1";
        // The parent is the row field that was assigned just before this initializer was called.
        tdCell.ParentElement = (MVCViewElement) this._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessages;
        controller._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessagesTdCell1 = tdCell;
        this._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessagesTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The fieldset is built next, and it in turn builds the rest of the nested tree beneath
        // it.
        this.InitializePublicMessagesFieldsetElement();
        this._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessagesTdCell1.ChildElements.Add((MVCViewElement) this._fdsPublicMessagesFieldset);
      }
    }

    /// <summary>
    /// Initializes element: fdsPublicMessagesFieldset, specified in context of: fdsPublicMessagesFieldset, parent element: tblContainer_trRowContent_tdCell1_tblTableContent_trRowPublicMessages_tdCell1.
    /// </summary>
    public virtual void InitializePublicMessagesFieldsetElement()
    {
      // This guard gives the same one-time build, so the text wrapper below is created once per
      // controller.
      if (this._fdsPublicMessagesFieldset == null)
      {
        // One wrapper instance is shared by HelpText, Title and Legend, so all three show the same
        // fixed text.
        StringValueWrapper stringValueWrapper = new StringValueWrapper("Public Messages");
        // The key string is passed to the constructor as given. SentenceCode below uses the same
        // key with a help-text suffix.
        this._fdsPublicMessagesFieldset = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsPublicMessagesFieldset");
        this._fdsPublicMessagesFieldset.Controller = this;
        this._fdsPublicMessagesFieldset.Id = "fdsPublicMessagesFieldset";
        // This reads the cell field that the cell's initializer stored before calling here.
        this._fdsPublicMessagesFieldset.ParentElement = (MVCViewElement) this._tblContainerTrRowContentTdCell1TblTableContentTrRowPublicMessagesTdCell1;
        this._fdsPublicMessagesFieldset.HelpText = (IValueWrapper<string>) stringValueWrapper;
        this._fdsPublicMessagesFieldset.Title = (IValueWrapper<string>) stringValueWrapper;
        this._fdsPublicMessagesFieldset.Legend = (IValueWrapper<string>) stringValueWrapper;
        this._fdsPublicMessagesFieldset.SentenceCode = "Community.Tendering.OpportunityDetail.fdsPublicMessagesFieldset.ScreenElementHelpText";
        // The fieldset holds exactly one child, the details table added below.
        this._fdsPublicMessagesFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializePublicMessagesFieldsetDetailsElement();
        this._fdsPublicMessagesFieldset.ChildElements.Add((MVCViewElement) this._fdsPublicMessagesFieldsetTblDetails);
      }
    }

    /// <summary>
    /// Initializes element: fdsPublicMessagesFieldset_tblDetails, specified in context of: fdsPublicMessagesFieldset_tblDetails, parent element: fdsPublicMessagesFieldset.
    /// </summary>
    public virtual void InitializePublicMessagesFieldsetDetailsElement()
    {
      if (this._fdsPublicMessagesFieldsetTblDetails == null)
      {
        // From here down, elements are assigned straight to their fields instead of through a
        // local. The field is still set before the child initializer runs, so parent links behave
        // the same way.
        this._fdsPublicMessagesFieldsetTblDetails = new MVCViewTable();
        this._fdsPublicMessagesFieldsetTblDetails.Controller = this;
        this._fdsPublicMessagesFieldsetTblDetails.Id = "fdsPublicMessagesFieldset_tblDetails";
        // The table gets the Form CSS class, and the nested cell and table below get their own
        // classes. Each class is emitted exactly as written.
        this._fdsPublicMessagesFieldsetTblDetails.CssClass = "Form";
        this._fdsPublicMessagesFieldsetTblDetails.ParentElement = (MVCViewElement) this._fdsPublicMessagesFieldset;
        this._fdsPublicMessagesFieldsetTblDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The details table contains a single row, which is built and then added below.
        this.InitializePublicMessagesFieldsetDetailsRowElement();
        this._fdsPublicMessagesFieldsetTblDetails.ChildElements.Add((MVCViewElement) this._fdsPublicMessagesFieldsetTblDetailsTrRow);
      }
    }

    /// <summary>
    /// Initializes element: fdsPublicMessagesFieldset_tblDetails_trRow, specified in context of: fdsPublicMessagesFieldset_tblDetails_trRow, parent element: fdsPublicMessagesFieldset_tblDetails.
    /// </summary>
    public virtual void InitializePublicMessagesFieldsetDetailsRowElement()
    {
      if (this._fdsPublicMessagesFieldsetTblDetailsTrRow == null)
      {
        this._fdsPublicMessagesFieldsetTblDetailsTrRow = new MVCViewTableRow();
        this._fdsPublicMessagesFieldsetTblDetailsTrRow.Controller = this;
        this._fdsPublicMessagesFieldsetTblDetailsTrRow.Id = "fdsPublicMessagesFieldset_tblDetails_trRow";
        this._fdsPublicMessagesFieldsetTblDetailsTrRow.ParentElement = (MVCViewElement) this._fdsPublicMessagesFieldsetTblDetails;
        // Cells must exist before the Add two lines down.
        this._fdsPublicMessagesFieldsetTblDetailsTrRow.Cells = new MVCViewTableCellCollection();
        this.InitializePublicMessagesFieldsetDetailsRowCellElement();
        this._fdsPublicMessagesFieldsetTblDetailsTrRow.Cells.Add(this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCell);
      }
    }

    /// <summary>
    /// Initializes element: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell, specified in context of: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell, parent element: fdsPublicMessagesFieldset_tblDetails_trRow.
    /// </summary>
    public virtual void InitializePublicMessagesFieldsetDetailsRowCellElement()
    {
      if (this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCell == null)
      {
        // This cell is the single cell of the details row and holds the inner container table.
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCell = new MVCViewTableCell();
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCell.Controller = this;
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCell.Id = "fdsPublicMessagesFieldset_tblDetails_trRow_tdCell";
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCell.CssClass = "DivisionInformationContentItem";
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCell.ParentElement = (MVCViewElement) this._fdsPublicMessagesFieldsetTblDetailsTrRow;
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Building the container table here continues the chain one level deeper before this
        // cell's Add runs.
        this.InitializePublicMessagesFieldsetDetailsRowCellContainerTableElement();
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCell.ChildElements.Add((MVCViewElement) this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTable);
      }
    }

    /// <summary>
    /// Initializes element: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable, specified in context of: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable, parent element: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell.
    /// </summary>
    public virtual void InitializePublicMessagesFieldsetDetailsRowCellContainerTableElement()
    {
      if (this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTable == null)
      {
        // The container table is one more nesting level, and its only child is the first row.
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTable = new MVCViewTable();
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTable.Controller = this;
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTable.Id = "fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable";
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTable.CssClass = "DivisionInformationContent";
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTable.ParentElement = (MVCViewElement) this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCell;
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // If the row was initialized earlier on its own, its parent link was taken at that time,
        // and it is added here unchanged.
        this.InitializePublicMessagesFieldsetDetailsRowCellContainerTableRow1Element();
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTable.ChildElements.Add((MVCViewElement) this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1);
      }
    }

    /// <summary>
    /// Initializes element: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1, specified in context of: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1, parent element: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable.
    /// </summary>
    public virtual void InitializePublicMessagesFieldsetDetailsRowCellContainerTableRow1Element()
    {
      if (this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1 == null)
      {
        // This row holds one cell, which is the last level before the grid.
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1 = new MVCViewTableRow();
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1.Controller = this;
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1.Id = "fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1";
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1.ParentElement = (MVCViewElement) this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTable;
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
        this.InitializePublicMessagesFieldsetDetailsRowCellContainerTableRow1Cell1Element();
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1.Cells.Add(this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCell1);
      }
    }

    /// <summary>
    /// Initializes element: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1_tdCell1, specified in context of: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1_tdCell1, parent element: fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1.
    /// </summary>
    public virtual void InitializePublicMessagesFieldsetDetailsRowCellContainerTableRow1Cell1Element()
    {
      if (this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCell1 == null)
      {
        // This innermost cell carries the QuestionsInformationItem class and wraps the
        // public-messages grid.
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCell1.Controller = this;
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCell1.Id = "fdsPublicMessagesFieldset_tblDetails_trRow_tdCell_tblContainerTable_trRow1_tdCell1";
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCell1.CssClass = "QuestionsInformationItem";
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCell1.ParentElement = (MVCViewElement) this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1;
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The grid initializer runs after this cell's field is assigned, so the grid can use this
        // cell as its parent.
        this.InitializePublicMessagesGridBeforeInterestElement();
        // The grid's field is added as this cell's only child. If that field is still null after
        // the call, a null entry is added.
        this._fdsPublicMessagesFieldsetTblDetailsTrRowTdCellTblContainerTableTrRow1TdCell1.ChildElements.Add((MVCViewElement) this._grdPublicMessagesGridBeforeInterest);
      }
    }
  }
}
