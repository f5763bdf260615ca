/*
 * Builds part of an edit page's view-element tree on demand: the due-date field cell with its
 * numeric box bound to the model's days-to-limit-date node, the due-date validation cell, and the
 * description row with its label, field and validation cells. Each Initialize method creates its
 * element only while its backing field is null, sets ParentElement from another field's current
 * value, and calls each child's initializer before adding that child, so the child field is set
 * when added. A repeated call returns at once, so no child is added twice. Parents should be built
 * before children called directly, or ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Translations;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;

#region Using Directives
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.DataContracts.Translation;
#endregion

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Abstract implementation of the Web controller EventSubscriptionEditController
    /// </summary>
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
        #region ViewElements










        #endregion
        #region Initialize elements

        /// <summary>
        /// If null - Initializes the 'Due Date' cell element
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowDueDateCellElement()
        {
            // The null check makes this idempotent; a second call leaves the existing cell and its
            // single child untouched.
            if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell == null)
            {
                // ParentElement takes whatever the due-date row field holds right now, so calling
                // this before the row initializer leaves the parent null.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell = new MVCViewTableCell() { Controller = this, Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDueDateRow_tdDueDateCell", CssClass = "Field", ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow };
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned above, so the numeric box built here picks
                // this cell up as its ParentElement.
                InitializeLimitDateGenElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell.ChildElements.Add(_nbxLimitDateGen);
            }
        }

        /// <summary>
        /// If null - Initializes the actual numeric box element
        /// </summary>
        public virtual void InitializeLimitDateGenElement()
        {
            if (_nbxLimitDateGen == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper __wrapper = new StringValueWrapper("");
                // ValueNode is a delegate that walks
                // CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate each time it is
                // invoked, while the Value assignment below takes the node once, at build time.
                _nbxLimitDateGen = new MvcViewNumericBox("CommonBusiness.Events.EventSubscriptionEdit.nbxLimitDateGen") { Controller = this, Id = "nbxLimitDateGen", Name = "nbxLimitDateGen", ValueNode = new Func<INode>(() => { return this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate; }), ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell, HelpText = __wrapper, Title = __wrapper };
                // Assigns the label field as it stands; this method does not initialize the label,
                // so it is null unless built earlier.
                _nbxLimitDateGen.AssociatedLabel = _lblDaysUntilDueDateGen;
                _nbxLimitDateGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.ValidValue;
                _nbxLimitDateGen.Value =  this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate;
                // MinValue is copied only when the node exists and its MinValue is non-null and
                // has a value; for example a node whose MinValue carries no value leaves the box's
                // MinValue at its default.
                if (this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate != null && this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.MinValue != null &&  this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.MinValue.HasValue )
                {
                    _nbxLimitDateGen.MinValue = this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.MinValue;
                }
                // Same three-part test for the upper bound, so a missing MaxValue leaves the box
                // unbounded by this code.
                if (this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate != null && this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.MaxValue != null &&  this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.MaxValue.HasValue )
                {
                    _nbxLimitDateGen.MaxValue = this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.MaxValue;
                }
                // An identifier is attached only when the sub and its task template both have
                // values, the node is non-null and the node is enabled; a disabled node keeps
                // whatever NodeId it had.
                if (this.Model.CurrentEventSub.HasValue && this.Model.CurrentEventSub.Value.TaskTemplate.HasValue && this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate != null && this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.IsEnabled )
                {
                    // The identifier's Name matches the box's Id and Name, while its Label and
                    // SentenceCode come from the 'Days until due date' label rather than from the
                    // box's own sentence code.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate);
                    identifier.Name = "nbxLimitDateGen";
                    identifier.Label =new StringValueWrapper("Days until due date");
                    identifier.SentenceCode =new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblDaysUntilDueDateGen");
                    // Writes the identifier back onto the model node, so this initializer changes
                    // the model as well as building the view.
                    this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// If null - Initializes the 'Validation' cell element
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowValidationElement()
        {
            if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation == null)
            {
                // Unlike the field cell, the validation cell gets no child collection here; only
                // its Id, CSS class and parent are set.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation = new MVCViewTableCell() { Controller = this, Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDueDateRow_tdValidation", CssClass = "Validation", ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow };
            }
        }

        /// <summary>
        /// If null - Initializes the 'Description' row element
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowElement()
        {
            if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow == null)
            {
                // The row's parent is read from the table field at this moment, so the table
                // should already be built.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow = new MVCViewTableRow() { Controller = this, Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDescriptionRow", ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTable };
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow.Cells = new MVCViewTableCellCollection();
                // Cells are added in label, field, validation order, which is the order they hold
                // in the Cells collection.
                InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowDescriptionLabelCellElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell);
                InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowDescriptionCellElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell);
                InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowValidationElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdValidation);
            }
        }

        /// <summary>
        /// If null - Initializes the 'Description' cell element
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowDescriptionLabelCellElement()
        {
            if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell == null)
            {
                // The label cell's parent is the description row; when reached through the row
                // initializer that field is already set.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell = new MVCViewTableCell() { Controller = this, Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDescriptionRow_tdDescriptionLabelCell", CssClass = "Label", ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow };
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built before being added, so the added reference is non-null on the
                // first pass.
                InitializeDescription2GenElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell.ChildElements.Add(_lblDescription2Gen);
            }
        }

        /// <summary>
        /// If null - Initializes the actual label element
        /// </summary>
        public virtual void InitializeDescription2GenElement()
        {
            if (_lblDescription2Gen == null)
            {
                // A single 'Description' wrapper serves as the label's Text, Title and HelpText.
                StringValueWrapper __wrapper = new StringValueWrapper("Description");
                // AssociatedElementId links the label to its textarea by id string, so it can be
                // set before the textarea element exists.
                _lblDescription2Gen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblDescription2Gen") { Controller = this, Id = "lblDescription2Gen", ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell, HelpText = __wrapper, Title = __wrapper, Text = __wrapper, AssociatedElementId = "txaDescription3Gen" };
                // This branch runs only when the Text wrapper's runtime type is
                // StringFormatValueWrapper; it then exposes the format arguments to the client.
                if (_lblDescription2Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesTranslatedCustom = new List<object>();
                    var formatWrapper = _lblDescription2Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in formatWrapper.Values)
                    {
                        // Each format value becomes an object with an empty Name and its text, or
                        // an empty string when the value is missing; for example values "3" and
                        // none give {Name:"",Value:"3"} and {Name:"",Value:""}.
                        sentenceValuesTranslatedCustom.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized for use as an HTML attribute and stored under
                    // data-sentencevalues.
                    _lblDescription2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesTranslatedCustom);
                }
            }
        }

        /// <summary>
        /// If null - Initializes the 'Description' cell element
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowDescriptionCellElement()
        {
            if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell == null)
            {
                // The description field cell uses the 'Field' CSS class, matching the due-date
                // field cell, and takes the description row as its parent.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell = new MVCViewTableCell() { Controller = this, Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDescriptionRow_tdDescriptionCell", CssClass = "Field", ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow };
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The textarea initializer runs first so that the textarea field is set before it
                // is added as this cell's only child.
                InitializeDescription3GenElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell.ChildElements.Add(_txaDescription3Gen);
            }
        }

        #endregion
    }
}
