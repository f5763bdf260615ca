/*
 * Builds, on first use, part of the view-element tree for the invitation configuration edit page.
 * The sender-email row holds three cells: a label cell with a text span, a field cell with an
 * email drop-down bound to the current invitation, and an empty validation cell. A separator row
 * with one cell and an edit-notification row whose cell holds a button come after it. Each
 * Initialize method creates its element only while its backing field is null, sets Controller, Id
 * and ParentElement, builds each child before adding it, and registers the element by name with
 * AddViewElementInstance. Each parent field is assigned before its children are built, so the
 * children can read it as their ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>
    {
        /// <summary>
        /// Builds the sender-email row and its three cells. The order of Cells.Add calls (label,
        /// field, validation) is the order the cells are held in the row.
        /// </summary>
        public virtual void InitializeNotificationSenderEmailRowElement()
        {
            // The null guard makes repeat calls do nothing, so the first instance and its parent
            // links are kept for the lifetime of the controller.
            if (_trNotificationSenderEmailRow == null)
            {
                // The field is assigned here, before any child initializer runs, because each cell
                // reads this field for its ParentElement; building the children first would leave
                // them with a null parent.
                _trNotificationSenderEmailRow = new MVCViewTableRow();
                _trNotificationSenderEmailRow.Controller = this;
                _trNotificationSenderEmailRow.Id = "trNotificationSenderEmailRow";
                // The parent table is read from its field at this moment, so that table's
                // initializer has to run first for the link to be set.
                _trNotificationSenderEmailRow.ParentElement = this._fdsNotificationSenderP2GenTblNotificationSender;
                _trNotificationSenderEmailRow.Cells = new MVCViewTableCellCollection();
                this.InitializeNotificationSenderEmailRowNotificationSenderEmailTextCellElement();
                _trNotificationSenderEmailRow.Cells.Add(_trNotificationSenderEmailRowTdNotificationSenderEmailTextCell);
                this.InitializeNotificationSenderEmailRowNotificationSenderEmailCellElement();
                _trNotificationSenderEmailRow.Cells.Add(_trNotificationSenderEmailRowTdNotificationSenderEmailCell);
                this.InitializeNotificationSenderEmailRowNotificationSenderEmailValidationCellElement();
                _trNotificationSenderEmailRow.Cells.Add(_trNotificationSenderEmailRowTdNotificationSenderEmailValidationCell);
                // Registered under "NotificationSenderEmailRow", a name without the "tr" prefix
                // that the Id carries.
                this.AddViewElementInstance("NotificationSenderEmailRow", _trNotificationSenderEmailRow);
            }
        }
        
        /// <summary>
        /// Builds the label cell (CSS class "Label") and places the text span inside it.
        /// </summary>
        public virtual void InitializeNotificationSenderEmailRowNotificationSenderEmailTextCellElement()
        {
            if (_trNotificationSenderEmailRowTdNotificationSenderEmailTextCell == null)
            {
                _trNotificationSenderEmailRowTdNotificationSenderEmailTextCell = new MVCViewTableCell();
                _trNotificationSenderEmailRowTdNotificationSenderEmailTextCell.Controller = this;
                _trNotificationSenderEmailRowTdNotificationSenderEmailTextCell.Id = "trNotificationSenderEmailRow_tdNotificationSenderEmailTextCell";
                _trNotificationSenderEmailRowTdNotificationSenderEmailTextCell.CssClass = "Label";
                // Reads the row field, so calling this method on its own before the row
                // initializer leaves the cell's parent null.
                _trNotificationSenderEmailRowTdNotificationSenderEmailTextCell.ParentElement = this._trNotificationSenderEmailRow;
                _trNotificationSenderEmailRowTdNotificationSenderEmailTextCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built first so that the field added on the next line is not null.
                this.InitializeNotificationSenderEmailTextElement();
                _trNotificationSenderEmailRowTdNotificationSenderEmailTextCell.ChildElements.Add(this._spnNotificationSenderEmailText);
                this.AddViewElementInstance("NotificationSenderEmailRowNotificationSenderEmailTextCell", _trNotificationSenderEmailRowTdNotificationSenderEmailTextCell);
            }
        }
        
        /// <summary>
        /// Builds the label span. HelpText, Title and Text all share one wrapper holding the
        /// literal label text.
        /// </summary>
        public virtual void InitializeNotificationSenderEmailTextElement()
        {
            if (this._spnNotificationSenderEmailText == null)
            {
                // One wrapper instance is shared by the three properties, so a change made through
                // one of them is seen by all three.
                StringValueWrapper _NotificationSenderEmailTextTextValueWrapper = new StringValueWrapper("Select email :");
                this._spnNotificationSenderEmailText = new MVCViewSpan("BusinessLine.Tendering.InvitationConfigurationEdit.spnNotificationSenderEmailText");
                this._spnNotificationSenderEmailText.Controller = this;
                this._spnNotificationSenderEmailText.Id = "spnNotificationSenderEmailText";
                this._spnNotificationSenderEmailText.ParentElement = this._trNotificationSenderEmailRowTdNotificationSenderEmailTextCell;
                this._spnNotificationSenderEmailText.HelpText = _NotificationSenderEmailTextTextValueWrapper;
                this._spnNotificationSenderEmailText.Title = _NotificationSenderEmailTextTextValueWrapper;
                this._spnNotificationSenderEmailText.Text = _NotificationSenderEmailTextTextValueWrapper;
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper. It
                // then turns each format value into an entry that the page can read from an HTML
                // attribute.
                if ((this._spnNotificationSenderEmailText.Text is StringFormatValueWrapper))
                {
                    List<object> _NotificationSenderEmailTextTextSentence = new List<object>();
                    StringFormatValueWrapper _NotificationSenderEmailTextTextSentenceFormat = (this._spnNotificationSenderEmailText.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _NotificationSenderEmailTextTextValueWrapperItem in _NotificationSenderEmailTextTextSentenceFormat.Values)
                    {
                        // Each entry has an empty ViewElementId, and its value falls back to an
                        // empty string when the wrapper has none. For example, values "a" and one
                        // with no value become [{"", "a"}, {"", ""}].
                        _NotificationSenderEmailTextTextSentence.Add(new { ViewElementId = string.Empty, ValueWrapperValue = (_NotificationSenderEmailTextTextValueWrapperItem.HasValue ? _NotificationSenderEmailTextTextValueWrapperItem.Value : string.Empty) });
                    }
                    // The list is stored in the data-sentencevalues attribute, in a form that the
                    // library helper makes fit for an HTML attribute.
                    this._spnNotificationSenderEmailText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_NotificationSenderEmailTextTextSentence);
                }
                this.AddViewElementInstance("NotificationSenderEmailText", this._spnNotificationSenderEmailText);
            }
        }
        
        /// <summary>
        /// Builds the field cell (CSS class "Field") and places the email drop-down inside it. Like
        /// the label cell, it takes the row field as its parent, so the row has to exist first.
        /// </summary>
        public virtual void InitializeNotificationSenderEmailRowNotificationSenderEmailCellElement()
        {
            if (_trNotificationSenderEmailRowTdNotificationSenderEmailCell == null)
            {
                _trNotificationSenderEmailRowTdNotificationSenderEmailCell = new MVCViewTableCell();
                _trNotificationSenderEmailRowTdNotificationSenderEmailCell.Controller = this;
                _trNotificationSenderEmailRowTdNotificationSenderEmailCell.Id = "trNotificationSenderEmailRow_tdNotificationSenderEmailCell";
                _trNotificationSenderEmailRowTdNotificationSenderEmailCell.CssClass = "Field";
                _trNotificationSenderEmailRowTdNotificationSenderEmailCell.ParentElement = this._trNotificationSenderEmailRow;
                _trNotificationSenderEmailRowTdNotificationSenderEmailCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNotificationSenderEmailElement();
                _trNotificationSenderEmailRowTdNotificationSenderEmailCell.ChildElements.Add(this._selNotificationSenderEmail);
                this.AddViewElementInstance("NotificationSenderEmailRowNotificationSenderEmailCell", _trNotificationSenderEmailRowTdNotificationSenderEmailCell);
            }
        }
        
        /// <summary>
        /// Builds the sender-email drop-down, binds its value to the current invitation, fills its
        /// options from the model's contact list, and ties the model node to the form field name.
        /// </summary>
        public virtual void InitializeNotificationSenderEmailElement()
        {
            if (this._selNotificationSenderEmail == null)
            {
                // An empty-string wrapper is shared as both HelpText and Title.
                StringValueWrapper _NotificationSenderEmailValueWrapper = new StringValueWrapper("");
                this._selNotificationSenderEmail = new MVCViewSelect("BusinessLine.Tendering.InvitationConfigurationEdit.selNotificationSenderEmail");
                this._selNotificationSenderEmail.Controller = this;
                this._selNotificationSenderEmail.Id = "selNotificationSenderEmail";
                // Name matches Id and also the identifier name set below, so the posted field and
                // the model node line up.
                this._selNotificationSenderEmail.Name = "selNotificationSenderEmail";
                // A lambda, so the model is read each time the value is needed rather than now. It
                // casts CurrentRequestInvitations.Value to InvitationConfigModel, which assumes
                // the current invitation is of that type.
                this._selNotificationSenderEmail.ValueNode = () => ((InvitationConfigModel)base.Model.CurrentRequestInvitations.Value).NotificationSenderEmail;
                this._selNotificationSenderEmail.ParentElement = this._trNotificationSenderEmailRowTdNotificationSenderEmailCell;
                this._selNotificationSenderEmail.HelpText = _NotificationSenderEmailValueWrapper;
                this._selNotificationSenderEmail.Title = _NotificationSenderEmailValueWrapper;
                // Turns off the drop-down script option and keeps the default orientation.
                this._selNotificationSenderEmail.LoadMSDropdownScript = false;
                this._selNotificationSenderEmail.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
                // The contact collection is read when this line runs, but the Selected test inside
                // the lambda reads the current invitation each time an option is made. Text and
                // Value are both the contact's address. An option is selected only when the sender
                // email has a value equal to that address: with contacts A and B and the sender
                // set to B's address, only B is selected, and with no sender value none is.
                this._selNotificationSenderEmail.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<ContactModelValueNode, ContactModel>(base.Model.NotificationSenderEmails, new MVCViewOptionValueNodeCreator<ContactModelValueNode, ContactModel>((item) => new MVCViewOption() { Text = item.Value.EmailAddress, Value = item.Value.EmailAddress, Selected = ((InvitationConfigModel)base.Model.CurrentRequestInvitations.Value).NotificationSenderEmail.HasValue && ((InvitationConfigModel)base.Model.CurrentRequestInvitations.Value).NotificationSenderEmail.Value.Equals(item.Value.EmailAddress.Value) }));
                // The && chain short-circuits, so the cast is never reached when no current
                // invitation exists. A node identifier is assigned only when the invitation
                // exists, its sender-email node is non-null and that node is enabled. Otherwise
                // the node's NodeId is left as it was.
                if ((base.Model.CurrentRequestInvitations.HasValue && (!object.ReferenceEquals(((InvitationConfigModel)base.Model.CurrentRequestInvitations.Value).NotificationSenderEmail, null) && ((InvitationConfigModel)base.Model.CurrentRequestInvitations.Value).NotificationSenderEmail.IsEnabled)))
                {
                    // The identifier wraps the model node itself and takes the select's name,
                    // which links the bound value to the "selNotificationSenderEmail" form field.
                    MVCViewElementNodeIdentifier _NotificationSenderEmailNodeIdentifier = new MVCViewElementNodeIdentifier(((InvitationConfigModel)base.Model.CurrentRequestInvitations.Value).NotificationSenderEmail);
                    _NotificationSenderEmailNodeIdentifier.Name = "selNotificationSenderEmail";
                    ((InvitationConfigModel)base.Model.CurrentRequestInvitations.Value).NotificationSenderEmail.NodeId = _NotificationSenderEmailNodeIdentifier;
                }
                this.AddViewElementInstance("NotificationSenderEmail", this._selNotificationSenderEmail);
            }
        }
        
        /// <summary>
        /// Builds the validation cell (CSS class "Validation"). Unlike the other two cells, it gets
        /// no ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeNotificationSenderEmailRowNotificationSenderEmailValidationCellElement()
        {
            if (_trNotificationSenderEmailRowTdNotificationSenderEmailValidationCell == null)
            {
                _trNotificationSenderEmailRowTdNotificationSenderEmailValidationCell = new MVCViewTableCell();
                _trNotificationSenderEmailRowTdNotificationSenderEmailValidationCell.Controller = this;
                _trNotificationSenderEmailRowTdNotificationSenderEmailValidationCell.Id = "trNotificationSenderEmailRow_tdNotificationSenderEmailValidationCell";
                _trNotificationSenderEmailRowTdNotificationSenderEmailValidationCell.CssClass = "Validation";
                _trNotificationSenderEmailRowTdNotificationSenderEmailValidationCell.ParentElement = this._trNotificationSenderEmailRow;
                this.AddViewElementInstance("NotificationSenderEmailRowNotificationSenderEmailValidationCell", _trNotificationSenderEmailRowTdNotificationSenderEmailValidationCell);
            }
        }
        
        /// <summary>
        /// Builds the separator row of the notification-message table, which has a single cell. Its
        /// parent table is read from its field, so that table has to be initialized first.
        /// </summary>
        public virtual void InitializeNotificationMessageP2GenNotificationMessageRowSeparatorElement()
        {
            if (_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator == null)
            {
                _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator = new MVCViewTableRow();
                _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator.Controller = this;
                _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator.Id = "fdsNotificationMessageP2Gen_tblNotificationMessage_trRowSeparator";
                _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator.ParentElement = this._fdsNotificationMessageP2GenTblNotificationMessage;
                _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator.Cells = new MVCViewTableCellCollection();
                // The cell is built before it is added, so a null field is never put into Cells.
                this.InitializeNotificationMessageP2GenNotificationMessageRowSeparatorCell1Element();
                _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator.Cells.Add(_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparatorTdCell1);
                this.AddViewElementInstance("NotificationMessageP2GenNotificationMessageRowSeparator", _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator);
            }
        }
        
        /// <summary>
        /// Builds the separator's only cell, with no CSS class and no child elements. It is only a
        /// spacer under the separator row, which it takes as its parent.
        /// </summary>
        public virtual void InitializeNotificationMessageP2GenNotificationMessageRowSeparatorCell1Element()
        {
            if (_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparatorTdCell1 == null)
            {
                _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparatorTdCell1 = new MVCViewTableCell();
                _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparatorTdCell1.Controller = this;
                _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparatorTdCell1.Id = "fdsNotificationMessageP2Gen_tblNotificationMessage_trRowSeparator_tdCell1";
                _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparatorTdCell1.ParentElement = this._fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator;
                this.AddViewElementInstance("NotificationMessageP2GenNotificationMessageRowSeparatorCell1", _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparatorTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the edit-notification row in the same notification-message table, with one cell
        /// that holds the edit button. The row field is assigned before the cell initializer runs
        /// so the cell can take it as its parent.
        /// </summary>
        public virtual void InitializeEditNotificationRowElement()
        {
            if (_trEditNotificationRow == null)
            {
                _trEditNotificationRow = new MVCViewTableRow();
                _trEditNotificationRow.Controller = this;
                _trEditNotificationRow.Id = "trEditNotificationRow";
                _trEditNotificationRow.ParentElement = this._fdsNotificationMessageP2GenTblNotificationMessage;
                _trEditNotificationRow.Cells = new MVCViewTableCellCollection();
                this.InitializeEditNotificationRowEditNotificationCellElement();
                _trEditNotificationRow.Cells.Add(_trEditNotificationRowTdEditNotificationCell);
                this.AddViewElementInstance("EditNotificationRow", _trEditNotificationRow);
            }
        }
        
        /// <summary>
        /// Builds the edit-notification cell and places the edit button in it. The button
        /// initializer runs before the Add so that _btnEditNotificationGen is set by then.
        /// </summary>
        public virtual void InitializeEditNotificationRowEditNotificationCellElement()
        {
            if (_trEditNotificationRowTdEditNotificationCell == null)
            {
                _trEditNotificationRowTdEditNotificationCell = new MVCViewTableCell();
                _trEditNotificationRowTdEditNotificationCell.Controller = this;
                _trEditNotificationRowTdEditNotificationCell.Id = "trEditNotificationRow_tdEditNotificationCell";
                _trEditNotificationRowTdEditNotificationCell.ParentElement = this._trEditNotificationRow;
                // ChildElements is created fresh here, and the button is added as its only child.
                _trEditNotificationRowTdEditNotificationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEditNotificationGenElement();
                _trEditNotificationRowTdEditNotificationCell.ChildElements.Add(this._btnEditNotificationGen);
                this.AddViewElementInstance("EditNotificationRowEditNotificationCell", _trEditNotificationRowTdEditNotificationCell);
            }
        }
    }
}
