/*
 * Lazily builds part of the advanced-search view tree: a date box bound to the model's
 * reply-deadline upper bound, its "to" separator label, and a third search column holding status
 * and description wrappers, among others. Every Initialize method returns at once if its backing
 * field is already set, so each element is created once per controller instance. When an element
 * is created, its field is stored before any children are built. Container methods then create a
 * fresh child collection and call each child initializer in turn, adding the child field after the
 * call. Children read their ParentElement from the parent's field, so that field must be assigned
 * before the child initializers run.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto generated base class for OpportunityDossierWorkspaceController
    /// </summary>
    public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
    {
        #region Fields
        #endregion

        public virtual void InitializeReplyDeadlineToBoxElement()
        {
            // This local is always null here, so ValueNode uses the lambda, which reads
            // Model.ReplyDeadlineToToSearch on every call, while Value takes the node reference
            // once, at construction.
            System.Func<INode> createValueNodeForElement = null;
            if (this._dtmbReplyDeadlineToBox == null)
            {
                // The empty wrapper is one instance shared by HelpText and Title.
                var helpText = new StringValueWrapper("");

                var element = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkspace.dtmbReplyDeadlineToBox")
                {
                   Controller = this,
                   Id = @"dtmbReplyDeadlineToBox",
                   Name = @"dtmbReplyDeadlineToBox",
                   ValueNode = createValueNodeForElement ?? (() => Model.ReplyDeadlineToToSearch),
                   CssClass = @"HalfWidthDateTimeBox",
                   ParentElement = this._divReplyDeadline2,
                   HelpText = helpText,
                   Title = helpText,
                   Value = Model.ReplyDeadlineToToSearch,
                };
                this._dtmbReplyDeadlineToBox = element;
                // An inline width is added through AddAttributes after the element is stored in
                // its field.
                _dtmbReplyDeadlineToBox.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"width:80%");
                // The working-hours check runs once, here, for this element and the
                // "Model_ReplyDeadlineToToSearch" key; its boolean result is wrapped, so later
                // model changes do not recompute it.
                _dtmbReplyDeadlineToBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbReplyDeadlineToBox, "Model_ReplyDeadlineToToSearch"));

                // Casting to INode makes ReferenceEquals test the raw reference, skipping any
                // overloaded equality. Only an existing, enabled node gets a NodeId; its name adds
                // "_txt" to the element's Name, unlike the status select, which uses its plain
                // name.
                if (!ReferenceEquals((INode)Model.ReplyDeadlineToToSearch, null) && Model.ReplyDeadlineToToSearch.IsEnabled)
                {
                    var modelIdentifierObj = new MVCViewElementNodeIdentifier((INode)Model.ReplyDeadlineToToSearch);
                   modelIdentifierObj.Name = @"dtmbReplyDeadlineToBox_txt";
                    Model.ReplyDeadlineToToSearch.NodeId = modelIdentifierObj;
                }
            }
        }

        public virtual void InitializeReplyDeadlineSeparatorElement()
        {
            if (this._lblReplyDeadlineSeparator == null)
            {
                // The single "to" wrapper serves as help text, title and visible label text.
                var helpText = new StringValueWrapper("to");
                // This stays null unless the label text is a StringFormatValueWrapper.
                var stringFormatValueWrapper = default(Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                var element = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblReplyDeadlineSeparator")
                {
                   Controller = this,
                   Id = @"lblReplyDeadlineSeparator",
                   CssClass = @"AdvancedSearchLabelInsideDateTimeBox",
                   ParentElement = this._divReplyDeadlinesDiv,
                   HelpText = helpText,
                   Title = helpText,
                   Text = helpText,
                };
                this._lblReplyDeadlineSeparator = element;

                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty Key, and a value without one becomes an empty
                // string. For example, values ["a", none] serialize to
                // [{Key:"",Value:"a"},{Key:"",Value:""}] in the data-sentencevalues attribute.
                if (_lblReplyDeadlineSeparator.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    stringFormatValueWrapper = _lblReplyDeadlineSeparator.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var trsb in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new {
                            Key = string.Empty,
                            Value = trsb.HasValue ? trsb.Value : string.Empty});
                    }
                    _lblReplyDeadlineSeparator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
             // This is outside the format-wrapper branch, so the float style is added whenever the
             // label is first created.
             _lblReplyDeadlineSeparator.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"float:right");
            }
        }

        public virtual void InitializeAdvancedSearchColumnThreeElement()
        {
            if (this._divAdvancedSearchColumnThree == null)
            {

                // The div gets a null name argument, unlike the labels and inputs, which get a
                // dotted element key.
                var element = new MVCViewDiv(null)
                {
                   Controller = this,
                   Id = @"divAdvancedSearchColumnThree",
                   CssClass = @"AdvancedSearchDiv",
                   ParentElement = this._divAdvancedSearchDiv,
                };
                // The field is set before the child initializers run, so each wrapper's
                // ParentElement points to this div instead of null.
                this._divAdvancedSearchColumnThree = element;

                // The new collection replaces any earlier one. Order of Add sets child order:
                // status, description, location, viewed-by. If a child field was already set, its
                // initializer does nothing and the existing instance is added.
                _divAdvancedSearchColumnThree.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStatusWrapperElement();
                _divAdvancedSearchColumnThree.ChildElements.Add(this._divStatusWrapper);
                InitializeDescriptionWrapperElement();
                _divAdvancedSearchColumnThree.ChildElements.Add(this._divDescriptionWrapper);
                InitializeLocationWrapperElement();
                _divAdvancedSearchColumnThree.ChildElements.Add(this._divLocationWrapper);
                InitializeViewedByWrapperElement();
                _divAdvancedSearchColumnThree.ChildElements.Add(this._divViewedByWrapper);
            }
        }

        public virtual void InitializeStatusWrapperElement()
        {
            if (this._divStatusWrapper == null)
            {

                var element = new MVCViewDiv(null)
                {
                   Controller = this,
                   Id = @"divStatusWrapper",
                   ParentElement = this._divAdvancedSearchColumnThree,
                };
                // Assigned first so the label and select built below get this wrapper as their
                // parent.
                this._divStatusWrapper = element;

                // Children go in label-then-select order.
                _divStatusWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStatusLabelElement();
                _divStatusWrapper.ChildElements.Add(this._lblStatusLabel);
                InitializeStatusSelectElement();
                _divStatusWrapper.ChildElements.Add(this._selStatusSelect);
            }
        }

        public virtual void InitializeStatusLabelElement()
        {
            if (this._lblStatusLabel == null)
            {
                var helpText = new StringValueWrapper("Status: ");
                var stringFormatValueWrapper = default(Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                var element = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblStatusLabel")
                {
                   Controller = this,
                   Id = @"lblStatusLabel",
                   CssClass = @"AdvancedSearchLabel",
                   ParentElement = this._divStatusWrapper,
                   HelpText = helpText,
                   Title = helpText,
                   Text = helpText,
                };
                this._lblStatusLabel = element;

                // Same sentence-values serialization as the separator label, but no inline style
                // is added afterwards.
                if (_lblStatusLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    stringFormatValueWrapper = _lblStatusLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var trsb in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new {
                            Key = string.Empty,
                            Value = trsb.HasValue ? trsb.Value : string.Empty});
                    }
                    _lblStatusLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeStatusSelectElement()
        {
            System.Func<INode> createValueNodeForElement = null;
            if (this._selStatusSelect == null)
            {
                var helpText = new StringValueWrapper("");

                // AllStates is the option source handed to the item creator below; the options are
                // produced from it by that creator, not here.
                var allStatesCollection = Model.AllStates;
                // Each state node maps to one option. Its code key is the state prefix plus the
                // value's string form, its text is that string, and its submitted value is the
                // integer form. For example, a state printing as "X" with number 2 gives code
                // "Marketplace.Tendering.OpportunityDossierState.X", text "X" and value "2". The
                // option is selected only when StateToSearch has a value equal to the item's.
                var optionsCreator = new MVCViewOptionCreator<OpportunityDossierStateValueNode>(itemStatusSelect => new MVCViewOption(@"Marketplace.Tendering.OpportunityDossierState." + itemStatusSelect.Value.ToString() ){
                     Text = new StringValueWrapper(itemStatusSelect.Value.ToString()),
                     Value = new StringValueWrapper(((int)itemStatusSelect.Value.Value).ToString()),
                     Selected = Model.StateToSearch.HasValue && Model.StateToSearch.Value.Equals(itemStatusSelect.Value)
                     }
                    );

                 var element = new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierWorkspace.selStatusSelect")
                {
                   Controller = this,
                   Id = @"selStatusSelect",
                   Name = @"selStatusSelect",
                   ValueNode = createValueNodeForElement ?? (() => Model.StateToSearch),
                   CssClass = @"FullWidthSelect",
                   ParentElement = this._divStatusWrapper,
                   HelpText = helpText,
                   Title = helpText,
                   LoadMSDropdownScript = false,
                   DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                   ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<OpportunityDossierStateValueNode, OpportunityDossierStateDataContract?>(allStatesCollection, optionsCreator)
                };
                this._selStatusSelect = element;
                // Registers the screen-code prefix the option codes above are built from, through
                // AddIfNew.
                IncludedScreenCodes.AddIfNew(@"Marketplace.Tendering.OpportunityDossierState");
                // Same guard as the date box: only an existing, enabled StateToSearch node is
                // tagged, here with the select's own Name.
                if (!ReferenceEquals((INode)Model.StateToSearch, null) && Model.StateToSearch.IsEnabled)
                {
                    var modelIdentifierObj = new MVCViewElementNodeIdentifier((INode)Model.StateToSearch);
                   modelIdentifierObj.Name = @"selStatusSelect";
                    Model.StateToSearch.NodeId = modelIdentifierObj;
                }
            }
        }

        public virtual void InitializeDescriptionWrapperElement()
        {
            if (this._divDescriptionWrapper == null)
            {

                var element = new MVCViewDiv(null)
                {
                   Controller = this,
                   Id = @"divDescriptionWrapper",
                   ParentElement = this._divAdvancedSearchColumnThree,
                };
                // Stored before the label and textbox initializers so they get this wrapper as
                // their parent.
                this._divDescriptionWrapper = element;

                // Label first, then textbox, matching the status wrapper's layout.
                _divDescriptionWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDescriptionLabelElement();
                _divDescriptionWrapper.ChildElements.Add(this._lblDescriptionLabel);
                InitializeDescriptionTextboxElement();
                _divDescriptionWrapper.ChildElements.Add(this._txtDescriptionTextbox);
            }
        }

        public virtual void InitializeDescriptionLabelElement()
        {
            if (this._lblDescriptionLabel == null)
            {
                // The trailing space is part of the label text, which is also used as help text
                // and title.
                var helpText = new StringValueWrapper("Description: ");
                var stringFormatValueWrapper = default(Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                var element = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblDescriptionLabel")
                {
                   Controller = this,
                   Id = @"lblDescriptionLabel",
                   CssClass = @"AdvancedSearchLabel",
                   ParentElement = this._divDescriptionWrapper,
                   HelpText = helpText,
                   Title = helpText,
                   Text = helpText,
                };
                this._lblDescriptionLabel = element;

                // Same sentence-values handling as the other labels, and, like the status label,
                // no inline style follows.
                if (_lblDescriptionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    stringFormatValueWrapper = _lblDescriptionLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var trsb in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new {
                            Key = string.Empty,
                            Value = trsb.HasValue ? trsb.Value : string.Empty});
                    }
                    _lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
#pragma warning restore 1591
