/*
 * Builds text-box input elements for fields of the model's search criteria, each one once per
 * controller instance and only while its backing field is still null. Each of the five methods
 * follows the same path. It creates the box from a key string and binds it to a node of the
 * search-criteria value, both through a deferred ValueNode lambda and through a direct Value
 * assignment. It then attaches a node identifier that carries the visible wording, builds a label
 * element from that wording and publishes the box in ViewData. The state they share is
 * base.Model.SearchCriteria, the backing fields and ViewData, so the model and its SearchCriteria
 * must be set before any of these methods is called.
 */
#pragma warning disable
using System.Linq.Expressions;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionModel>
    {
        /// <summary>
        ///  Inits the text box input element
        /// </summary>
        public virtual void InitializeExactPhrase2SearchElement()
        {
            // The null check makes the method idempotent: a second call keeps the first box, its
            // bindings and its ViewData entry. Because the field is assigned before the node
            // identifier and label are attached, an exception in those later steps leaves a partly
            // built box that later calls will not rebuild.
            if (_txtExactPhrase2Search == null)
            {
                // One wrapper instance is given to both HelpText and Title below, so the box
                // starts with empty help text and an empty title.
                var empty = new StringValueWrapper("");
                // The same key string is passed later to the label's constructor. Id and Name
                // below use the short form, which is also the ViewData key and the node
                // identifier's Name.
                var textBox = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleBulkAction.txtExactPhrase2Search");
                textBox.Controller = this;
                textBox.Id = "txtExactPhrase2Search";
                textBox.Name = "txtExactPhrase2Search";
                // The lambda assigned next reads base.Model.SearchCriteria again each time it is
                // invoked, so it follows a model replaced after initialization. Value below
                // instead takes the node that exists right now.
                MVCViewTextBox mVCViewTextBox = textBox;
                ((MVCViewElement)mVCViewTextBox).ValueNode = () => ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.ExactPhrase2Search;
                ((MVCViewElement)textBox).HelpText = (IValueWrapper<string>)(object)empty;
                ((MVCViewElement)textBox).Title = (IValueWrapper<string>)(object)empty;
                // Value receives the ExactPhrase2Search node itself, cast through object to
                // IValueWrapper<string>. The cast is checked at run time and throws
                // InvalidCastException if the node does not implement that interface. A null Model
                // or SearchCriteria throws here, because this line dereferences them immediately.
                textBox.Value = (IValueWrapper<string>)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.ExactPhrase2Search;
                // The 200-character limit is shared by the three word-search boxes; the credits
                // lower-bound box uses 20.
                textBox.MaxLength = 200;
                // Stored before the identifier and label are attached. Those steps then change the
                // stored object, so the field refers to the finished box once they succeed.
                _txtExactPhrase2Search = textBox;
                // The identifier wraps the same criteria node that the box is bound to. The next
                // statements write it back into that node's NodeId through a NodeBase<INode> cast,
                // so the node carries its view identity.
                var mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.ExactPhrase2Search);
                // Name equals the box Id, so code starting from the node's NodeId reaches the
                // element by the same string.
                mVCViewElementNodeIdentifier.Name = "txtExactPhrase2Search";
                ((NodeBase<INode>)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.ExactPhrase2Search).NodeId = (INodeIdentifier)(object)mVCViewElementNodeIdentifier;
                // Label must be set before the MVCViewLabel is built, because that object's Text
                // initializer reads mVCViewElementNodeIdentifier.Label at construction. Setting it
                // afterwards would leave the label element with whatever Label held before.
                mVCViewElementNodeIdentifier.Label = (IValueWrapper<string>)(object)new StringValueWrapper("...this exact wording or phrase");
                // The label's Id is the field name plus "Label" without the "txt" prefix, so it
                // never equals the box Id.
                MVCViewLabel mVCViewLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.txtExactPhrase2Search")
                {
                    Id = "ExactPhrase2SearchLabel",
                    Controller = this,
                    Text = mVCViewElementNodeIdentifier.Label
                };
                ((MVCViewInputBase)_txtExactPhrase2Search).AssociatedLabel = mVCViewLabel;
                // Publishing to ViewData is the last step, so a view never finds this box without
                // its label and node link. The key is the same string as Id and Name.
                base.ViewData["txtExactPhrase2Search"] = _txtExactPhrase2Search;
            }
        }

        /// <summary>
        ///  Inits the text box input element
        /// </summary>
        public virtual void InitializeOneOrMoreWords2SearchElement()
        {
            // Same steps as the exact-phrase method, applied to OneOrMoreWords2Search. Each box
            // has its own guard field, so the methods can be called in any order and each builds
            // only its own element.
            if (_txtOneOrMoreWords2Search == null)
            {
                var empty = new StringValueWrapper("");
                var textBox = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleBulkAction.txtOneOrMoreWords2Search");
                textBox.Controller = this;
                textBox.Id = "txtOneOrMoreWords2Search";
                textBox.Name = "txtOneOrMoreWords2Search";
                MVCViewTextBox mVCViewTextBox = textBox;
                ((MVCViewElement)mVCViewTextBox).ValueNode = () => ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.OneOrMoreWords2Search;
                ((MVCViewElement)textBox).HelpText = (IValueWrapper<string>)(object)empty;
                ((MVCViewElement)textBox).Title = (IValueWrapper<string>)(object)empty;
                // As with the other boxes, Value and the ValueNode lambda point at the same
                // criteria node only until Model or SearchCriteria is replaced. After that, the
                // lambda follows the new node while Value keeps the old one.
                textBox.Value = (IValueWrapper<string>)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.OneOrMoreWords2Search;
                textBox.MaxLength = 200;
                _txtOneOrMoreWords2Search = textBox;
                // Each criteria node gets its own new identifier instance, so setting NodeId here
                // does not affect the other fields' nodes.
                var mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.OneOrMoreWords2Search);
                mVCViewElementNodeIdentifier.Name = "txtOneOrMoreWords2Search";
                ((NodeBase<INode>)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.OneOrMoreWords2Search).NodeId = (INodeIdentifier)(object)mVCViewElementNodeIdentifier;
                // The wording is a literal fixed in this method and is not derived from the key
                // string passed to the constructors.
                mVCViewElementNodeIdentifier.Label = (IValueWrapper<string>)(object)new StringValueWrapper("...one or more of these words");
                MVCViewLabel mVCViewLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.txtOneOrMoreWords2Search")
                {
                    Id = "OneOrMoreWords2SearchLabel",
                    Controller = this,
                    Text = mVCViewElementNodeIdentifier.Label
                };
                ((MVCViewInputBase)_txtOneOrMoreWords2Search).AssociatedLabel = mVCViewLabel;
                // After this call, the view can fetch the element under
                // "txtOneOrMoreWords2Search", next to any boxes already published by the other
                // methods.
                base.ViewData["txtOneOrMoreWords2Search"] = _txtOneOrMoreWords2Search;
            }
        }

        /// <summary>
        ///  Inits the text box input element
        /// </summary>
        public virtual void InitializeWordsToExclude2SearchElement()
        {
            // Builds the exclusion-words box exactly like the other word-search boxes, including
            // the 200-character limit. Only the field, node, names and wording differ.
            if (_txtWordsToExclude2Search == null)
            {
                var empty = new StringValueWrapper("");
                var textBox = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleBulkAction.txtWordsToExclude2Search");
                textBox.Controller = this;
                textBox.Id = "txtWordsToExclude2Search";
                textBox.Name = "txtWordsToExclude2Search";
                MVCViewTextBox mVCViewTextBox = textBox;
                ((MVCViewElement)mVCViewTextBox).ValueNode = () => ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.WordsToExclude2Search;
                ((MVCViewElement)textBox).HelpText = (IValueWrapper<string>)(object)empty;
                ((MVCViewElement)textBox).Title = (IValueWrapper<string>)(object)empty;
                textBox.Value = (IValueWrapper<string>)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.WordsToExclude2Search;
                textBox.MaxLength = 200;
                _txtWordsToExclude2Search = textBox;
                var mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.WordsToExclude2Search);
                mVCViewElementNodeIdentifier.Name = "txtWordsToExclude2Search";
                ((NodeBase<INode>)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.WordsToExclude2Search).NodeId = (INodeIdentifier)(object)mVCViewElementNodeIdentifier;
                // The visible wording lives on the node identifier, and the label element below
                // only copies it into Text.
                mVCViewElementNodeIdentifier.Label = (IValueWrapper<string>)(object)new StringValueWrapper("...none of these words");
                MVCViewLabel mVCViewLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.txtWordsToExclude2Search")
                {
                    Id = "WordsToExclude2SearchLabel",
                    Controller = this,
                    Text = mVCViewElementNodeIdentifier.Label
                };
                ((MVCViewInputBase)_txtWordsToExclude2Search).AssociatedLabel = mVCViewLabel;
                base.ViewData["txtWordsToExclude2Search"] = _txtWordsToExclude2Search;
            }
        }

        /// <summary>
        ///  Inits the text box input element
        /// </summary>
        public virtual void InitializeCreditTransactionRuleEventElement()
        {
            // CreditTransactionRuleEvent is bound the same way as the word-search fields, so its
            // criteria node must also work both as IValueWrapper<string> and as NodeBase<INode>,
            // or the casts below throw.
            if (_txtCreditTransactionRuleEvent == null)
            {
                var empty = new StringValueWrapper("");
                var textBox = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleBulkAction.txtCreditTransactionRuleEvent");
                textBox.Controller = this;
                textBox.Id = "txtCreditTransactionRuleEvent";
                textBox.Name = "txtCreditTransactionRuleEvent";
                MVCViewTextBox mVCViewTextBox = textBox;
                ((MVCViewElement)mVCViewTextBox).ValueNode = () => ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.CreditTransactionRuleEvent;
                ((MVCViewElement)textBox).HelpText = (IValueWrapper<string>)(object)empty;
                ((MVCViewElement)textBox).Title = (IValueWrapper<string>)(object)empty;
                textBox.Value = (IValueWrapper<string>)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.CreditTransactionRuleEvent;
                textBox.MaxLength = 200;
                _txtCreditTransactionRuleEvent = textBox;
                var mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.CreditTransactionRuleEvent);
                mVCViewElementNodeIdentifier.Name = "txtCreditTransactionRuleEvent";
                ((NodeBase<INode>)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.CreditTransactionRuleEvent).NodeId = (INodeIdentifier)(object)mVCViewElementNodeIdentifier;
                // A single-word label, set before the label element reads it, as in the other
                // methods.
                mVCViewElementNodeIdentifier.Label = (IValueWrapper<string>)(object)new StringValueWrapper("Event");
                MVCViewLabel mVCViewLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.txtCreditTransactionRuleEvent")
                {
                    Id = "CreditTransactionRuleEventLabel",
                    Controller = this,
                    Text = mVCViewElementNodeIdentifier.Label
                };
                ((MVCViewInputBase)_txtCreditTransactionRuleEvent).AssociatedLabel = mVCViewLabel;
                base.ViewData["txtCreditTransactionRuleEvent"] = _txtCreditTransactionRuleEvent;
            }
        }

        /// <summary>
        ///  Inits the text box input element
        /// </summary>
        public virtual void InitializeNrCreditsLowerElement()
        {
            // NrCreditsLower also goes through a string wrapper. The node must be castable to
            // IValueWrapper<string>, and this method does no numeric parsing or range check on the
            // entered text.
            if (_txtNrCreditsLower == null)
            {
                var empty = new StringValueWrapper("");
                var textBox = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleBulkAction.txtNrCreditsLower");
                textBox.Controller = this;
                textBox.Id = "txtNrCreditsLower";
                textBox.Name = "txtNrCreditsLower";
                MVCViewTextBox mVCViewTextBox = textBox;
                ((MVCViewElement)mVCViewTextBox).ValueNode = () => ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.NrCreditsLower;
                ((MVCViewElement)textBox).HelpText = (IValueWrapper<string>)(object)empty;
                ((MVCViewElement)textBox).Title = (IValueWrapper<string>)(object)empty;
                textBox.Value = (IValueWrapper<string>)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.NrCreditsLower;
                // 20 characters instead of the 200 used for word fields. This only limits how much
                // text the box accepts and does not limit the numeric value.
                textBox.MaxLength = 20;
                _txtNrCreditsLower = textBox;
                var mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.NrCreditsLower);
                mVCViewElementNodeIdentifier.Name = "txtNrCreditsLower";
                ((NodeBase<INode>)(object)((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel, INode>)base.Model.SearchCriteria).Value.NrCreditsLower).NodeId = (INodeIdentifier)(object)mVCViewElementNodeIdentifier;
                // "From" wording marks this box as the lower end of a credits range. Nothing here
                // compares it with any other bound.
                mVCViewElementNodeIdentifier.Label = (IValueWrapper<string>)(object)new StringValueWrapper("Nr Credits From");
                MVCViewLabel mVCViewLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.txtNrCreditsLower")
                {
                    Id = "NrCreditsLowerLabel",
                    Controller = this,
                    Text = mVCViewElementNodeIdentifier.Label
                };
                ((MVCViewInputBase)_txtNrCreditsLower).AssociatedLabel = mVCViewLabel;
                // Like the other methods, the box is published under its own name only, so a view
                // that looks it up before this method runs finds no entry.
                base.ViewData["txtNrCreditsLower"] = _txtNrCreditsLower;
            }
        }

    }
}
