/*
 * Builds, on first call, the element tree of the send-message table inside the
 * _fdsMessageCreateTaskP2Gen fieldset: a table of seven rows, of which the subject and due-date
 * rows are built here down to their cells, labels and text box. Each Initialize method tests its
 * backing field for null, creates the element, binds it to this controller and its parent, then
 * calls its children's initializers and adds the resulting fields to its own collection in a fixed
 * order. Control therefore runs top-down, while the child references come back through the shared
 * fields. Later calls find the fields set and change nothing. The subject text box reads from the
 * model and tags the model's subject node.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated {
    using AlneDex.CategorizationSystem.MetaModel.Contracts.Models;
    using AlneDex.CommonBusiness.Entities;
    using AlneDex.CommonBusiness.Entities.Base;
    using AlneDex.CommonBusiness.Enums;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Navigation;
    using AlneDex.CommonBusiness.Mvc.Shared.Helpers;
    using AlneDex.CommonBusiness.Services.Contracts.Dto;
    using AlneDex.CommonBusiness.Services.Contracts.Helpers;
    using AlneDex.Services.Marketplace.Contracts.Dto.MarketPlaces;
    using AlneDex.ReferenceData.Mvc.Client.Codes;
    using AlneDex.Services.Community.Contracts.Dto.Contacts;
    using AlneDex.Services.Community.Contracts.Dto.TaskSenders;
    using AlneDex.Services.Community.Contracts.Helpers;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Handlers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DomainHandlers;
    using Fenlalio.CommonLibrary.MvcLib.DomainHandlers.EnumHandlers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.MarkupElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Defines the data-displaying and data-editing UI infrastructure for controllers of the base popups for subscription edit.
    /// </summary>
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel> {
        
        /// <summary>
        /// Initializes the child element instances of the <see cref="MessageCreateTaskP2GenSendMessageTable"/> view element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableElement() {
            // The null check makes this method idempotent: a second call skips the whole block, so
            // the table and its seven rows are created and added only once per controller
            // instance.
            if ((_fdsMessageCreateTaskP2GenTblSendMessageTable == null)) {
                // Every element is created with a null constructor argument here; the Id, CssClass
                // and parent that follow are what identify and place it.
                _fdsMessageCreateTaskP2GenTblSendMessageTable = new MVCViewTable(null);
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.Controller = this;
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable";
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.CssClass = "Form";
                // This copies whatever _fdsMessageCreateTaskP2Gen holds at this moment, so the
                // fieldset must be initialized first; if the field is still null, the table's
                // ParentElement stays null even if the fieldset is built later.
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.ParentElement = this._fdsMessageCreateTaskP2Gen;
                // A fresh collection is assigned before any Add, so the rows below land in exactly
                // this order: subject, due date, description, related to, type, url, priority.
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer fills its field before the following Add reads it; swapping
                // the two lines would add a null entry the first time through.
                this.InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow);
                this.InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow);
                this.InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow);
                this.InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow);
                this.InitializeMessageCreateTaskP2GenSendMessageTableTypeRowElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow);
                // The last two rows come from initializers and fields without the fieldset and
                // table prefix, but they are added into this table's collection just like the five
                // before them.
                this.InitializeUrlRowElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(this._trUrlRow);
                this.InitializePriorityRowElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(this._trPriorityRow);
            }
        }
        
        /// <summary>
        /// Initializes the child element instances of the <see cref="MessageCreateTaskP2GenSendMessageTableSubjectRow"/> view element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowElement() {
            // As with the table, the row and its three cells are built only while the row field is
            // null.
            if ((_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow == null)) {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow = new MVCViewTableRow(null);
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow.Controller = this;
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow.Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trSubjectRow";
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow.ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTable;
                // Rows hold their cells in a dedicated Cells collection instead of ChildElements,
                // and the three cells are added in label, field, validation order.
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow.Cells = new MVCViewTableCellCollection();
                // The label cell is built before the subject cell on purpose:
                // InitializeSubject2GenElement reads _lblSubject1Gen for AssociatedLabel, which
                // would still be null if the field cell came first.
                this.InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowSubjectLabelCellElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell);
                this.InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowSubjectCellElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell);
                // The validation cell is added last, so it ends up as the third cell of the row.
                this.InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowValidationElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation);
            }
        }
        
        /// <summary>
        /// Initializes the child element instances of the <see cref="MessageCreateTaskP2GenSendMessageTableSubjectRowSubjectLabelCell"/> view element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowSubjectLabelCellElement() {
            // The label cell gets the "Label" class and a child collection holding only the
            // subject label.
            if ((_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell == null)) {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell = new MVCViewTableCell(null);
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell.Controller = this;
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell.Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trSubjectRow_tdSubjectLabelCell";
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell.CssClass = "Label";
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell.ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow;
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSubject1GenElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell.ChildElements.Add(this._lblSubject1Gen);
            }
        }
        
        /// <summary>
        /// Creates the subject label once; its text, title and help text all share the same wrapper
        /// instance, so a change made through one of them shows in the others.
        /// </summary>
        public virtual void InitializeSubject1GenElement() {
            if ((_lblSubject1Gen == null)) {
                // The fixed text "Subject" sits in a plain StringValueWrapper, which carries no
                // format values of its own.
                IValueWrapper<string> lblSubject1GenText = new StringValueWrapper("Subject");
                // The constructor argument is the sentence code that the subject text box's node
                // identifier repeats, which ties the label and the model node to the same code.
                this._lblSubject1Gen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblSubject1Gen");
                this._lblSubject1Gen.Controller = this;
                this._lblSubject1Gen.Id = "lblSubject1Gen";
                this._lblSubject1Gen.ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell;
                this._lblSubject1Gen.HelpText = lblSubject1GenText;
                this._lblSubject1Gen.Title = lblSubject1GenText;
                this._lblSubject1Gen.Text = lblSubject1GenText;
                // The label refers to its control by the id string "txtSubject2Gen", matching the
                // Id set on the text box, not by object reference, so the text box does not need
                // to exist yet.
                this._lblSubject1Gen.AssociatedElementId = "txtSubject2Gen";
                // The sentence-values attribute is written only when the text is a
                // StringFormatValueWrapper; for any other wrapper the label gets no
                // data-sentencevalues attribute.
                if ((this._lblSubject1Gen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues1Gen = new List<object>();
                    StringFormatValueWrapper wrapperSentencelblSubject1Gen = (this._lblSubject1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in wrapperSentencelblSubject1Gen.Values) {
                        // Each format value becomes an object pairing an empty string with the
                        // value's text; a value without one yields an empty string, so values "A"
                        // and a missing value give [{"", "A"}, {"", ""}] in that order.
                        sentenceValues1Gen.Add(new {
                                    GenericProperty0001 = string.Empty,
                                    GenericProperty0002 = (item.HasValue ? item.Value : string.Empty)});
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key, replacing any value already held there.
                    this._lblSubject1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues1Gen);
                }
            }
        }
        
        /// <summary>
        /// Initializes the child element instances of the <see cref="MessageCreateTaskP2GenSendMessageTableSubjectRowSubjectCell"/> view element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowSubjectCellElement() {
            if ((_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell == null)) {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell = new MVCViewTableCell(null);
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell.Controller = this;
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell.Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trSubjectRow_tdSubjectCell";
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell.CssClass = "Field";
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell.ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow;
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSubject2GenElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell.ChildElements.Add(this._txtSubject2Gen);
            }
        }
        
        /// <summary>
        /// Creates the subject text box once, binding it to the task template's subject on the
        /// current event subscription in the model.
        /// </summary>
        public virtual void InitializeSubject2GenElement() {
            if ((_txtSubject2Gen == null)) {
                // Help text and title share one empty-string wrapper, so the box shows no tooltip
                // text.
                IValueWrapper<string> txtSubject2GenText = new StringValueWrapper("");
                this._txtSubject2Gen = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionEdit.txtSubject2Gen");
                this._txtSubject2Gen.Controller = this;
                this._txtSubject2Gen.Id = "txtSubject2Gen";
                this._txtSubject2Gen.Name = "txtSubject2Gen";
                // ValueNode is a lambda, so it reads the model each time it is invoked and follows
                // later changes to the subject node, unlike the Value snapshot assigned below.
                this._txtSubject2Gen.ValueNode = (()
                            =>  {
                                return this.Model.CurrentEventSub.Value.TaskTemplate.Value.Subject;
                            });
                this._txtSubject2Gen.ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell;
                this._txtSubject2Gen.HelpText = txtSubject2GenText;
                this._txtSubject2Gen.Title = txtSubject2GenText;
                // Value is read once, while this method runs, and keeps that node reference even
                // if the model later gets a different subject node.
                this._txtSubject2Gen.Value = this.Model.CurrentEventSub.Value.TaskTemplate.Value.Subject;
                // Input for the subject is capped at 200 characters.
                this._txtSubject2Gen.MaxLength = 200;
                // This reads the label field as it is now; the row initializer builds the label
                // cell first, so the label exists when this line runs in that order.
                this._txtSubject2Gen.AssociatedLabel = this._lblSubject1Gen;
                // The node identifier is attached only when the subscription and its task template
                // both have values, the subject node is non-null and IsEnabled is true; otherwise
                // the node keeps whatever NodeId it already had.
                if ((this.Model.CurrentEventSub.HasValue && (this.Model.CurrentEventSub.Value.TaskTemplate.HasValue && (!object.ReferenceEquals(this.Model.CurrentEventSub.Value.TaskTemplate.Value.Subject, null) && this.Model.CurrentEventSub.Value.TaskTemplate.Value.Subject.IsEnabled)))) {
                    // The identifier wraps the subject node and carries the box's name, the label
                    // text "Subject" and the label's sentence code, so it points back to both
                    // controls of this row.
                    MVCViewElementNodeIdentifier nodeIdentifier_txtSubject2Gen = new MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.TaskTemplate.Value.Subject);
                    nodeIdentifier_txtSubject2Gen.Name = "txtSubject2Gen";
                    nodeIdentifier_txtSubject2Gen.Label = new StringValueWrapper("Subject");
                    nodeIdentifier_txtSubject2Gen.SentenceCode = new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblSubject1Gen");
                    // Storing the identifier on the model node is how this text box is tied back
                    // to the subject in the model.
                    this.Model.CurrentEventSub.Value.TaskTemplate.Value.Subject.NodeId = nodeIdentifier_txtSubject2Gen;
                }
            }
        }
        
        /// <summary>
        /// Initializes the child element instances of the <see cref="MessageCreateTaskP2GenSendMessageTableSubjectRowValidation"/> view element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowValidationElement() {
            // The validation cell gets only an id, the "Validation" class and its parent; no child
            // collection is assigned, so it keeps whatever ChildElements the cell type starts
            // with.
            if ((_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation == null)) {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation = new MVCViewTableCell(null);
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation.Controller = this;
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation.Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trSubjectRow_tdValidation";
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation.CssClass = "Validation";
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation.ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow;
            }
        }
        
        /// <summary>
        /// Initializes the child element instances of the <see cref="MessageCreateTaskP2GenSendMessageTableDueDateRow"/> view element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowElement() {
            // Built like the subject row: created only while null, with its label, field and
            // validation cells added in that order.
            if ((_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow == null)) {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow = new MVCViewTableRow(null);
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow.Controller = this;
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow.Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDueDateRow";
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow.ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTable;
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow.Cells = new MVCViewTableCellCollection();
                // The label cell is built first here as well, keeping the same label, field,
                // validation order as the subject row.
                this.InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowDueDateLabelCellElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell);
                this.InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowDueDateCellElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell);
                this.InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowValidationElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation);
            }
        }
        
        /// <summary>
        /// Initializes the child element instances of the <see cref="MessageCreateTaskP2GenSendMessageTableDueDateRowDueDateLabelCell"/> view element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowDueDateLabelCellElement() {
            // The due-date label cell mirrors the subject label cell: "Label" class and a single
            // child, the days-until-due-date label.
            if ((_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell == null)) {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell = new MVCViewTableCell(null);
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell.Controller = this;
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell.Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDueDateRow_tdDueDateLabelCell";
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell.CssClass = "Label";
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell.ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow;
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDaysUntilDueDateGenElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell.ChildElements.Add(this._lblDaysUntilDueDateGen);
            }
        }
        
        /// <summary>
        /// Creates the due-date label once, with the text "Days until due date" shared by its text,
        /// title and help text.
        /// </summary>
        public virtual void InitializeDaysUntilDueDateGenElement() {
            if ((_lblDaysUntilDueDateGen == null)) {
                IValueWrapper<string> lblDaysUntilDueDateGenText = new StringValueWrapper("Days until due date");
                // As with the subject label, the constructor argument is the label's sentence
                // code.
                this._lblDaysUntilDueDateGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblDaysUntilDueDateGen");
                this._lblDaysUntilDueDateGen.Controller = this;
                this._lblDaysUntilDueDateGen.Id = "lblDaysUntilDueDateGen";
                this._lblDaysUntilDueDateGen.ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell;
                this._lblDaysUntilDueDateGen.HelpText = lblDaysUntilDueDateGenText;
                this._lblDaysUntilDueDateGen.Title = lblDaysUntilDueDateGenText;
                this._lblDaysUntilDueDateGen.Text = lblDaysUntilDueDateGenText;
                // This label points by id string to "nbxLimitDateGen", so its control is matched
                // by that Id and does not need to exist when the label is built.
                this._lblDaysUntilDueDateGen.AssociatedElementId = "nbxLimitDateGen";
                // The same sentence-values rule as the subject label: only a
                // StringFormatValueWrapper text yields the attribute, and each value becomes an
                // empty string paired with its text.
                if ((this._lblDaysUntilDueDateGen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues2Gen = new List<object>();
                    StringFormatValueWrapper wrapperSentencelblDaysUntilDueDateGen = (this._lblDaysUntilDueDateGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in wrapperSentencelblDaysUntilDueDateGen.Values) {
                        sentenceValues2Gen.Add(new {
                                    GenericProperty0003 = string.Empty,
                                    GenericProperty0004 = (item.HasValue ? item.Value : string.Empty)});
                    }
                    // The serialized pairs go into the label's data-sentencevalues attribute,
                    // replacing any value already stored under that key.
                    this._lblDaysUntilDueDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues2Gen);
                }
            }
        }
    }
}
