/*
 * Builds view elements for a contract modification page in two ways. Row-scoped builders take a
 * parent, a model item and a row index and return new cells, an image and a span on every call,
 * with ids that carry the row index. Singleton builders fill controller fields once, guarded by
 * null checks, in the chain table, then row, then two cells, then a label and a repeater of string
 * log entries. Each child's ParentElement is read from the field of the builder above it, so the
 * chain should be entered from the table method, where every parent already exists. The repeater
 * builds one item per log entry through a creator delegate that calls the value-span and break
 * builders.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;

using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.MVC.Client;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{        
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationViewModel>
    {
          
      #region Child Elements
    
            
            
            
      
      
      
      
      
      
      
      #endregion      
        
      #region Child Element Initialization        
      /// <summary>
      /// Returns a new first cell for one removed-item row, holding the cross image; the item and
      /// row index are only passed down to the image builder.
      /// </summary>
      public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeModificationDetailRemovedBusinessItemRemovedBusinessItemRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
      {
                // Nothing is cached, so each call yields a new cell, and the caller must add it to
                // the row itself.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __tdCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                __tdCell.Controller = this;
                // The row index makes the id unique per row, for example row 2 gives
                // "rptModificationDetail_rpteRemovedBusinessItem_trRemovedBusinessItemRow_2_tdCell1".
                __tdCell.Id = string.Format("rptModificationDetail_rpteRemovedBusinessItem_trRemovedBusinessItemRow_{0}_tdCell1", rowIdxModificationDetail);
                __tdCell.ParentElement = parent;
                // The child collection must exist before the image is added below.
                __tdCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
              
                      // The cell is passed in as the image's parent, so the image's ParentElement
                      // points at this cell.
                      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage __imgImgRemovedBusinessItem = InitializeModificationDetailRemovedBusinessItemRemovedBusinessItemRowCell1ImgRemovedBusinessItemElement(__tdCell, item, rowIdxModificationDetail);
                      __tdCell.ChildElements.Add(__imgImgRemovedBusinessItem);
              return __tdCell;
      }
      
      /// <summary>
      /// Returns a new image element for the first cell of a removed-item row; its source is a
      /// fixed content path, so every row shows the same icon.
      /// </summary>
      public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeModificationDetailRemovedBusinessItemRemovedBusinessItemRowCell1ImgRemovedBusinessItemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
      {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage __element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
                __element.Controller = this;
                // The id extends the parent cell's id with an image suffix, so for row 2 it ends
                // in "_2_tdCell1_imgImgRemovedBusinessItem".
                __element.Id = string.Format("rptModificationDetail_rpteRemovedBusinessItem_trRemovedBusinessItemRow_{0}_tdCell1_imgImgRemovedBusinessItem", rowIdxModificationDetail);
                __element.ParentElement = parent;
                // The relative path goes through GenerateContentUrl, and the resulting URL string
                // is wrapped as a constant value for the Source property.
                __element.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\cross.png"));
              return __element;
      }
      
      /// <summary>
      /// Returns a new second cell for a removed-item row, holding the span built by
      /// InitializeRemovedBusinessItemGenElement; like the first cell it is rebuilt on each call.
      /// </summary>
      public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeModificationDetailRemovedBusinessItemRemovedBusinessItemRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
      {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __tdCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                __tdCell.Controller = this;
                __tdCell.Id = string.Format("rptModificationDetail_rpteRemovedBusinessItem_trRemovedBusinessItemRow_{0}_tdCell2", rowIdxModificationDetail);
                __tdCell.ParentElement = parent;
                __tdCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
              
                      // The same item and row index go to the span builder, so the span's id
                      // carries the same row index as this cell.
                      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __spnRemovedBusinessItemGen = InitializeRemovedBusinessItemGenElement(__tdCell, item, rowIdxModificationDetail);
                      __tdCell.ChildElements.Add(__spnRemovedBusinessItemGen);
              return __tdCell;
      }
      
      /// <summary>
      /// Returns a new span for a removed-item row, with an id of the form
      /// "spnRemovedBusinessItemGen_{row}", for example "spnRemovedBusinessItemGen_4".
      /// </summary>
      public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRemovedBusinessItemGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
      {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                __element.Controller = this;
                __element.Id = string.Format("spnRemovedBusinessItemGen_{0}", rowIdxModificationDetail);
                __element.ParentElement = parent;
                  // Text is not assigned in this method, so this branch only runs if the new
                  // span's Text already holds a StringFormatValueWrapper after construction.
                  if(__element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                  {
                        List<object> valuesObject = new List<object>();
                        var valuesWrapper = __element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        // Each format value becomes one JSON object with an empty label and the
                        // value as placeholder, or an empty placeholder when the value has none;
                        // two values "5" and none give
                        // [{label:"",placeholder:"5"},{label:"",placeholder:""}].
                        foreach(var value in valuesWrapper.Values)
                        {
                            valuesObject.Add(new { label = string.Empty, placeholder = value.HasValue ? value.Value : string.Empty});
                        }
                        // The list is serialized into the data-sentencevalues HTML attribute,
                        // which carries the format values to the rendered markup.
                        __element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesObject);
                  }
              return __element;
      }
      

      /// <summary>
      /// Top of the singleton chain. Builds the log table once and adds the row under it, and a
      /// second call does nothing because the field is no longer null.
      /// </summary>
      public virtual void InitializeBuyerModificationDetailFieldsetAcknowledgedSupplierLogsTableElement()
      {
                if( _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable == null)
                {
                        _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                        _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable.Controller = this;
                        // A fixed id with no row index, since only one such table exists per
                        // controller.
                        _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable.Id = "fdsBuyerModificationDetailFieldset_tblAcknowledgedSupplierLogsTable";
                        _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable.CssClass = "Form PaddingTop15";
                        // The visibility delegate runs each time IsVisible is read, not here. Both
                        // halves of the OR reduce to HasAcknowledgeBySupplierLogs.Value.Value when
                        // the wrapper and its Value are non-null, so a true flag shows the table,
                        // and a false flag or any null level hides it.
                        _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return ( (Model.HasAcknowledgeBySupplierLogs != null && Model.HasAcknowledgeBySupplierLogs.Value != null && Model.HasAcknowledgeBySupplierLogs.Value.Value == true) || ( Model.HasAcknowledgeBySupplierLogs != null && Model.HasAcknowledgeBySupplierLogs.Value != null ? Model.HasAcknowledgeBySupplierLogs.Value.Value : false ) ) ? true : false; });
                        // The table's parent is whatever the fieldset field holds at this moment,
                        // so that field should be set before this method runs.
                        _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable.ParentElement = _fdsBuyerModificationDetailFieldset;
                        _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();       
                  
                  
                  // The row builder sets the row's ParentElement from the table field, which is
                  // already assigned at this point, so the table must be created before the row.
                  InitializeAcknowledgedSupplierLogsRowElement();
                  // The row is added after the row builder returns, and only on the first pass, so
                  // repeated calls never add it twice.
                  _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable.ChildElements.Add(_trAcknowledgedSupplierLogsRow);
                }            
      }
      
      /// <summary>
      /// Builds the single log row and its two cells, in order. If it is called before the table
      /// exists, its ParentElement stays null, because the table field is read once here.
      /// </summary>
      public virtual void InitializeAcknowledgedSupplierLogsRowElement()
      {
                if( _trAcknowledgedSupplierLogsRow == null)
                {
              // initialize self
                _trAcknowledgedSupplierLogsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _trAcknowledgedSupplierLogsRow.Controller = this;
                _trAcknowledgedSupplierLogsRow.Id = "trAcknowledgedSupplierLogsRow";
                _trAcknowledgedSupplierLogsRow.ParentElement = _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable;
                
                // initialize cells
                _trAcknowledgedSupplierLogsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();       
                  // Cell order matters: cell 1 (the label) is added before cell 2 (the repeater),
                  // which sets their order in the Cells collection.
                  InitializeAcknowledgedSupplierLogsRowCell1Element();
                  _trAcknowledgedSupplierLogsRow.Cells.Add(_trAcknowledgedSupplierLogsRowTdCell1);        
                  InitializeAcknowledgedSupplierLogsRowCell2Element();
                  _trAcknowledgedSupplierLogsRow.Cells.Add(_trAcknowledgedSupplierLogsRowTdCell2);        
                }            
      }
      
      /// <summary>
      /// Builds the label cell once, then builds the label and adds it as the cell's only child.
      /// </summary>
      public virtual void InitializeAcknowledgedSupplierLogsRowCell1Element()
      {
                if( _trAcknowledgedSupplierLogsRowTdCell1 == null)
                {
                        _trAcknowledgedSupplierLogsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        _trAcknowledgedSupplierLogsRowTdCell1.Controller = this;
                        _trAcknowledgedSupplierLogsRowTdCell1.Id = "trAcknowledgedSupplierLogsRow_tdCell1";
                         _trAcknowledgedSupplierLogsRowTdCell1.CssClass = "Label pull-top";
                        _trAcknowledgedSupplierLogsRowTdCell1.ParentElement = _trAcknowledgedSupplierLogsRow;
                        _trAcknowledgedSupplierLogsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();       
                  
                  
                  // The label builder reads this cell's field as its parent, so the cell has to be
                  // assigned first, as it is above.
                  InitializeAcknowledgedSupplierLogLabelElement();
                  _trAcknowledgedSupplierLogsRowTdCell1.ChildElements.Add(_lblAcknowledgedSupplierLogLabel);
                }            
      }
      
      /// <summary>
      /// Builds the static label once. It is created with a key string, and one constant text
      /// wrapper serves as its help text, title and text.
      /// </summary>
      public virtual void InitializeAcknowledgedSupplierLogLabelElement()
      {
                if( _lblAcknowledgedSupplierLogLabel == null)
                {
                        var __text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Acknowledged by supplier");
                        _lblAcknowledgedSupplierLogLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailModificationView.lblAcknowledgedSupplierLogLabel");
                        _lblAcknowledgedSupplierLogLabel.Controller = this;
                        _lblAcknowledgedSupplierLogLabel.Id = "lblAcknowledgedSupplierLogLabel";
                         _lblAcknowledgedSupplierLogLabel.CssClass = "Label0 LineHeigth11";
                        _lblAcknowledgedSupplierLogLabel.ParentElement = _trAcknowledgedSupplierLogsRowTdCell1;
                         // The three properties share the same wrapper instance, so all three show
                         // the same text.
                         _lblAcknowledgedSupplierLogLabel.HelpText = __text; _lblAcknowledgedSupplierLogLabel.Title = __text; _lblAcknowledgedSupplierLogLabel.Text = __text;
                        // This branch only runs if the assigned wrapper is a
                        // StringFormatValueWrapper; the values are then serialized into
                        // data-sentencevalues, the same way as for the row span.
                        if(_lblAcknowledgedSupplierLogLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                        {
                            List<object> valuesObject = new List<object>();
                            var valuesWrapper = _lblAcknowledgedSupplierLogLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            foreach(var value in valuesWrapper.Values)
                            {
                                valuesObject.Add(new { label = string.Empty, placeholder = value.HasValue ? value.Value : string.Empty});
                            }
                            _lblAcknowledgedSupplierLogLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesObject);
                        }
                }            
      }
      
      /// <summary>
      /// Builds the value cell once with a column span of 2, then builds the repeater and adds it
      /// as the cell's child.
      /// </summary>
      public virtual void InitializeAcknowledgedSupplierLogsRowCell2Element()
      {
                if( _trAcknowledgedSupplierLogsRowTdCell2 == null)
                {
                        _trAcknowledgedSupplierLogsRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        _trAcknowledgedSupplierLogsRowTdCell2.Controller = this;
                        _trAcknowledgedSupplierLogsRowTdCell2.Id = "trAcknowledgedSupplierLogsRow_tdCell2";
                         _trAcknowledgedSupplierLogsRowTdCell2.CssClass = "Field";
                        // The span of 2 is set on creation, so the cell spans two columns next to
                        // the label cell.
                        _trAcknowledgedSupplierLogsRowTdCell2.ParentElement = _trAcknowledgedSupplierLogsRow; _trAcknowledgedSupplierLogsRowTdCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                        _trAcknowledgedSupplierLogsRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();       
                  
                  
                  // The repeater builder reads this cell's field as its parent, so the cell must
                  // already be assigned.
                  InitializeAcknowledgedSupplierLogsElement();
                  _trAcknowledgedSupplierLogsRowTdCell2.ChildElements.Add(_rptAcknowledgedSupplierLogs);
                  // ColumnSpan is assigned again with the same value after the repeater is added,
                  // so the cell still spans 2.
                  _trAcknowledgedSupplierLogsRowTdCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                }            
      }
      
      /// <summary>
      /// Builds the log repeater once. It binds the repeater to the model's list of string entries,
      /// sets its visibility from the same flag as the table, and sets the per-row creator.
      /// </summary>
      public virtual void InitializeAcknowledgedSupplierLogsElement()
      {
                // This local starts null on every call, so the check below always passes and a new
                // creator lambda is built each time the repeater is first created.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode> _rptAcknowledgedSupplierLogsElementCreator = null;
                if( _rptAcknowledgedSupplierLogs == null)
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater __element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
                    __element.Controller = this;
                    __element.Id = "rptAcknowledgedSupplierLogs";
                    // ValueNode is a delegate, so Model.AcknowledgeBySupplierLogs is read each
                    // time it is called, not at build time.
                    __element.ValueNode = () => { return Model.AcknowledgeBySupplierLogs; };
                    // Visible only when the flag wrapper and its Value are non-null and the value
                    // is true; any null level yields false.
                    __element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return Model.HasAcknowledgeBySupplierLogs != null && Model.HasAcknowledgeBySupplierLogs.Value != null ? Model.HasAcknowledgeBySupplierLogs.Value.Value : false; });
                    __element.ParentElement = _trAcknowledgedSupplierLogsRowTdCell2;
                    // The field is assigned before the creator lambda is defined, and the lambda
                    // passes this field as each row's repeater, so the field must be set first.
                    _rptAcknowledgedSupplierLogs = __element; 
                    if(_rptAcknowledgedSupplierLogsElementCreator == null)
                    { 
                         // The creator runs once per log entry, with its row index and
                         // StringValueNode, and returns one repeater element with one item.
                         _rptAcknowledgedSupplierLogsElementCreator = (rowIdxAcknowledgedSupplierLogs, item) =>
                         { 
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement __repeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptAcknowledgedSupplierLogs, rowIdxAcknowledgedSupplierLogs, null);
                            __repeaterElement.Controller = this;
                            // Each repeater element holds exactly one item, and the item's parent
                            // is set to the repeater element.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem __repeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(__repeaterElement, null);
                            __repeaterElementItem.ParentElement = __repeaterElement;
                            
                            __repeaterElement.Items.Add(__repeaterElementItem);
                            // The value span is added before the break, so each entry renders as
                            // its text followed by a line break.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAcknowledgedSupplierLogValue = InitializeAcknowledgedSupplierLogValueElement(__repeaterElementItem, item, rowIdxAcknowledgedSupplierLogs);
                            __repeaterElementItem.Elements.Add(_spnAcknowledgedSupplierLogValue);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkAcknowledgedSupplierLogBreak = InitializeAcknowledgedSupplierLogBreakElement(__repeaterElementItem, item, rowIdxAcknowledgedSupplierLogs);
                            __repeaterElementItem.Elements.Add(_brkAcknowledgedSupplierLogBreak);
                                                         return __repeaterElement; 
                         };     
                    }                 
                    // Unlike ValueNode, this takes Model.AcknowledgeBySupplierLogs as it is at
                    // build time, so the creator keeps that node instance even if the model
                    // property is later replaced.
                    _rptAcknowledgedSupplierLogs.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, string>(Model.AcknowledgeBySupplierLogs, _rptAcknowledgedSupplierLogsElementCreator);
                    // The node is only tagged when it exists and is enabled; a null or disabled
                    // list keeps its existing NodeId.
                    if(Model.AcknowledgeBySupplierLogs != null && Model.AcknowledgeBySupplierLogs.IsEnabled)
                    {
                        var repeaterIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AcknowledgeBySupplierLogs);
                        // The identifier's name equals the repeater's Id, which links the model
                        // node to this view element.
                        repeaterIdentifier.Name = "rptAcknowledgedSupplierLogs";
                        Model.AcknowledgeBySupplierLogs.NodeId = repeaterIdentifier;
                    }
                }
      }
      
      /// <summary>
      /// Returns a new span for one log entry. It shows the entry's text and links the entry's node
      /// to the span through a NodeId named after the span's id.
      /// </summary>
      public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAcknowledgedSupplierLogValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxAcknowledgedSupplierLogs)
      {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                __element.Controller = this;
                // The row index makes the id unique, for example row 3 gives
                // "spnAcknowledgedSupplierLogValue_3".
                __element.Id = string.Format("spnAcknowledgedSupplierLogValue_{0}", rowIdxAcknowledgedSupplierLogs);
                // The delegate captures this row's item, so each span stays tied to its own entry.
                __element.ValueNode = () => { return item; };
                __element.CssClass = "HelpTextPageTitle ";
                __element.ParentElement = parent;
              // item must be non-null here, because HasValue is read before the null check further
              // down; an entry without a value leaves Text null.
              __element.Text = item.HasValue ? item : null;
                  // This only runs if the node assigned as Text is a StringFormatValueWrapper;
                  // with a null Text the is-check is false and no attribute is added.
                  if(__element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                  {
                        List<object> valuesObject = new List<object>();
                        var valuesWrapper = __element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach(var value in valuesWrapper.Values)
                        {
                            valuesObject.Add(new { label = string.Empty, placeholder = value.HasValue ? value.Value : string.Empty});
                        }
                        __element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesObject);
                  }
                // Only enabled entries get a NodeId, and its name is built the same way as the
                // span id, so both match for each row.
                if(item != null && item.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item);
                    nodeIdentifier.Name = string.Format("spnAcknowledgedSupplierLogValue_{0}", rowIdxAcknowledgedSupplierLogs);
                    item.NodeId = nodeIdentifier;
                }
              return __element;
      }
      
      /// <summary>
      /// Returns a new line-break element for one log entry, with a per-row id such as
      /// "brkAcknowledgedSupplierLogBreak_3"; the item is not read.
      /// </summary>
      public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeAcknowledgedSupplierLogBreakElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxAcknowledgedSupplierLogs)
      {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline __element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                __element.Controller = this;
                __element.Id = string.Format("brkAcknowledgedSupplierLogBreak_{0}", rowIdxAcknowledgedSupplierLogs);
                __element.ParentElement = parent;
              return __element;
      }         
      #endregion
    }
}
