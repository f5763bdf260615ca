/*
 * Builds the award page's attachments grid and an action row of the attachments table as view
 * elements bound to the model's Attachments collection. InitializeAwardAttachmentsElement creates
 * the grid once. It adds a paginator when attachments exist, defines four header columns (select
 * checkbox, file name, description, detail) and installs a row creator that builds one row per
 * attachment node. That row creator calls the three per-row initializers below to fill columns 1
 * to 3. The download link posts back to this controller by Ajax GET, while the detail link opens a
 * document popup whose callback refreshes the page's internal documents.
 */
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using System;
using System.IO;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// AwardEdit Controller Generated
  /// </summary>
  public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
  {
    /// <summary>
    /// Creates the view element.
    /// </summary>
    public virtual void InitializeAwardAttachmentsElement()
    {
      // Lazy guard: the grid is built only on the first call per controller instance. Later calls
      // return at once, so model changes made after that first call are not re-applied to columns
      // or paginators here.
      if (this._grdAwardAttachments == null)
      {
        // One empty wrapper instance is shared by the grid's HelpText and Title.
        StringValueWrapper stringValueWrapper = new StringValueWrapper("");
        AwardEditControllerGenerated p = this;
        ((p._grdAwardAttachments = new MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdAwardAttachments"))).To(t =>
        {
          t.Controller = this;
          t.Id = "grdAwardAttachments";
          // ValueNode is a delegate, so the grid reads Model.Attachments each time it evaluates it
          // rather than keeping the node found at this moment.
          t.ValueNode = () => this.Model.Attachments;
          // The parent cell field is read as it stands when this lambda runs; if that cell has not
          // been initialized yet, the grid's parent is null.
          t.ParentElement = this._tblAwardAttachmentsTableTrAwardAttachmentsListRowTdAwardAttachmentsListCell;
          t.HelpText = stringValueWrapper;
          t.Title = stringValueWrapper;
          t.TableCssClass = "FenlalioGrid";
          t.IsSelectable = true;
          t.IsMultiSelection = true;
        });
        // A paginator is attached only when the collection has a value, so an empty model leaves
        // the grid with no active paginator. The paginator is seeded with the current child count
        // and the has-more flag; the page size parses to 5.
        if (this.Model.Attachments.Value != null)
        {
          MVCViewGradualBindPaginatorGrid mvcViewGradualBindPaginatorGrid =
              new MVCViewGradualBindPaginatorGrid(this.Model.Attachments.Value.ChildNodesCount,
              this.Model.Attachments.Value.HasMoreChildNodes,
              this._grdAwardAttachments)
          {
            PageSize = int.Parse("5")
          };
          // The same paginator is both registered in the list and made the active one.
          this._grdAwardAttachments.Paginators.Add(mvcViewGradualBindPaginatorGrid);
          this._grdAwardAttachments.ActivePaginator = mvcViewGradualBindPaginatorGrid;
        }
        // Header column order fixes the row column indexes used by the row creator: 0 is the
        // checkbox, 1 the file name, 2 the description, 3 the detail link. Inserting or reordering
        // headers shifts those indexes.
        MVCViewGridHeaderColumn cnt1 = new MVCViewGridHeaderColumn("checkHeaderColumn");
        (cnt1).To(t =>
        {
          t.Id = "grdAwardAttachments_thCheck";
          t.Text = (IValueWrapper<string>)new StringValueWrapper(string.Empty);
          t.DisplayOrderBy = false;
          t.Width = new System.Web.UI.WebControls.Unit("5%");
          // The header is added to the grid before its checkbox is built, and the checkbox is then
          // attached to this same header object.
          this._grdAwardAttachments.HeaderColumns.Add(t);
          (new MVCViewCheckBox(null)).To(c =>
          {
            c.Id = "grdAwardAttachments_chkCheck";
            c.IsVisible = new BooleanValueWrapper(true);
            c.Name = @"grdAwardAttachments";
            c.IsChecked = false;
            c.InsideColumnHeader = true;
            // The header checkbox carries select-all and shares the grid's name; together with
            // IsMultiSelection this lets several rows be chosen at once.
            c.HasSelectAll = true;
            t.CheckBox = c;
          });
        });
        (new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdAwardAttachmentsItemNameCol@")).To(t =>
        {
          t.Id = "grdAwardAttachments_thAwardAttachmentsItemNameCol";
          t.Text = (IValueWrapper<string>)new StringValueWrapper("File Name");
          t.DisplayOrderBy = false;
          t.Width = new System.Web.UI.WebControls.Unit("30%");
          this._grdAwardAttachments.HeaderColumns.Add(t);
        });
        (new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdAwardAttachmentItemDescriptionCol@")).To(t =>
        {
          t.Id = "grdAwardAttachments_thAwardAttachmentItemDescriptionCol";
          t.Text = (IValueWrapper<string>)new StringValueWrapper("Description");
          t.DisplayOrderBy = false;
          // This is the only header with no width set; the other three declare 5%, 30% and 5%, 40%
          // in total.
          this._grdAwardAttachments.HeaderColumns.Add(t);
        });
        (new MVCViewGridHeaderColumn(null)).To(t =>
        {
          t.Id = "grdAwardAttachments_thDetailCol";
          t.Text = (IValueWrapper<string>)new StringValueWrapper("");
          t.DisplayOrderBy = false;
          t.Width = new System.Web.UI.WebControls.Unit("5%");
          this._grdAwardAttachments.HeaderColumns.Add(t);
        });
        // For each attachment node and its row index, the creator makes a row tied to the grid and
        // adds one empty column per header, copying that header's Id. It then puts the download
        // link in column 1, the description label in column 2 and the detail link in column 3.
        // Column 0 gets no element from this creator.
        MVCViewGridRowCreator<DocumentModelValueNode> mvcViewGridRowCreator = new MVCViewGridRowCreator<DocumentModelValueNode>((int rowIdxAwardAttachments, DocumentModelValueNode generated) => { var row = new MVCViewGridRow(this._grdAwardAttachments, rowIdxAwardAttachments) { Controller = this }; foreach (var headerColumn in this._grdAwardAttachments.HeaderColumns) row.Columns.Add(new MVCViewGridColumn(row) { HeaderId = headerColumn.Id }); ((MVCViewGridColumn)row.Columns[1]).Elements.Add(this.InitializeDownloadAwardAttachmentLnkElement(row.Columns[1], generated, rowIdxAwardAttachments)); ((MVCViewGridColumn)row.Columns[2]).Elements.Add(this.InitializeAwardAttachmentItemDescriptionlblElement(row.Columns[2], generated, rowIdxAwardAttachments)); ((MVCViewGridColumn)row.Columns[3]).Elements.Add(this.InitializeAwardAttachmentDetailsElement(row.Columns[3], generated, rowIdxAwardAttachments)); return row; });
        // Wraps the per-row delegate in a rows creator over the Attachments collection node, so
        // rows come from that node's DocumentModelValueNode children.
        this._grdAwardAttachments.RowCreator = (IMVCViewGridRowsCreator)new MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(this.Model.Attachments, mvcViewGridRowCreator);
        // A node identifier named after the grid is attached only when Attachments is non-null and
        // enabled; otherwise the node's NodeId is left unchanged.
        if (!object.ReferenceEquals(this.Model.Attachments, null) && this.Model.Attachments.IsEnabled)
        {
          MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)this.Model.Attachments);
          viewElementNodeIdentifier.Name = @"grdAwardAttachments";
          this.Model.Attachments.NodeId = (INodeIdentifier)viewElementNodeIdentifier;
        }
        // Registers the finished grid under the key "AwardAttachments".
        this.AddViewElementInstance("AwardAttachments", (IMVCViewElement)this._grdAwardAttachments);
      }
    }
    /// <summary>
    /// Creates the view element.
    /// </summary>
    public virtual MVCViewLink InitializeDownloadAwardAttachmentLnkElement(MVCViewElement awardAttachmentsItemNameColColumn, DocumentModelValueNode item, int rowIdxAwardAttachments)
    {
      // A new link is created on every call, one per row; nothing here is cached.
      MVCViewLink mvcViewLink = new MVCViewLink(null);
      MVCViewLink cnt1 = mvcViewLink;
      List<object> list;
      cnt1.Controller = this;
      // The row index suffix keeps ids unique across rows, for example row 3 gives
      // "lnkDownloadAwardAttachmentLnk_3".
      cnt1.Id = string.Format("lnkDownloadAwardAttachmentLnk_{0}", (object)rowIdxAwardAttachments);
      cnt1.ParentElement = awardAttachmentsItemNameColColumn;
      // The link text is the attachment's own Name wrapper, read through item.Value.
      cnt1.Text = (IValueWrapper<string>)item.Value.Name;
      cnt1.OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => false);
      // When the text is a format wrapper, each of its values becomes an entry with an empty Key,
      // a missing value becomes an empty string, and the list is stored in the data-sentencevalues
      // attribute. Two values, "a" and an unset one, give entries with values "a" and "".
      if (cnt1.Text is StringFormatValueWrapper)
      {
        list = new List<object>();
        StringFormatValueWrapper formatValueWrapper = cnt1.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> v in formatValueWrapper.Values)
          list.Add((object)new
          {
            Key = string.Empty,
            Value = v.HasValue ? v.Value : string.Empty
          });
        cnt1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
      }
      // Clicking sends an Ajax GET to DownloadAwardAttachment in AREA_NAME with one "id" argument
      // taken from the attachment's Id, and blocks the form while it runs.
      cnt1.OnClick.To(t => t.Add(new MVCViewElementCallActionTrigger
      {
        AreaName = AREA_NAME,
        ControllerName = "AwardEdit",
        ActionName = "DownloadAwardAttachment",
        UseAjax = true,
        BlockForm = true,
        Method = System.Web.Mvc.HttpVerbs.Get,
        Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>)new MVCViewArgument[1]
          {
              new MVCViewArgument()
              {
                  Name = "id",
                  Value = (IMVCViewArgumentValue) item.Value.Id
              }
          })
      }));
      // Hands the link, with its click trigger already set, to GetServiceActionConfiguration under
      // the action name "AwardEdit.DownloadAwardAttachment".
      this.GetServiceActionConfiguration((IList<string>)new string[1]
      {
          "AwardEdit.DownloadAwardAttachment"
      }, (MVCViewElement)cnt1);
      return cnt1;
    }
    /// <summary>
    /// Creates the view element.
    /// </summary>
    public virtual MVCViewLabel InitializeAwardAttachmentItemDescriptionlblElement(MVCViewElement awardAttachmentItemDescriptionColColumn, DocumentModelValueNode item, int rowIdxAwardAttachments)
    {
      MVCViewLabel mvcViewLabel = new MVCViewLabel(null);
      MVCViewLabel cnt1 = mvcViewLabel;
      List<object> list;
      cnt1.Controller = this;
      // The row index suffix keeps label ids unique per row, as with the download link.
      cnt1.Id = string.Format("lblAwardAttachmentItemDescriptionlbl_{0}", (object)rowIdxAwardAttachments);
      cnt1.ParentElement = awardAttachmentItemDescriptionColColumn;
      // The label text is the description only when both the node and its description have values;
      // otherwise it is null, and the format-wrapper branch below is skipped.
      cnt1.Text = (IValueWrapper<string>)(item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
      if (cnt1.Text is StringFormatValueWrapper)
      {
        list = new List<object>();
        StringFormatValueWrapper formatValueWrapper = cnt1.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> v in formatValueWrapper.Values)
          list.Add((object)new
          {
            Key = string.Empty,
            Value = v.HasValue ? v.Value : string.Empty
          });
        cnt1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
      }
      return cnt1;
    }
    /// <summary>
    /// Creates the view element.
    /// </summary>
    public virtual MVCViewLink InitializeAwardAttachmentDetailsElement(MVCViewElement detailColColumn, DocumentModelValueNode item, int rowIdxAwardAttachments)
    {
      // A single "Detail" wrapper serves as the link's HelpText, Title and Text.
      StringValueWrapper stringValueWrapper = new StringValueWrapper("Detail");
      MVCViewLink mvcViewLink = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkAwardAttachmentDetails@");
      MVCViewLink cnt1 = mvcViewLink;
      List<object> list;
      cnt1.Controller = this;
      cnt1.Id = string.Format("lnkAwardAttachmentDetails_{0}", (object)rowIdxAwardAttachments);
      cnt1.ParentElement = detailColColumn;
      cnt1.HelpText = (IValueWrapper<string>)stringValueWrapper;
      cnt1.Title = (IValueWrapper<string>)stringValueWrapper;
      cnt1.Text = (IValueWrapper<string>)stringValueWrapper;
      cnt1.OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => false);
      if (cnt1.Text is StringFormatValueWrapper)
      {
        list = new List<object>();
        StringFormatValueWrapper formatValueWrapper = cnt1.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> v in formatValueWrapper.Values)
          list.Add((object)new
          {
            Key = string.Empty,
            Value = v.HasValue ? v.Value : string.Empty
          });
        cnt1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
      }
      // Clicking opens DocumentDisplay/Index in the Documents area as a 750 by 550 popup that
      // scrolls and resizes, passing the attachment Id as "id". The callback URL is built from the
      // model key and targets Tendering/AwardEdit/RefreshInternalDocuments.
      cnt1.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
      {
        AreaName = "Documents",
        ControllerName = "DocumentDisplay",
        ActionName = "Index",
        PopupWidth = 750,
        PopupHeight = new int?(550),
        ShowScrollBars = new bool?(true),
        PopupResizable = new bool?(true),
        Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>)new MVCViewArgument[1]
        {
          new MVCViewArgument()
          {
            Name = "id",
            Value = (IMVCViewArgumentValue) item.Value.Id
          }
        }),
        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "AwardEdit", "RefreshInternalDocuments", false)
      });
      // Applies the service action configuration for "DocumentDisplay.Index" to the detail link
      // after its trigger has been added.
      this.GetServiceActionConfiguration((IList<string>)new string[1]
      {
        "DocumentDisplay.Index"
      }, (MVCViewElement)cnt1);
      return cnt1;
    }
    /// <summary>
    /// Creates the view element.
    /// </summary>
    public virtual void InitializeAwardAttachmentsTableContractAttachmentsActionsRowElement()
    {
      // Same lazy pattern: the actions row is created once, as a child of the attachments table
      // field read at this moment.
      if (this._tblAwardAttachmentsTableTrContractAttachmentsActionsRow == null)
      {
        this._tblAwardAttachmentsTableTrContractAttachmentsActionsRow = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "tblAwardAttachmentsTable_trContractAttachmentsActionsRow",
          ParentElement = (MVCViewElement)this._tblAwardAttachmentsTable
        };
        // The cell collection has to exist before the add below, and the cell initializer runs
        // first so that the cell field is set when it is added; swapping these lines would add a
        // null or stale cell.
        this._tblAwardAttachmentsTableTrContractAttachmentsActionsRow.Cells = new MVCViewTableCellCollection();
        this.InitializeAwardAttachmentsTableContractAttachmentsActionsRowContractAttachmentsActionsCellElement();
        this._tblAwardAttachmentsTableTrContractAttachmentsActionsRow.Cells.Add(this._tblAwardAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell);
        // Registers the row under "AwardAttachmentsTableContractAttachmentsActionsRow" only after
        // its cell is in place.
        this.AddViewElementInstance("AwardAttachmentsTableContractAttachmentsActionsRow", (IMVCViewElement)this._tblAwardAttachmentsTableTrContractAttachmentsActionsRow);
      }
    }
  }
}
