/*
 * Builds the event-configuration grid of the subscription edit screen and the span shown in its
 * event column. InitializeEventConfigurationListElement creates the grid and its five header
 * columns, then hands the grid a row-creator delegate. That delegate is run for
 * DateEventConfigurations items, and each row's cells come from InitializeEventColEventElement and
 * the trigger, recipient and edit-link initializers. Elements read the model through node lambdas,
 * and each enabled model node gets an identifier naming the element bound to it. The grid's parent
 * cell field is read once, when the grid is built.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Bootstrap;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Mvc.ReferenceData;
    using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Mvc.Events.Models;

    /// <summary>
    /// Generated base class for the <see cref="AlneDex.CommonBusiness.Mvc.Events.Controllers.EventSubscriptionEditController"/> MVC controller class.
    /// </summary>
    /// <remarks>
    /// WARNING: Do not replace or customize this file. It is overwritten by the MVC View Tool.
    /// All customizations must be added in a corresponding partial class file, registered in the same namespace.
    /// </remarks>
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
        /// <summary>
        /// This method initializes MVCViewGrid typed instance for the <see cref="_grdEventConfigurationList"/> field from the controller scope.
        /// </summary>
        public virtual void InitializeEventConfigurationListElement()
        {
            // Makes the method idempotent: a second call leaves the existing grid alone, so header
            // columns and the row creator are not added twice.
            if (this._grdEventConfigurationList == null)
            {
                // One empty wrapper instance serves as both the help text and the title.
                StringValueWrapper wrapper = new StringValueWrapper("");
                EventSubscriptionEditControllerGenerated local = this;
                // ValueNode is a lambda, so the grid reads DateEventConfigurations from whatever
                // model is current when it evaluates it, not at construction.
                MVCViewGrid grdEventConfigurationList = new MVCViewGrid("CommonBusiness.Events.EventSubscriptionEdit.grdEventConfigurationList") {
                    Controller = this,
                    Id = "grdEventConfigurationList",
                    ValueNode = (Func<INode>) (() => base.Model.CurrentEventSub.Value.DateEventConfigurations),
                    ParentElement = this._tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1,
                    HelpText = (IValueWrapper<string>) wrapper,
                    Title = (IValueWrapper<string>) wrapper
                };
                grdEventConfigurationList.TableCssClass = "FenlalioGrid";
                grdEventConfigurationList.IsSelectable = true;
                // Together with IsSelectable this lets several rows be checked at once; each row's
                // checked state comes from the checkbox built in the row creator.
                grdEventConfigurationList.IsMultiSelection = true;
                // The field is assigned here because the following lines add header columns and
                // the row creator through the field, not through the local variable.
                local._grdEventConfigurationList = grdEventConfigurationList;
                // The selection column has empty header text, no sort control and a 5% width; its
                // Id is the HeaderId given to each row's checkbox cell.
                MVCViewGridHeaderColumn checkColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") {
                    Id = "grdEventConfigurationList_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%")
                };
                this._grdEventConfigurationList.HeaderColumns.Add(checkColumn);
                // Each header Id is repeated as the HeaderId of the matching row cell; for example
                // "grdEventConfigurationList_thEventCol" links this header to every row's event
                // cell.
                MVCViewGridHeaderColumn column2 = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionEdit.tdEventCol@") {
                    Id = "grdEventConfigurationList_thEventCol",
                    Text = new StringValueWrapper("Event"),
                    DisplayOrderBy = false
                };
                this._grdEventConfigurationList.HeaderColumns.Add(column2);
                MVCViewGridHeaderColumn column3 = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionEdit.tdTriggerCol@") {
                    Id = "grdEventConfigurationList_thTriggerCol",
                    Text = new StringValueWrapper("Trigger"),
                    DisplayOrderBy = false
                };
                this._grdEventConfigurationList.HeaderColumns.Add(column3);
                MVCViewGridHeaderColumn column4 = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionEdit.tdRecipientCol@") {
                    Id = "grdEventConfigurationList_thRecipientCol",
                    Text = new StringValueWrapper("Recipient"),
                    DisplayOrderBy = false
                };
                this._grdEventConfigurationList.HeaderColumns.Add(column4);
                // The actions header has a null key and empty text; the matching row cell holds
                // the edit link.
                MVCViewGridHeaderColumn column5 = new MVCViewGridHeaderColumn((string) null) {
                    Id = "grdEventConfigurationList_thActionsCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false
                };
                this._grdEventConfigurationList.HeaderColumns.Add(column5);
                System.Func<int, DateEventConfigurationModelValueNode, MVCViewGridRow> rowCreator = null;
                if (rowCreator == null)
                {
                    // Builds one row for a given index and item, adding cells in the same order as
                    // the headers: check, event, trigger, recipient, actions.
                    rowCreator = delegate (int rowIdxEventConfigurationList, DateEventConfigurationModelValueNode item) {
                        // Row visibility copies the grid's IsVisible value at the moment the row
                        // is created.
                        MVCViewGridRow row = new MVCViewGridRow(this._grdEventConfigurationList, rowIdxEventConfigurationList, null) {
                            Controller = (MVCControllerBase) this,
                            IsVisible = this._grdEventConfigurationList.IsVisible
                        };
                        MVCViewGridColumn column6 = new MVCViewGridColumn(row, null) {
                            Id = "grdEventConfigurationList_tdCheck",
                            HeaderId = "grdEventConfigurationList_thCheck",
                            CssClass = "GridSelectionCell"
                        };
                        row.Columns.Add(column6);
                        // The Id carries the row index, so row 2 gets
                        // "grdEventConfigurationList_chkCheck_2", while Name is shared by all
                        // rows. The box starts checked only when SelectedConfigurations has a
                        // value containing an entry equal to this item's Id; with no value every
                        // box starts unchecked.
                        MVCViewCheckBox element = new MVCViewCheckBox(null) {
                            Id = string.Format("grdEventConfigurationList_chkCheck_{0}", rowIdxEventConfigurationList),
                            IsVisible = BooleanValueWrapper.TRUE,
                            Name = "grdEventConfigurationList_chkCheck",
                            IsChecked = base.Model.SelectedConfigurations.HasValue && ((IEnumerable<Int64ValueNode>) base.Model.SelectedConfigurations.Value).Any<Int64ValueNode>(obj => obj.Value.Equals(item.Value.Id.Value))
                        };
                        element.Controller = this;
                        column6.Elements.Add(element);
                        // Puts the row item's Id into a hidden field whose Name is the same for
                        // every row, beside the checkbox in the selection cell.
                        MVCViewHidden hidden = new MVCViewHidden(null) {
                            Id = string.Format("grdEventConfigurationList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxEventConfigurationList),
                            Name = "grdEventConfigurationList_hdfRowValue",
                            Value = (IValueWrapper<string>) item.Value.Id
                        };
                        hidden.Controller = this;
                        column6.Elements.Add(hidden);
                        // These cell Ids carry no row index, so every row's event cell gets the
                        // same Id.
                        MVCViewGridColumn eventColColumn = new MVCViewGridColumn(row, null) {
                            Id = "grdEventConfigurationListtd_thEventCol",
                            HeaderId = "grdEventConfigurationList_thEventCol"
                        };
                        row.Columns.Add(eventColColumn);
                        // Span construction goes through a virtual method, so the cell content can
                        // be changed by overriding it without touching this delegate.
                        MVCViewSpan span = this.InitializeEventColEventElement(eventColColumn, item, rowIdxEventConfigurationList);
                        eventColColumn.Elements.Add(span);
                        MVCViewGridColumn triggerColColumn = new MVCViewGridColumn(row, null) {
                            Id = "grdEventConfigurationListtd_thTriggerCol",
                            HeaderId = "grdEventConfigurationList_thTriggerCol"
                        };
                        row.Columns.Add(triggerColColumn);
                        MVCViewSpan span2 = this.InitializeTriggerSpanElement(triggerColColumn, item, rowIdxEventConfigurationList);
                        triggerColColumn.Elements.Add(span2);
                        MVCViewGridColumn recipientColColumn = new MVCViewGridColumn(row, null) {
                            Id = "grdEventConfigurationListtd_thRecipientCol",
                            HeaderId = "grdEventConfigurationList_thRecipientCol"
                        };
                        row.Columns.Add(recipientColColumn);
                        MVCViewSpan span3 = this.InitializeRecipientSpanElement(recipientColColumn, item, rowIdxEventConfigurationList);
                        recipientColColumn.Elements.Add(span3);
                        MVCViewGridColumn column10 = new MVCViewGridColumn(row, null) {
                            Id = "grdEventConfigurationListtd_thActionsCol",
                            HeaderId = "grdEventConfigurationList_thActionsCol"
                        };
                        row.Columns.Add(column10);
                        // The edit link is built by its own virtual initializer and placed in the
                        // actions cell.
                        MVCViewLink link = this.InitializeEditLinkElement(column10, item, rowIdxEventConfigurationList);
                        column10.Elements.Add(link);
                        return row;
                    };
                }
                System.Func<int, DateEventConfigurationModelValueNode, MVCViewGridRow> creator = rowCreator;
                // The row source is tied to the DateEventConfigurations collection read at this
                // point and calls the creator to produce each row.
                this._grdEventConfigurationList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DateEventConfigurationModelValueNode, DateEventConfigurationModel>(base.Model.CurrentEventSub.Value.DateEventConfigurations, creator);
                // An identifier is attached only when the subscription has a value and its
                // configurations node is present and enabled.
                if (base.Model.CurrentEventSub.HasValue && !ReferenceEquals(base.Model.CurrentEventSub.Value.DateEventConfigurations, null) && base.Model.CurrentEventSub.Value.DateEventConfigurations.IsEnabled)
                {
                    // The node is named after the grid Id, "grdEventConfigurationList".
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(base.Model.CurrentEventSub.Value.DateEventConfigurations) {
                        Name = "grdEventConfigurationList"
                    };
                    base.Model.CurrentEventSub.Value.DateEventConfigurations.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Initializes the 'eventColEvent' (<see cref="MVCViewSpan"/>) MVCViewElement hierarchy object from the controller scope.
        /// DO NOT USE this method to create instances of MVCViewGrid class! Use <see cref="InitializeEventConfigurationListElement"/> instead.
        /// </summary>
        /// <param name="eventColColumn">the source column</param>
        /// <param name="item">the source model node</param>
        /// <param name="rowIdxEventConfigurationList">the source row index</param>
        /// <returns>the MVCViewSpan</returns>
        public virtual MVCViewSpan InitializeEventColEventElement(MVCViewElement eventColColumn, DateEventConfigurationModelValueNode item, int rowIdxEventConfigurationList)
        {
            // Registers the DateType screen code needed to resolve the span's key; AddIfNew keeps
            // repeated calls, once per row, from adding it again.
            base.IncludedScreenCodes.AddIfNew<string>("CommonLibrary.Common.DateType");
            // The key is the DateType prefix plus the current enum value as text; if that value
            // printed as "Start", the key would be "CommonLibrary.Common.DateType.Start". Text is
            // the EventDateType node only when both item and node have values, otherwise null.
            MVCViewSpan result = new MVCViewSpan("CommonLibrary.Common.DateType." + item.Value.EventDateType.Value.ToString()) {
                Controller = this,
                Id = string.Format("tdEventCol_spnEvent_{0}", rowIdxEventConfigurationList),
                ValueNode = () => item.Value.EventDateType,
                ParentElement = eventColColumn,
                Text = (IValueWrapper<string>) (item.HasValue && item.Value.EventDateType.HasValue ? item.Value.EventDateType : null)
            };
            // When the text is a format wrapper, its substituted values are written into a
            // data-sentencevalues attribute as a list of pairs with empty keys; a value without
            // content becomes an empty string. For values "a" and one unset value, the list is
            // [{key:"",value:"a"},{key:"",value:""}].
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> attributeValues = new List<object>();
                StringFormatValueWrapper text = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentence in text.Values)
                {
                    attributeValues.Add(new { key = string.Empty, value = sentence.HasValue ? sentence.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValues);
            }
            // The node gets an identifier only when the item has a value and its EventDateType
            // node exists and is enabled.
            if (item.HasValue && !ReferenceEquals(item.Value.EventDateType, null) && item.Value.EventDateType.IsEnabled)
            {
                // The name includes the row index, so row 0 yields "tdEventCol_spnEvent_0",
                // matching the span's own Id and keeping each row's node distinct.
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.EventDateType) {
                    Name = $"tdEventCol_spnEvent_{rowIdxEventConfigurationList}"
                };
                item.Value.EventDateType.NodeId = identifier;
            }
            // The span is returned without being added to the column; the row creator adds it to
            // the event cell.
            return result;
        }
    }
}
