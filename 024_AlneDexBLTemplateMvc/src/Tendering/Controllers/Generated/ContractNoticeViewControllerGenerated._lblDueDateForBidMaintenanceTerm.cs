/*
 * Builds the view elements for the bid maintenance term row and the schedule repeater of the
 * contract notice view, each created on first call only. Every initializer checks its backing
 * field and creates the element only while that field is null. It then sets the element's
 * controller and parent links. Cell initializers create their cell first and then call the child
 * initializer, so the child can take that cell as its parent before it is added. The label and
 * date box point at each other, and the date box and repeater register a node identifier on the
 * model when their node is enabled. Schedule rows are built per item by a delegate, and the row
 * index in each id keeps rows apart.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// MVC Controller for <c>ContractNoticeView</c> in the <c>BusinessLine/Tendering</c> module.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>{
        /// <summary>
        /// Caption for the term date, created by InitializeDueDateForBidMaintenanceTermElement; it
        /// stays null until that runs.
        /// </summary>
        protected MVCViewLabel _lblDueDateForBidMaintenanceTerm;
        /// <summary>
        /// Read-only date box bound to the notice's DueDateForBidMaintenanceTerm node, created by
        /// InitializeDueDateForBidMaintenanceTermDateElement.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbDueDateForBidMaintenanceTermDate;

    #region INITIALIZERS
        /// <summary>
        /// Initialize control: 'Row Due Date For Bid Maintenance Term Cell1' <see cref="MVCViewTableCell"/> instance and all contained elements.
        /// </summary>
        public virtual void InitializeRowDueDateForBidMaintenanceTermCell1Element() {
            // The null check makes repeated calls do nothing, so the cell and its label are built
            // once while the field stays set.
            if (this._trRowDueDateForBidMaintenanceTermTdCell1 == null) {
                // The cell is stored in the field before the label initializer runs, because the
                // label reads this field as its ParentElement.
                this._trRowDueDateForBidMaintenanceTermTdCell1 = new MVCViewTableCell {
                    Controller = this,
                    Id = "trRowDueDateForBidMaintenanceTerm_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowDueDateForBidMaintenanceTerm
                };
                // The collection is created before the child is added; without it the Add call
                // below has no collection to add to.
                _trRowDueDateForBidMaintenanceTermTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the label if needed; the label then takes the field set above as its
                // ParentElement.
                InitializeDueDateForBidMaintenanceTermElement();
                // Add child elements
                    _trRowDueDateForBidMaintenanceTermTdCell1.ChildElements.Add(_lblDueDateForBidMaintenanceTerm);
            }
        }

        /// <summary>
        /// Initialize control: 'Due Date For Bid Maintenance Term'.
        /// </summary>
        public virtual void InitializeDueDateForBidMaintenanceTermElement() {
            // Guard keeps a single label instance across calls from either cell initializer.
            if (_lblDueDateForBidMaintenanceTerm == null) {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same caption.
                var DueDateForBidMaintenanceTermLabel = new StringValueWrapper("Bids maintenance term:");
                // The constructor argument is the sentence code; the date box registration below
                // reuses the same code and caption for this field.
                _lblDueDateForBidMaintenanceTerm = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDueDateForBidMaintenanceTerm") {
                    Controller = this,
                    Id = "lblDueDateForBidMaintenanceTerm",
                    ParentElement = _trRowDueDateForBidMaintenanceTermTdCell1,
                    HelpText = DueDateForBidMaintenanceTermLabel,
                    Title = DueDateForBidMaintenanceTermLabel,
                    Text = DueDateForBidMaintenanceTermLabel,
                    AssociatedElementId = "dtmbDueDateForBidMaintenanceTermDate"   //link with DueDateForBidMaintenanceTerm
                };

                // Runs only when the label text is a format wrapper; a plain StringValueWrapper
                // skips it and no data-sentencevalues attribute is set.
                if (_lblDueDateForBidMaintenanceTerm.Text is StringFormatValueWrapper) {
                    var Values = new List<object>();
                    var @valuesList = _lblDueDateForBidMaintenanceTerm.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in @valuesList.Values) {
                        // Each format value becomes an entry with empty Text, and a value without
                        // one becomes an empty string. For example, values "5" and one without a
                        // value give two entries, with Value "5" and Value "".
                        Values.Add(new { Text = "", Value = item.HasValue ? item.Value : ""});
                    }
                    // The list is serialized to an HTML attribute string and stored in the label's
                    // attributes under data-sentencevalues.
                    this._lblDueDateForBidMaintenanceTerm.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Values);
                }
            }
        }

        /// <summary>
        /// Initialize control: 'Row Due Date For Bid Maintenance Term Cell2' <see cref="MVCViewTableCell"/> instance and all contained elements.
        /// </summary>
        public virtual void InitializeRowDueDateForBidMaintenanceTermCell2Element() {
            // Same lazy pattern as Cell1, but with the "Field" CSS class and holding the date box
            // instead of the label.
            if (this._trRowDueDateForBidMaintenanceTermTdCell2 == null) {
                this._trRowDueDateForBidMaintenanceTermTdCell2 = new MVCViewTableCell {
                    Controller = this,
                    Id = "trRowDueDateForBidMaintenanceTerm_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowDueDateForBidMaintenanceTerm
                };
                _trRowDueDateForBidMaintenanceTermTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set, so the date box created here gets it as
                // ParentElement.
                InitializeDueDateForBidMaintenanceTermDateElement();
                // Add child elements
                    _trRowDueDateForBidMaintenanceTermTdCell2.ChildElements.Add(_dtmbDueDateForBidMaintenanceTermDate);
            }
        }

        /// <summary>
        /// Initialize control: 'Due Date For Bid Maintenance Term Date' <see cref="MVCViewDateTimeBox"/> instance.
        /// </summary>
        public virtual void InitializeDueDateForBidMaintenanceTermDateElement() {
            // Nothing here checks CurrentNotice.HasValue before the Value initializer reads
            // CurrentNotice.Value. The method therefore expects a current notice that casts to
            // ContractNoticeModelGenerated.
            if (_dtmbDueDateForBidMaintenanceTermDate == null) {
                // Blank help text and title; the visible caption reaches the user through the
                // associated label instead.
                var DueDateForBidMaintenanceTermDateLabel = new StringValueWrapper("");
                // ValueNode is a lambda that re-reads the model node each time it runs, while
                // Value is copied once here at construction.
                _dtmbDueDateForBidMaintenanceTermDate = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbDueDateForBidMaintenanceTermDate") { 
                    Controller = this,
                    Id = "dtmbDueDateForBidMaintenanceTermDate",
                    Name = "dtmbDueDateForBidMaintenanceTermDate",
                    ValueNode = (() => ((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).DueDateForBidMaintenanceTerm),
                    IsEnabled = false,
                    ParentElement = _trRowDueDateForBidMaintenanceTermTdCell2,
                    HelpText = DueDateForBidMaintenanceTermDateLabel,
                    Title = DueDateForBidMaintenanceTermDateLabel,
                    Value = ((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).DueDateForBidMaintenanceTerm //initialize
                };
                    // This links the existing label only if
                    // InitializeDueDateForBidMaintenanceTermElement ran first, as Cell1
                    // initialization does. Otherwise null is assigned.
                    _dtmbDueDateForBidMaintenanceTermDate.AssociatedLabel = _lblDueDateForBidMaintenanceTerm;
                    // The result of the controller's ValidateWorkingHours for this box and model
                    // path is wrapped as a boolean setting on the box.
                    _dtmbDueDateForBidMaintenanceTermDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbDueDateForBidMaintenanceTermDate, "Model_CurrentNotice_DueDateForBidMaintenanceTerm"));                
                // register the node to enable/disable during run-time
                if (this.Model.CurrentNotice.HasValue && ((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).DueDateForBidMaintenanceTerm != null && ((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).DueDateForBidMaintenanceTerm.IsEnabled) {
                    // The identifier is made only when a notice exists and its term node is
                    // non-null and enabled, so a disabled node keeps whatever NodeId it already
                    // had.
                    var nid = new MVCViewElementNodeIdentifier(((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).DueDateForBidMaintenanceTerm);
                    // The name is the date box id with a "_txt" suffix, not the id itself.
                    nid.Name = "dtmbDueDateForBidMaintenanceTermDate_txt";
                    // Repeats the label caption so the node carries the same text as the visible
                    // label.
                    nid.Label = new StringValueWrapper("Bids maintenance term:");
                    // Same sentence code string as the label's constructor, so both resolve to one
                    // sentence.
                    nid.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblDueDateForBidMaintenanceTerm");
                    ((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).DueDateForBidMaintenanceTerm.NodeId = nid;
                }
            }
        }
        /// <summary>
        /// Initialize control: 'Scheduling P2 Gen Detail Schedule' <see cref="MVCViewElement"/> instance.
        /// </summary>
        public virtual void InitializeSchedulingP2GenDetailScheduleElement() {
            // The repeater is built once; later calls leave the existing repeater and its creator
            // unchanged.
            if (this._fdsSchedulingP2GenTblDetailRptSchedule == null) {
                // Created with a null argument and no creator; the creator is assigned right
                // after, before the repeater is used.
                this._fdsSchedulingP2GenTblDetailRptSchedule = new MVCViewRepeater(null) { 
                    Controller = this,
                    Id = "fdsSchedulingP2Gen_tblDetail_rptSchedule", 
                    ValueNode = (() => ((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).Schedule),
                    ParentElement=this._fdsSchedulingP2GenTblDetail
                };
                // The Schedule node is read once here. The delegate runs per row with its index
                // and item, and each call builds one repeater element holding one item whose only
                // element is the schedule date row.
                this._fdsSchedulingP2GenTblDetailRptSchedule.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ContractNoticeDateModelValueNode, ContractNoticeDateModel>(((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).Schedule,delegate(int rowIdxSchedule, ContractNoticeDateModelValueNode item) {
                    var repeaterItem = new MVCViewRepeaterElement(_fdsSchedulingP2GenTblDetailRptSchedule, rowIdxSchedule) {
                        Controller = this
                    };
                    // The item is parented to the repeater element and added to its Items before
                    // the row is built into it.
                    var repeaterItemScheduleItem = new MVCViewRepeaterElementItem(repeaterItem) {
                        ParentElement = repeaterItem
                    };
                    // Add child elements
            repeaterItem.Items.Add(repeaterItemScheduleItem);
                    // row element initializer calls
                    MVCViewTableRow repeaterItemScheduleItemTrScheduleDateRow = InitializeScheduleDateRowElement(repeaterItemScheduleItem, item, rowIdxSchedule);
                    // With row index 2 the row added here has id "trScheduleDateRow_2" and its
                    // first cell "trScheduleDateRow_2_tdCell1".
                    repeaterItemScheduleItem.Elements.Add(repeaterItemScheduleItemTrScheduleDateRow);
                    // The delegate hands back the complete element for the repeater to place at
                    // this row index.
                    return repeaterItem;
                });
                // Same registration rule as the date box: only for an existing notice with a
                // non-null, enabled Schedule node.
                if (this.Model.CurrentNotice.HasValue && ((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).Schedule != null && ((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).Schedule.IsEnabled) {
                    var nid = new MVCViewElementNodeIdentifier(((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).Schedule);
                    // The node name equals the repeater's Id.
                    nid.Name = "fdsSchedulingP2Gen_tblDetail_rptSchedule";
                    ((ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).Schedule.NodeId = nid;
                }
            }
        }
            /// <summary>
            /// Row Initialize method for row: 'Schedule Date Row'.
            /// </summary>
            public virtual MVCViewTableRow InitializeScheduleDateRowElement(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule) {
                // The row index in the id keeps ids unique across repeated rows.
                MVCViewTableRow scheduleDateRow = new MVCViewTableRow {
                    Controller = this,
                    Id = string.Format("trScheduleDateRow_{0}", rowIdxSchedule),
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                        // Visible only when ShowInContractNotice is true and SelectedDateTime has
                        // a value. For example, true with no date gives false, and a null
                        // ShowInContractNotice also gives false. The lambda reads item.Value each
                        // time it runs.
                        if ((((ContractNoticeDateModelGenerated)item.Value).ShowInContractNotice.HasValue) && ((ContractNoticeDateModelGenerated)item.Value).ShowInContractNotice.Value == true) 
                            return ((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime.HasValue;
                        else return false;
                    })
                    ,
                    ParentElement =  parent
                };
                // The collection must exist before the three cells are added below.
                scheduleDateRow.Cells = new MVCViewTableCellCollection();
                // Add child elements
                MVCViewTableCell trScheduleDateRowScheduleDateRowTrScheduleDateRowTdCell1 = InitializeScheduleDateRowCell1Element(scheduleDateRow, item, rowIdxSchedule);
                // Cells are added in the order Cell1, Cell2, Cell3, each built with this row as
                // parent and the same item and index.
                scheduleDateRow.Cells.Add(trScheduleDateRowScheduleDateRowTrScheduleDateRowTdCell1);
                MVCViewTableCell trScheduleDateRowScheduleDateRowTrScheduleDateRowTdCell2 = InitializeScheduleDateRowCell2Element(scheduleDateRow, item, rowIdxSchedule);
                scheduleDateRow.Cells.Add(trScheduleDateRowScheduleDateRowTrScheduleDateRowTdCell2);
                MVCViewTableCell trScheduleDateRowScheduleDateRowTrScheduleDateRowTdCell3 = InitializeScheduleDateRowCell3Element(scheduleDateRow, item, rowIdxSchedule);
                scheduleDateRow.Cells.Add(trScheduleDateRowScheduleDateRowTrScheduleDateRowTdCell3);
                // The returned row is added by the repeater delegate to its item's Elements.
                return scheduleDateRow;
            }

            /// <summary>
            /// Cell Initialize method for cell: 'Schedule Date Row Cell1'.
            /// </summary>
            public virtual MVCViewTableCell InitializeScheduleDateRowCell1Element(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule) {
                // Unlike the single-row cells, this one is not cached in a field; each call builds
                // a new cell for the given row index.
                MVCViewTableCell scheduleDateRowCell1 = new MVCViewTableCell {
                    Controller = this,
                    Id = string.Format("trScheduleDateRow_{0}_tdCell1", rowIdxSchedule),
                    CssClass = "Label",
                    ParentElement =  parent
                };
                // Created before the label is added; the label initializer receives this cell as
                // its parent.
                scheduleDateRowCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Add child elements
                MVCViewLabel scheduleDateRowScheduleDateRowTrScheduleDateRowTdCell1ScheduleDateRowidxScheduleScheduleDateTimeLabel = InitializeScheduleDateTimeLabelElement(scheduleDateRowCell1, item, rowIdxSchedule);
                scheduleDateRowCell1.ChildElements.Add(scheduleDateRowScheduleDateRowTrScheduleDateRowTdCell1ScheduleDateRowidxScheduleScheduleDateTimeLabel);
                // Returned to InitializeScheduleDateRowElement, which adds it as the row's first
                // cell.
                return scheduleDateRowCell1;
            }
    #endregion
    }
}
