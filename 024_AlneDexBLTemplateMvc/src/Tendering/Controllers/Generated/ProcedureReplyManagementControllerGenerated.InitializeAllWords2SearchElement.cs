using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Helpers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BusinessItemLibrary.MVC.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {
        /// <summary>
        /// Initializes the allwords2 search element.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The method initializes only once: when the field is already set, the call does
            // nothing, so repeated calls keep the first text box, its label and its ViewData
            // entry.
            if (_txtAllWords2Search == null)
            {
                // A single wrapper instance is assigned to both HelpText and Title below, so the
                // two properties share one object.
                var helpText = new StringValueWrapper("");

				// ValueNode is a lambda that reads Model.SearchCriteria.Value.AllWords2Search
				// again each time it is invoked. Value holds the node that was current at
				// construction, so it stays fixed if the criteria object is replaced later. Input
				// is capped at 80 characters, while the other boxes in this class allow 100.
				_txtAllWords2Search = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };

                // The identifier wraps the same criteria node that the text box is bound to and
                // carries the text box name. Its Label wrapper is reused below as the visible
                // label text.
                var allWords2SearchLabelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2Search",
                    Label = new StringValueWrapper("...all these words")
                };
                // Storing the identifier on the node links the model value back to this text box's
                // name and label.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchLabelIdentifier;
                // Text receives the identifier's Label instance itself rather than a new wrapper,
                // so the label and the node identifier share one label object.
                var allWords2SearchLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = allWords2SearchLabelIdentifier.Label
                };
                // The label is attached only after the node identifier exists, so the text box,
                // label and node all refer to the same label wrapper.
                _txtAllWords2Search.AssociatedLabel = allWords2SearchLabel;

                // The element is published in ViewData under its own Name, which is the key a view
                // uses to fetch it.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                
                // Only the basic search box gets this key-press trigger; it targets the id that
                // GetId returns for "btnGoButton". The advanced variant below adds no trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Initializes the allwords2 search advanced element.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Same once-only guard as the basic search box, but on a separate field, so both boxes
            // can exist at once.
            if (_txtAllWords2SearchAdvanced == null)
            {
                var helpText = new StringValueWrapper("");

				// This box is bound to the same AllWords2Search node as the basic box. Both text
				// boxes therefore read and show one shared criteria value, with the same
				// 80-character cap.
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };

                // The identifier is built like the basic one but is named after the advanced text
                // box.
                var allWords2SearchLabelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2SearchAdvanced",
                    Label = new StringValueWrapper("...all these words")
                };
                // Both this method and InitializeAllWords2SearchElement write NodeId on the same
                // AllWords2Search node. Whichever runs later decides whether the node carries the
                // txtAllWords2Search or the txtAllWords2SearchAdvanced identifier.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = allWords2SearchLabelIdentifier;
                // The label Id is distinct from the basic variant's
                // ("AllWords2SearchAdvancedLabel" versus "AllWords2SearchLabel"), so both labels
                // can appear on one page without an id clash.
                var allWords2SearchLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = allWords2SearchLabelIdentifier.Label
                };
                _txtAllWords2SearchAdvanced.AssociatedLabel = allWords2SearchLabel;

                // Stored under its own key, so it does not replace the basic box's ViewData entry.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Initializes the unique identifier element.
        /// </summary>
        public virtual void InitializeUniqueIdentifierElement()
        {
            // Lazily built once per controller instance, following the same null-guard pattern as
            // the search boxes above.
            if (_txtUniqueIdentifier == null)
            {
                var helpText = new StringValueWrapper("");

				// Bound to the UniqueIdentifier criteria node, with input capped at 100
				// characters.
				_txtUniqueIdentifier = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagement.txtUniqueIdentifier")
                {
                    Controller = this,
                    Id = "txtUniqueIdentifier",
                    Name = "txtUniqueIdentifier",
                    ValueNode = () => Model.SearchCriteria.Value.UniqueIdentifier,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.UniqueIdentifier,
                    MaxLength = 100
                };

                // The identifier ties the UniqueIdentifier node to this text box name and to the
                // "Reply ID" label.
                var uniqueIdentifierLabelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UniqueIdentifier)
                {
                    Name = "txtUniqueIdentifier",
                    Label = new StringValueWrapper("Reply ID")
                };
                // Unlike AllWords2Search, this node is written by only one method in this class,
                // so its NodeId does not depend on call order here.
                Model.SearchCriteria.Value.UniqueIdentifier.NodeId = uniqueIdentifierLabelIdentifier;
                var uniqueIdentifierLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtUniqueIdentifier")
                {
                    Id = "UniqueIdentifierLabel",
                    Controller = this,
                    Text = uniqueIdentifierLabelIdentifier.Label
                };
                // The label's Text is the identifier's wrapper instance, so the node identifier
                // and the label share one label object.
                _txtUniqueIdentifier.AssociatedLabel = uniqueIdentifierLabel;

                // Registered under the same string used for Id and Name.
                ViewData["txtUniqueIdentifier"] = _txtUniqueIdentifier;
            }
        }

        /// <summary>
        /// Initializes the reply reference element.
        /// </summary>
        public virtual void InitializeReplyReferenceElement()
        {
            // Null guard again: the first call builds the reply reference box, and later calls
            // leave it untouched.
            if (_txtReplyReference == null)
            {
                var helpText = new StringValueWrapper("");

				// Bound to ReplyReference with a 100-character cap. As with the other boxes,
				// ValueNode re-reads the model on every call, while Value keeps the node current
				// at this point.
				_txtReplyReference = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagement.txtReplyReference")
                {
                    Controller = this,
                    Id = "txtReplyReference",
                    Name = "txtReplyReference",
                    ValueNode = () => Model.SearchCriteria.Value.ReplyReference,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.ReplyReference,
                    MaxLength = 100
                };

                // Associates the ReplyReference node with this box name and the "Reply Reference"
                // label.
                var replyReferenceLabelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ReplyReference)
                {
                    Name = "txtReplyReference",
                    Label = new StringValueWrapper("Reply Reference")
                };
                // Setting NodeId here replaces any identifier the node held before this call.
                Model.SearchCriteria.Value.ReplyReference.NodeId = replyReferenceLabelIdentifier;
                var replyReferenceLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtReplyReference")
                {
                    Id = "ReplyReferenceLabel",
                    Controller = this,
                    Text = replyReferenceLabelIdentifier.Label
                };
                // The association is completed only after the label and node identifier are built.
                _txtReplyReference.AssociatedLabel = replyReferenceLabel;

                // The view retrieves this box by the key "txtReplyReference".
                ViewData["txtReplyReference"] = _txtReplyReference;
            }
        }

        /// <summary>
        /// Initializes the name element.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Built once; later calls return without changing _txtName or ViewData.
            if (_txtName == null)
            {
                var helpText = new StringValueWrapper("");

				// Bound to the Name criteria node and limited to 100 characters, like the reply ID
				// and reference boxes.
				_txtName = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100
                };

                // Links the Name node to this text box and to the "Reply Name" label.
                var nameLabelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name)
                {
                    Name = "txtName",
                    Label = new StringValueWrapper("Reply Name")
                };
                // The node now points at this identifier, which names "txtName" as its element.
                Model.SearchCriteria.Value.Name.NodeId = nameLabelIdentifier;
                var nameLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = nameLabelIdentifier.Label
                };
                // The text box, label and node identifier now share one label wrapper.
                _txtName.AssociatedLabel = nameLabel;

                // Final step, done after the label is attached, so the ViewData entry holds the
                // fully configured text box.
                ViewData["txtName"] = _txtName;
            }
        }
    }
}
