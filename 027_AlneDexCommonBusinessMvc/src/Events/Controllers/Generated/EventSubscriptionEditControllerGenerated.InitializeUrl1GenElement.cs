/*
 * Builds, on first request, the view-element objects for one part of the event subscription edit
 * screen: the task template's URL text box, the priority row with its label, select list and
 * validation cells, and two rows of the main form's container tables. Each initializer creates its
 * element once, keeps it in a field shared with the rest of the partial class, and points it at
 * its parent through another such field. Container initializers assign themselves first, then call
 * their children's initializers and append the results in display order. Input elements bind to a
 * node of the current subscription's task template and, when that node exists and is enabled,
 * stamp it with an identifier named after the element.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExceptionFlow;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelSetup;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValueInitializationSetup;
using Fenlalio.CommonLibrary.MvcLib.ValueInitializer.ValueInitializers;
using Fenlalio.CommonLibrary.MvcLib.ValueInitializerScripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using AlneDex.CommonBusiness.Services.Contracts.Community;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Policies;
using AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Documents;
using AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Messages;
using AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Notifications;
using AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Tasks;
using AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Templates;
using AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Templates.CreateDocument;
using AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Templates.CreateMessage;
using AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Templates.CreateNotification;
using AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Templates.CreateTask;
using AlneDex.CommonBusiness.Mvc.Events.Areas;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events.Utils;
using CommunityService = AlneDex.CommonBusiness.Services.Contracts.Community.Community;
using EventSetupService = AlneDex.CommonBusiness.Services.Contracts.Events.Policies.EventSetup;
using FodService = AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Documents.Fod;
using FodNuService = AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Documents.FodNU;
using MessageService = AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Messages.Message;
using NotificationService = AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Notifications.Notification;
using TaskService = AlneDex.CommonBusiness.Services.Contracts.Events.Processors.Tasks.Task;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>Generated base class for the EventSubscriptionEdit MVC Controller.</summary>
    /// <remarks>Represents a base class for an editable controller.</remarks>
    public abstract partial class EventSubscriptionEditControllerGenerated
        : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
        /// <summary>Generated method. Initializes the MVC Viewl Element referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#txtUrl1Gen </summary>
        /// <remarks>Creates a MVCViewTextBoxBase that will represent its underlying UI element within the backend user interface.<para/>AssociateToOutputValue: UserTaskEventTemplate.Url<para/></remarks>
        public virtual void InitializeUrl1GenElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing text
            // box and does not rebind or re-stamp the model node.
            if (this._txtUrl1Gen == null)
            {
                // One wrapper object serves as both HelpText and Title, so the tooltip and help
                // text stay the same value; here both start empty.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper("");
                // ValueNode is a lambda, so the Url node is looked up again each time it is
                // invoked, while Value is read once, now. ParentElement takes whatever
                // _trUrlRowTdUrlCell holds at this moment, so that cell must already be assigned
                // for the parent link to be set.
                this._txtUrl1Gen = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionEdit.txtUrl1Gen")
                    {
                        Controller = this, 
                        Id = "txtUrl1Gen", 
                        Name = "txtUrl1Gen", 
                        ValueNode = () => base.Model.CurrentEventSub.Value.TaskTemplate.Value.Url, 
                        ParentElement = this._trUrlRowTdUrlCell, 
                        HelpText = helpTextAndTitle, 
                        Title = helpTextAndTitle, 
                        Value = base.Model.CurrentEventSub.Value.TaskTemplate.Value.Url, 
                        MaxLength = 1000, 
                    };
                // The && chain short-circuits left to right, and each test guards the dereference
                // in the next one: the subscription must have a value, then its task template,
                // then the Url node must be non-null and enabled. If any test fails, no identifier
                // is attached and the text box is still created.
                if (((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).HasValue && ((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).HasValue && !object.ReferenceEquals(((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).Value.Url, null) && ((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).Value.Url.IsEnabled)
                {
                    // The identifier wraps the Url node itself, and the element's name is set next
                    // so that the model node can be matched to the "txtUrl1Gen" input.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).Value.Url);
                    // The name matches the text box's Id and Name assigned above.
                    nodeId.Name = "txtUrl1Gen";
                    ((NodeBase<INode>)((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).Value.Url).NodeId = nodeId;
                }
            }
        }


        /// <summary>Generated method. Initializes the MVCViewTableCell referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#trUrlRow_tdValidation </summary>
        /// <remarks>Creates a MVCViewTableCell that will represent its underlying UI element within the backend user interface.</remarks>
        public virtual void InitializeUrlRowValidationElement()
        {
            // The cell is created only once, and it holds no child elements.
            if (this._trUrlRowTdValidation == null)
            {
                // ParentElement reads _trUrlRow as it is now; if that row is not yet assigned,
                // this cell's parent stays null.
                this._trUrlRowTdValidation = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = "trUrlRow_tdValidation",
                        CssClass = "Validation", 
                        ParentElement = this._trUrlRow, 
                    };
            }
        }


        /// <summary>Generated method. Initializes the MVCViewTableRow referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#trPriorityRow </summary>
        /// <remarks>Creates a MVCViewTableRow that will represent its underlying UI element within the backend user interface.</remarks>
        public virtual void InitializePriorityRowElement()
        {
            // Repeated calls leave the existing row and its three cells untouched, because they
            // are all built inside this single branch.
            if (this._trPriorityRow == null)
            {
                // The row is stored in its field before any child initializer runs, because each
                // child reads _trPriorityRow for its ParentElement; calling them earlier would
                // give them a null parent.
                this._trPriorityRow = new MVCViewTableRow()
                    {
                        Controller = this, 
                        Id = "trPriorityRow", 
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTable, 
                    };
                // The collection must exist before the Add calls below. The cells are added in the
                // order label, field, validation, which is the order they appear in.
                this._trPriorityRow.Cells = new MVCViewTableCellCollection();
                // Each child initializer fills its own field, and the following line adds that
                // field's value to the row.
                this.InitializePriorityRowPriorityLabelCellElement();
                this._trPriorityRow.Cells.Add(this._trPriorityRowTdPriorityLabelCell);
                this.InitializePriorityRowPriorityCellElement();
                this._trPriorityRow.Cells.Add(this._trPriorityRowTdPriorityCell);
                // The validation cell comes last, matching the URL row's layout, where a
                // validation cell also carries the CssClass "Validation".
                this.InitializePriorityRowValidationElement();
                this._trPriorityRow.Cells.Add(this._trPriorityRowTdValidation);
            }
        }


        /// <summary>Generated method. Initializes the MVCViewTableCell referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#trPriorityRow_tdPriorityLabelCell </summary>
        /// <remarks>Creates a MVCViewTableCell that will represent its underlying UI element within the backend user interface.</remarks>
        public virtual void InitializePriorityRowPriorityLabelCellElement()
        {
            // The label cell is built once, and its only child is the priority span.
            if (this._trPriorityRowTdPriorityLabelCell == null)
            {
                this._trPriorityRowTdPriorityLabelCell = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = "trPriorityRow_tdPriorityLabelCell",
                        CssClass = "Label", 
                        ParentElement = this._trPriorityRow, 
                    };
                // The child collection is created before the span is initialized and added, since
                // Add needs an existing collection.
                this._trPriorityRowTdPriorityLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span reads _trPriorityRowTdPriorityLabelCell as its parent, which is already
                // assigned at this point.
                this.InitializePriority1GenElement();
                this._trPriorityRowTdPriorityLabelCell.ChildElements.Add(this._spnPriority1Gen);
            }
        }


        /// <summary>Generated method. Initializes the MVCViewSpan referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#spnPriority1Gen </summary>
        /// <remarks>Creates a MVCViewSpan that will represent its underlying UI element within the backend user interface.</remarks>
        public virtual void InitializePriority1GenElement()
        {
            // The span is created only while its field is null.
            if (this._spnPriority1Gen == null)
            {
                // The literal "Priority" is shared by the span's HelpText, Title and Text, so all
                // three show the same caption.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper("Priority");
                this._spnPriority1Gen = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionEdit.spnPriority1Gen")
                    {
                        Controller = this, 
                        Id = "spnPriority1Gen", 
                        ParentElement = this._trPriorityRowTdPriorityLabelCell, 
                        HelpText = helpTextAndTitle, 
                        Title = helpTextAndTitle, 
                        Text = helpTextAndTitle,
                    };
                // Extra work is done only when Text is a format wrapper, that is, a sentence made
                // up of separate values. Otherwise no data attribute is written.
                if (this._spnPriority1Gen.Text is StringFormatValueWrapper)
                {
                    // One entry is collected for each format value, in the wrapper's order, so
                    // that the serialized array lines up with the placeholders by position.
                    List<object> formatValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._spnPriority1Gen.Text as StringFormatValueWrapper;
                    // A value without content still adds an entry, with empty Text, so the count
                    // and order of entries never shift.
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        // Each entry is an anonymous object with an empty ExpressionId. For values
                        // "High" and one with no value, the list becomes [{ExpressionId:"",
                        // Text:"High"}, {ExpressionId:"", Text:""}].
                        formatValues.Add(
                            new { ExpressionId = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is written as JSON into the data-sentencevalues attribute through
                    // JsonHelper, so script on the rendered page can read the format values.
                    this._spnPriority1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }


        /// <summary>Generated method. Initializes the MVCViewTableCell referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#trPriorityRow_tdPriorityCell </summary>
        /// <remarks>Creates a MVCViewTableCell that will represent its underlying UI element within the backend user interface.</remarks>
        public virtual void InitializePriorityRowPriorityCellElement()
        {
            // The field cell is built once and holds only the priority select list.
            if (this._trPriorityRowTdPriorityCell == null)
            {
                this._trPriorityRowTdPriorityCell = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = "trPriorityRow_tdPriorityCell",
                        CssClass = "Field", 
                        ParentElement = this._trPriorityRow, 
                    };
                // The collection is created before the select is initialized and added, because
                // the select's ParentElement reads this cell's field, which is already assigned.
                this._trPriorityRowTdPriorityCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePriorityP2GenElement();
                this._trPriorityRowTdPriorityCell.ChildElements.Add(this._selPriorityP2Gen);
            }
        }


        /// <summary>Generated method. Initializes the MVCViewSelect referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#selPriorityP2Gen </summary>
        /// <remarks>Creates a MVCViewSelect that will represent its underlying UI element within the backend user interface.</remarks>
        public virtual void InitializePriorityP2GenElement()
        {
            // The select list, its option creator and the node identifier are all set up only on
            // the first call.
            if (this._selPriorityP2Gen == null)
            {
                // HelpText and Title share one empty wrapper, as on the URL text box.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper("");
                // Options come from Model.TaskPriorities. For each entry, the lambda uses the
                // enum's name as the visible text and as the suffix of the option key, and the
                // enum's integer value as the submitted value. A member with underlying value 2
                // posts "2". An option is marked Selected only when the template's Priority has a
                // value equal to that item, so a template without a priority selects nothing. The
                // option lambdas read the model when they run, not when the select is created.
                this._selPriorityP2Gen = new MVCViewSelect("CommonBusiness.Events.EventSubscriptionEdit.selPriorityP2Gen")
                    {
                        Controller = this, 
                        Id = "selPriorityP2Gen", 
                        Name = "selPriorityP2Gen", 
                        ValueNode = () => base.Model.CurrentEventSub.Value.TaskTemplate.Value.Priority,
                        ParentElement = this._trPriorityRowTdPriorityCell, 
                        HelpText = helpTextAndTitle, 
                        Title = helpTextAndTitle, 
                        LoadMSDropdownScript = false, 
                        DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                        ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TaskPriorityValueNode, TaskPriorityDataContract?>(base.Model.TaskPriorities, (TaskPriorityValueNode itemPriority) => new MVCViewOption("CommonBusiness.Events.TaskPriority." + itemPriority.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemPriority.Value.ToString()), 
                            Value = new StringValueWrapper(((int)itemPriority.Value.Value).ToString()), 
                            Selected = ((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).Value.Priority.HasValue && ((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).Value.Priority.Value.Equals(itemPriority.Value)
                        }),
                    };
                // Every option key begins with "CommonBusiness.Events.TaskPriority.", and this
                // prefix is registered in IncludedScreenCodes. AddIfNew is called each time this
                // branch runs, which is at most once per controller instance because of the null
                // check above.
                this.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.TaskPriority");
                // This is the same guard chain as for the URL: subscription, then template, then a
                // non-null Priority node that is enabled, with each test protecting the next
                // dereference.
                if (((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).HasValue && ((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).HasValue && !object.ReferenceEquals(((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).Value.Priority, null) && ((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).Value.Priority.IsEnabled)
                {
                    // The Priority node receives an identifier named "selPriorityP2Gen", which
                    // matches the select's Id and Name. This pairs the node with the posted field
                    // in the same way the Url node is paired with its text box.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).Value.Priority);
                    nodeId.Name = "selPriorityP2Gen";
                    ((NodeBase<INode>)((ValueNodeBase<UserTaskEventTemplateModel, INode>)((ValueNodeBase<EventSubscriptionModel, INode>)base.Model.CurrentEventSub).Value.TaskTemplate).Value.Priority).NodeId = nodeId;
                }
            }
        }


        /// <summary>Generated method. Initializes the MVCViewTableCell referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#trPriorityRow_tdValidation </summary>
        /// <remarks>Creates a MVCViewTableCell that will represent its underlying UI element within the backend user interface.</remarks>
        public virtual void InitializePriorityRowValidationElement()
        {
            // The validation cell is created once and has no children. It reads _trPriorityRow,
            // which InitializePriorityRowElement assigns before calling this method.
            if (this._trPriorityRowTdValidation == null)
            {
                this._trPriorityRowTdValidation = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = "trPriorityRow_tdValidation",
                        CssClass = "Validation", 
                        ParentElement = this._trPriorityRow, 
                    };
            }
        }


        /// <summary>
        /// Generated method. Initializes the MVCViewTableRow referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow5 
        /// </summary>
        /// <remarks>
        /// Creates a MVCViewTableRow that will represent its underlying UI element within the backend user interface.
        /// </remarks>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow5Element()
        {
            // The row and its single cell are created together, only when the row field is still
            // null.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 = new MVCViewTableRow()
                    {
                        Controller = this, 
                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow5", 
                        ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm, 
                    };
                // The cell collection exists before the child cell is initialized. The row is
                // already stored, so the cell's ParentElement points to it.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5.Cells = new MVCViewTableCellCollection();
                // Only one cell is created for this row, so Cells ends up with exactly one entry.
                this.InitializeMainFormContainerRow2Cell1FormRow5Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5.Cells.Add(
                    this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1);
            }
        }


        /// <summary>
        /// Generated method. Initializes the MVCViewTableCell referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow5_tdCell1 
        /// </summary>
        /// <remarks>
        /// Creates a MVCViewTableCell that will represent its underlying UI element within the backend user interface.
        /// </remarks>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow5Cell1Element()
        {
            // The cell is created once, with no CssClass and no child elements.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this, 
                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow5_tdCell1",
                        ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5, 
                    };
            }
        }


        /// <summary>
        /// Generated method. Initializes the MVCViewTableRow referenced by href CommonBusiness/Events/EventSubscriptionEdit.cshtml#frmMainForm_tblContainer_trRow3 
        /// </summary>
        /// <remarks>
        /// Creates a MVCViewTableRow that will represent its underlying UI element within the backend user interface.
        /// </remarks>
        public virtual void InitializeMainFormContainerRow3Element()
        {
            // The row is built once. Its parent is whatever _frmMainFormTblContainer holds at the
            // time of the call.
            if (this._frmMainFormTblContainerTrRow3 == null)
            {
                this._frmMainFormTblContainerTrRow3 = new MVCViewTableRow()
                    {
                        Controller = this, 
                        Id = "frmMainForm_tblContainer_trRow3", 
                        ParentElement = this._frmMainFormTblContainer, 
                    };
                // The row is assigned before its child cell is initialized, so that the cell can
                // reference it as its parent. The collection is created before the Add call on the
                // next lines.
                this._frmMainFormTblContainerTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow3Cell1Element();
                this._frmMainFormTblContainerTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow3TdCell1);
            }
        }
    }
}
