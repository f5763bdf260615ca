/*
 * Builds the view-element tree for an opportunity detail page: a read-only date box for the bid
 * maintenance term inside its table cell, and a repeater whose creator delegate turns a schedule
 * item and row index into a table row with label, date and third cells. The fixed elements are
 * built lazily into backing fields, so each initializer does work only while its field is null.
 * The per-row initializers instead return new elements and are chained from row to cell to child.
 * Where a model node exists and is enabled, a node identifier is attached to it for client-side
 * updates.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.OperationResult;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  /// <summary>
  /// This is a Controller for View Detail
  /// </summary>
  public abstract partial class OpportunityDetailControllerGenerated
    : CommunityControllerBase<OpportunityDetailModel>
  {
    #region View Elements Fields





    #endregion

    #region Methods
    /// <summary>
    /// Initialize element 'trRowDueDateForBidMaintenanceTerm_tdCell2'.
    /// </summary>
    public virtual void InitializeRowDueDateForBidMaintenanceTermCell2Element()
    {
      // Lazy guard: once the cell exists, repeated calls return without rebuilding it or re-adding
      // its child.
      if (_trRowDueDateForBidMaintenanceTermTdCell2 == null)
      {
        _trRowDueDateForBidMaintenanceTermTdCell2 = new MVCViewTableCell(null)
                                                      {
                                                        Controller = this, 
                                                        Id = "trRowDueDateForBidMaintenanceTerm_tdCell2", 
                                                        CssClass = "Field", 
                                                        ParentElement = _trRowDueDateForBidMaintenanceTerm
                                                      };



        _trRowDueDateForBidMaintenanceTermTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Must run before the Add below, because it is what assigns
        // _dtmbDueDateForBidMaintenanceTermDate; if the box already exists it returns early and
        // that existing box is added.
        InitializeDueDateForBidMaintenanceTermDateElement();
        _trRowDueDateForBidMaintenanceTermTdCell2.ChildElements.Add(_dtmbDueDateForBidMaintenanceTermDate);
      }
    }

    /// <summary>
    /// Initialize element 'dtmbDueDateForBidMaintenanceTermDate'.
    /// </summary>
    public virtual void InitializeDueDateForBidMaintenanceTermDateElement()
    {
      if (_dtmbDueDateForBidMaintenanceTermDate == null)
      {
        // One wrapper instance is shared by HelpText and Title, so both point at the same empty
        // text object.
        StringValueWrapper helpText = new StringValueWrapper("");
        // ValueNode is a lambda that re-reads Model each time it is invoked, whereas Value
        // captures the node once here; IsEnabled false makes the box display-only.
        var dtmbDueDateForBidMaintenanceTermDate = _dtmbDueDateForBidMaintenanceTermDate = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbDueDateForBidMaintenanceTermDate")
                                                                                     {
                                                                                       Controller = this, 
                                                                                       Id = "dtmbDueDateForBidMaintenanceTermDate", 
                                                                                       Name = "dtmbDueDateForBidMaintenanceTermDate", 
                                                                                       ValueNode = () => Model.CurrentNotice.Value.DueDateForBidMaintenanceTerm, 
                                                                                       IsEnabled =false, 
                                                                                       ParentElement = _trRowDueDateForBidMaintenanceTermTdCell2, 
                                                                                       HelpText = helpText, 
                                                                                       Title = helpText, 
                                                                                       Value = Model.CurrentNotice.Value.DueDateForBidMaintenanceTerm
                                                                                     };



        // Reads the label field as it stands now; this method does not create the label, so the
        // link is only set if the label was initialized earlier.
        dtmbDueDateForBidMaintenanceTermDate.AssociatedLabel = _lblDueDateForBidMaintenanceTerm;
      // The working-hours check runs once here, and its result is stored as a fixed boolean
      // wrapper; the string names the model path it is checked against.
      dtmbDueDateForBidMaintenanceTermDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbDueDateForBidMaintenanceTermDate,"Model_CurrentNotice_DueDateForBidMaintenanceTerm"));

        // If the node exists and is enabled then generate JS configuration for client side updates
        if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.DueDateForBidMaintenanceTerm != null && Model.CurrentNotice.Value.DueDateForBidMaintenanceTerm.IsEnabled) 
        {
           // The node identifier uses the element id plus "_txt" and carries the label text and
           // sentence code, then is stored back on the model node so client configuration can find
           // it.
           var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DueDateForBidMaintenanceTerm);
               nodeId.Name="dtmbDueDateForBidMaintenanceTermDate_txt";
               nodeId.Label = new StringValueWrapper("Bids maintenance term:");
               nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblDueDateForBidMaintenanceTerm");

           Model.CurrentNotice.Value.DueDateForBidMaintenanceTerm.NodeId = nodeId;
        }
      }
    }

    /// <summary>
    /// Initialize element 'fdsFullSchedulingP2Gen_tblDetail_rptSchedule'.
    /// </summary>
    public virtual void InitializeFullSchedulingP2GenDetailScheduleElement()
    {
      if (_fdsFullSchedulingP2GenTblDetailRptSchedule == null)
      {
        // The repeater reads Model.Schedule through a lambda, so it sees whatever Schedule holds
        // when evaluated.
        _fdsFullSchedulingP2GenTblDetailRptSchedule = new MVCViewRepeater(null)
                                                        {
                                                          Controller = this, 
                                                          Id = "fdsFullSchedulingP2Gen_tblDetail_rptSchedule", 
                                                          ValueNode = () => Model.Schedule,  
                                                          ParentElement = _fdsFullSchedulingP2GenTblDetail
                                                        };
        // Per row, the creator nests three levels: a repeater element for the index, one item
        // inside it, and the table row inside that item.
        MVCViewRepeaterElementCreator<ContractNoticeDateModelValueNode> creator =
          (rowIdxSchedule, item) =>
          {
            var element = new MVCViewRepeaterElement(_fdsFullSchedulingP2GenTblDetailRptSchedule, rowIdxSchedule, null) 
                            { 
                              Controller = this,
                            };
            
            var repeaterRow = new MVCViewRepeaterElementItem(element, null);
                // ParentElement is set explicitly after construction so the row built below can
                // walk back up to the repeater element.
                repeaterRow.ParentElement = element;

            element.Items.Add(repeaterRow);

            // The item, not the repeater element, is passed as parent, so the row's cells hang
            // under the item.
            var row = this.InitializeScheduleDateRowElement(repeaterRow, item, rowIdxSchedule);
            
            repeaterRow.Elements.Add(row);

            return element;
          };

        // Unlike ValueNode above, the creator is handed the Schedule node as it is at this moment.
        _fdsFullSchedulingP2GenTblDetailRptSchedule.ElementCreator =
          new MVCViewRepeaterValueNodeElementsCreator<ContractNoticeDateModelValueNode, ContractNoticeDateModel>(Model.Schedule, creator);

        // If the node exists and is enabled then generate JS configuration for client side updates
        if (Model.Schedule != null && Model.Schedule.IsEnabled) 
        {
          // Here the node name matches the element id exactly, with no suffix.
          var nodeId = new MVCViewElementNodeIdentifier(Model.Schedule);
              nodeId.Name="fdsFullSchedulingP2Gen_tblDetail_rptSchedule";

          Model.Schedule.NodeId = nodeId;
        }
      }
    }

    /// <summary>
    /// Initialize element 'trScheduleDateRow_{0}'.
    /// </summary>
    public virtual MVCViewTableRow InitializeScheduleDateRowElement(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule)
    {
      // The id embeds the index, e.g. row 2 gives "trScheduleDateRow_2". Visibility is a delegate
      // evaluated on demand: the row shows only when ShowInContractNotice has a value whose inner
      // value is true and SelectedDateTime has a value, so a flagged row without a chosen date
      // stays hidden.
      var element = new MVCViewTableRow(null)
                      {
                        Controller = this, 
                        Id = string.Format("trScheduleDateRow_{0}", rowIdxSchedule),  
                        IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ShowInContractNotice.HasValue && item.Value.ShowInContractNotice.Value.Value && item.Value.SelectedDateTime.HasValue),
                        ParentElement = parent
                      };

      // Cells are added in order 1, 2, 3, which is the order they take in the row.
      element.Cells = new MVCViewTableCellCollection();

      var cell1 = this.InitializeScheduleDateRowCell1Element(element, item, rowIdxSchedule);
      element.Cells.Add(cell1);

      var cell2 = this.InitializeScheduleDateRowCell2Element(element, item, rowIdxSchedule);
      element.Cells.Add(cell2);

      var cell3 = this.InitializeScheduleDateRowCell3Element(element, item, rowIdxSchedule);
      element.Cells.Add(cell3);

      return element;
    }
    
    /// <summary>
    /// Initialize element 'trScheduleDateRow_{0}_tdCell1'.
    /// </summary>
    public virtual MVCViewTableCell InitializeScheduleDateRowCell1Element(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule)
    {
      // The "Label" CSS class distinguishes this cell from the "Field" cell that holds the date
      // box.
      var element = new MVCViewTableCell(null)
                      {
                        Controller = this, 
                        Id = string.Format("trScheduleDateRow_{0}_tdCell1", rowIdxSchedule),  
                        CssClass = "Label", 
                        ParentElement = parent
                      };
      
      element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      var label = this.InitializeScheduleDateTimeLabelElement(element, item, rowIdxSchedule);
      element.ChildElements.Add(label);

      return element;
    }

    /// <summary>
    /// Initialize element 'lblScheduleDateTimeLabel_{0}'.
    /// </summary>
    public virtual MVCViewLabel InitializeScheduleDateTimeLabelElement(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule)
    {
      var element = new MVCViewLabel(null)
                      {
                        Controller = this, 
                        Id = string.Format("lblScheduleDateTimeLabel_{0}", rowIdxSchedule),  
                        ValueNode = () => item.Value.Label, 
                        ParentElement = parent, 
                        AssociatedElementId = "dtmbScheduleDateTime@",
                      };

      // Text falls back to null when the item or its label has no value, so the format check below
      // is skipped for empty rows.
      element.Text = item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null;

      // For a format-based label, each format value becomes a name/value pair with an empty name,
      // and missing values become empty strings. For example, values "A" and none serialize to two
      // entries with values "A" and "", stored in the data-sentencevalues attribute.
      if (element.Text is StringFormatValueWrapper)
      {
        var sentenceValues = new List<object>();

        var formatWrapper = element.Text as StringFormatValueWrapper;
        foreach (var val in formatWrapper.Values)
        {
          sentenceValues.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
        }
        
        element.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
      }

      // If the node exists and is enabled then generate JS configuration for client side updates
      if (item.HasValue && item.Value.Label != null && item.Value.Label.IsEnabled) 
      {
        var nodeId = new MVCViewElementNodeIdentifier(item.Value.Label);
            // The node name repeats the element id, e.g. row 0 gives "lblScheduleDateTimeLabel_0",
            // so client updates target that row's label.
            nodeId.Name=string.Format("lblScheduleDateTimeLabel_{0}", rowIdxSchedule);
          
        item.Value.Label.NodeId = nodeId;
      }

      return element;
    }

    /// <summary>
    /// Initialize element 'trScheduleDateRow_{0}_tdCell2'.
    /// </summary>
    public virtual MVCViewTableCell InitializeScheduleDateRowCell2Element(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule)
    {
      // The "Field" class marks this as the value cell, matching the fixed due-date cell above.
      var element = new MVCViewTableCell(null)
                      {
                        Controller = this, 
                        Id = string.Format("trScheduleDateRow_{0}_tdCell2", rowIdxSchedule),  
                        CssClass = "Field", 
                        ParentElement = parent
                      };
      
      element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      // The date box receives the same row index, so its id lines up with the row and label built
      // for this item.
      var dateTimeBox = this.InitializeScheduleDateTimeElement(element, item, rowIdxSchedule);
      element.ChildElements.Add(dateTimeBox);

      return element;
    }
    #endregion
  }
}
