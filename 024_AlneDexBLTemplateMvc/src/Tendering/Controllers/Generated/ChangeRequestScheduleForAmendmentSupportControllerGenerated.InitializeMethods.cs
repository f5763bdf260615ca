/*
 * Builds, on first use, the view elements for the amendment scheduling page: a time zone dropdown
 * with its label, a validation cell holding an amendment icon, and a repeater that turns each
 * entry of the current amendment's Schedule into a table row. The single-instance initializers
 * check their backing field, construct the element, set its ParentElement from another field, and
 * register it through AddViewElementInstance under a fixed key. Because ParentElement reads the
 * parent field at construction time, the parent's initializer has to run first or the parent stays
 * null. The per-row methods are not cached and build fresh elements for each row index.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region

    using System;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    #endregion

    public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Initialize methods

        /// <summary>
        /// Options come from the model's GetTimeZones list. Each option shows the entry's
        /// Description, submits its Code, and is marked selected when the amendment's TimeZoneCode
        /// has a value equal to that Code. If TimeZoneCode has no value, no option is preselected.
        /// </summary>
        public virtual void InitializeListTimeZonesElement()
        {
            // The null check turns repeated calls into no-ops, so the dropdown is registered under
            // "ListTimeZones" only once.
            if (_selListTimeZones == null)
            {
                var emptyHelpText = new StringValueWrapper("");
                this._selListTimeZones = new MVCViewSelect("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.selListTimeZones")
                {
                    Controller = this, 
                    Id = "selListTimeZones", 
                    Name = "selListTimeZones", 
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)this.Model.CurrentAmendment.Value).TimeZoneCode, 
                    ParentElement = this._tdUniqueTimeCell2, 
                    HelpText = emptyHelpText, 
                    Title = emptyHelpText, 
                    LoadMSDropdownScript = false, 
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Normal , 
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode, 
Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel>(((BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEditModelGenerated)this.Model).GetTimeZones(), 
new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel>(item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null)
                    {
                        Text = ((Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel)item.Value).Description,
                        Value = ((Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel)item.Value).Code ,
                        Selected = this.Model.CurrentAmendment.Value.TimeZoneCode.HasValue && this.Model.CurrentAmendment.Value.TimeZoneCode.Value.Equals(((Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel)item.Value).Code.Value) ,                    }))
                };
                // The identifier ties the TimeZoneCode model node to the element name by storing
                // itself as that node's NodeId. Its Label wrapper is the same object the label
                // element receives as Text below, so both show the same "Timezone" value.
                MVCViewElementNodeIdentifier selListTimeZonesNodeIdentifier = null;
                selListTimeZonesNodeIdentifier =
                    new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)this.Model.CurrentAmendment.Value).TimeZoneCode);
                selListTimeZonesNodeIdentifier.Name = "selListTimeZones";
                ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)this.Model.CurrentAmendment.Value).TimeZoneCode.NodeId = selListTimeZonesNodeIdentifier;
                selListTimeZonesNodeIdentifier.Label = new StringValueWrapper("Timezone");
                var selListTimeZonesLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.selListTimeZones")
                {
                    Id = "ListTimeZonesLabel",
                    Controller = this,
                    Text =  selListTimeZonesNodeIdentifier.Label,
                };
                // Attaching the label here lets the dropdown carry the label it was built with,
                // which has the same resource key as the select.
                this._selListTimeZones.AssociatedLabel = selListTimeZonesLabel;
                this.AddViewElementInstance("ListTimeZones", this._selListTimeZones);
            }
        }

        /// <summary>
        /// _trtimezoneRowTdCell3 is assigned before the image initializer runs. That order matters
        /// because the image reads this field as its ParentElement; reversing the order would leave
        /// the image without a parent.
        /// </summary>
        public virtual void InitializetimezoneRowCell3Element()
        {
            if (_trtimezoneRowTdCell3 == null)
            {
                this._trtimezoneRowTdCell3 = new MVCViewTableCell(){Controller = this, Id = "trtimezoneRow_tdCell3", CssClass = "Validation", ParentElement = this._trtimezoneRow, };
                _trtimezoneRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializetimezoneRowCell3AmendmentMessageElement();
                // Add receives whatever the image field holds after the initializer call. A repeat
                // call to that initializer also returns the existing image, so the same instance
                // is added.
                _trtimezoneRowTdCell3.ChildElements.Add(this._trtimezoneRowTdCell3ImgAmendmentMessage);
                this.AddViewElementInstance("timezoneRowCell3", this._trtimezoneRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the 20x20 px icon shown in the time zone row's validation cell.
        /// </summary>
        public virtual void InitializetimezoneRowCell3AmendmentMessageElement()
        {
            if (_trtimezoneRowTdCell3ImgAmendmentMessage == null)
            {
                // IsVisible wraps a delegate, so the condition is evaluated each time visibility
                // is read rather than once at construction. The image path is resolved through
                // GenerateContentUrl.
                this._trtimezoneRowTdCell3ImgAmendmentMessage = new MVCViewImage(){Controller = this, Id = "trtimezoneRow_tdCell3_imgAmendmentMessage", Width = new System.Web.UI.WebControls.Unit("20px"), Height = new System.Web.UI.WebControls.Unit("20px"), 
IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)this.Model.CurrentAmendment.Value).TimeZoneCode.Value != ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)this.Model.CurrentAmendment.Value).TimeZoneCode.Value), ParentElement = this._trtimezoneRowTdCell3, Source=new StringValueWrapper(GenerateContentUrl("Images\\SubmissionIcons\\036.png")), };
                // The title attribute becomes the icon's hover tooltip.
                _trtimezoneRowTdCell3ImgAmendmentMessage.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper("New timezone will only be active after amendment being sent to market");
                this.AddViewElementInstance("timezoneRowCell3AmendmentMessage", this._trtimezoneRowTdCell3ImgAmendmentMessage);
            }
        }

        /// <summary>
        /// The repeater is bound to the amendment's Schedule collection. ElementCreator pairs that
        /// collection with a callback that receives each row index and value node. For each row the
        /// callback creates a repeater element and a single item, then builds the table row with
        /// the item as its parent. For example, index 2 yields a row with Id "trScheduleItemRow_2".
        /// </summary>
        public virtual void InitializeSchedulingSchedulingTableRequestScheduleElement()
        {
            if (_fdsSchedulingTblSchedulingTableRptRequestSchedule == null)
            {
                this._fdsSchedulingTblSchedulingTableRptRequestSchedule = new MVCViewRepeater(){Controller = this, Id = "fdsScheduling_tblSchedulingTable_rptRequestSchedule", ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)this.Model.CurrentAmendment.Value).Schedule, ParentElement = this._fdsSchedulingTblSchedulingTable, };
                var rptRequestScheduleElementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.RequestDateModelValueNode>((rowIdxRequestSchedule, item) => {
                    MVCViewRepeaterElement rptRequestScheduleElement = new MVCViewRepeaterElement(this._fdsSchedulingTblSchedulingTableRptRequestSchedule, rowIdxRequestSchedule){Controller = this, };
                    MVCViewRepeaterElementItem rptRequestScheduleElementItem = new MVCViewRepeaterElementItem(rptRequestScheduleElement){ParentElement = (MVCViewElement)rptRequestScheduleElement, };
                    // The item is added to the element before the row is built, so the row's
                    // parent is already attached when InitializeScheduleItemRowElement runs.
                    rptRequestScheduleElement.Items.Add(rptRequestScheduleElementItem);
                    MVCViewTableRow trScheduleItemRow = this.InitializeScheduleItemRowElement(rptRequestScheduleElementItem, item, rowIdxRequestSchedule);
                    rptRequestScheduleElementItem.Elements.Add(trScheduleItemRow);
                    return rptRequestScheduleElement;
                });
                this._fdsSchedulingTblSchedulingTableRptRequestSchedule.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.RequestDateModelValueNode, 
AlneDex.Mvc.Marketplace.Tendering.Models.RequestDateModel>(((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).Schedule, rptRequestScheduleElementCreator);
                // The Schedule node gets a NodeId only when an amendment is present, its Schedule
                // is non-null, and the schedule is enabled. Otherwise the NodeId on Schedule is
                // left as it was.
                if (Model.CurrentAmendment.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).Schedule != null &&
((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).Schedule.IsEnabled)
                {
                    MVCViewElementNodeIdentifier rptRequestScheduleNodeIdentifier = null;
                    rptRequestScheduleNodeIdentifier =
                        new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)this.Model.CurrentAmendment.Value).Schedule);
                    rptRequestScheduleNodeIdentifier.Name = "fdsScheduling_tblSchedulingTable_rptRequestSchedule";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)this.Model.CurrentAmendment.Value).Schedule.NodeId = rptRequestScheduleNodeIdentifier;
                }
                // The repeater is registered once. Its rows are produced later through
                // ElementCreator and are not registered individually here.
                this.AddViewElementInstance("SchedulingSchedulingTableRequestSchedule", this._fdsSchedulingTblSchedulingTableRptRequestSchedule);
            }
        }

        /// <summary>
        /// Called once per schedule row by the repeater callback, with no caching. The row index in
        /// each Id keeps rows distinct.
        /// </summary>
        public virtual MVCViewTableRow InitializeScheduleItemRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestDateModelValueNode item, int rowIdxRequestSchedule)
        {
            // object.Equals against true means the row shows only when Visible holds true; a false
            // or null value hides it.
            MVCViewTableRow trScheduleItemRow = new MVCViewTableRow(){Controller = this, Id = string.Format("trScheduleItemRow_{0}", rowIdxRequestSchedule), IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.RequestDateModel)item.Value).Visible.Value, true)), ParentElement = parent, };
// Cells are created and added in the order 1, 2, 3, which fixes the column order. Each cell
// receives this row as its parent.
trScheduleItemRow.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell trScheduleItemRowCell1 = this.InitializeScheduleItemRowCell1Element(trScheduleItemRow, item, rowIdxRequestSchedule);
            trScheduleItemRow.Cells.Add(trScheduleItemRowCell1);
            MVCViewTableCell trScheduleItemRowCell2 = this.InitializeScheduleItemRowCell2Element(trScheduleItemRow, item, rowIdxRequestSchedule);
            trScheduleItemRow.Cells.Add(trScheduleItemRowCell2);
            MVCViewTableCell trScheduleItemRowCell3 = this.InitializeScheduleItemRowCell3Element(trScheduleItemRow, item, rowIdxRequestSchedule);
            trScheduleItemRow.Cells.Add(trScheduleItemRowCell3);
            return trScheduleItemRow;
        }

        /// <summary>
        /// Produces the label column of a schedule row, with CssClass "Label" and an Id such as
        /// "trScheduleItemRow_0_tdCell1" for row 0.
        /// </summary>
        public virtual MVCViewTableCell InitializeScheduleItemRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestDateModelValueNode item, int rowIdxRequestSchedule)
        {
            MVCViewTableCell trScheduleItemRowCell1 = new MVCViewTableCell(){Controller = this, Id = string.Format("trScheduleItemRow_{0}_tdCell1", rowIdxRequestSchedule), CssClass = "Label", ParentElement = parent, };
            trScheduleItemRowCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The label is built with this cell already created, so it can take the cell as its
            // parent before being added to ChildElements.
            MVCViewLabel scheduleItemLabel = this.InitializeScheduleItemLabelElement(trScheduleItemRowCell1, item, rowIdxRequestSchedule);
            trScheduleItemRowCell1.ChildElements.Add(scheduleItemLabel);
            return trScheduleItemRowCell1;
        }
        #endregion
    }
}
