/*
 * Builds, on first call, part of the replies widget's view tree: two header spans that share the
 * "My Replies" text, and a no-results div holding a message, a Create Reply button and a credits
 * message. Each Initialize method checks its backing field and builds the element only when that
 * field is null, then stores it; container methods then create a child collection and call their
 * child initializers in a fixed order, adding each child as it is built. Visibility is given as
 * delegates over the model, so it is worked out when read rather than fixed at construction. Each
 * child takes its ParentElement from a field at construction time, so a parent's field must be set
 * before its children's initializers run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<Models.WidgetRepliesForSupplierModel>
    {
        /// <summary>
        /// Builds the header span for the case where no replies are listed; once the field is set,
        /// later calls return without doing anything.
        /// </summary>
        public virtual void InitializeWidgetRepliesNoItemsDivTitleLabelSpanElement()
        {
            if (_spnWidgetRepliesNoItemsDivTitleLabelSpan == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text below, so all three
                // share the same "My Replies" value object.
                StringValueWrapper vWRLT;
                WidgetRepliesForSupplierControllerGenerated iMVCC = this;

                // The visibility delegate is evaluated against the model each time it is read, not
                // when the span is built. The span shows only when replies should be shown, there
                // is no reply list or it is empty, and the dossier is neither
                // PendingArchive nor Archived.
                var spnWidgetRepliesNoItemsDivTitleLabelSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnWidgetRepliesNoItemsDivTitleLabelSpan")
                {
                    Controller = this,
                    Id = "spnWidgetRepliesNoItemsDivTitleLabelSpan",
                    CssClass = "WidgetsHeaderSpan Grey_12",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.ShouldShowReplies.Value.Value == true && (!this.Model.Replies.HasValue || this.Model.Replies.Value.ChildNodesCount <= 0) && this.Model.OpportunityDossierBaseState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract.PendingArchive && this.Model.OpportunityDossierBaseState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract.Archived; }),

                    ParentElement = _divWidgetRepliesDivTitleLabel,
                    HelpText = vWRLT = new StringValueWrapper("My Replies"),
                    Title = vWRLT,
                    Text = vWRLT
                };

                // The field is assigned before the format check because the check and the
                // attribute write below both read through the field, not the local.
                iMVCC._spnWidgetRepliesNoItemsDivTitleLabelSpan = spnWidgetRepliesNoItemsDivTitleLabelSpan;
                // The block runs only when Text is a StringFormatValueWrapper; it then copies that
                // wrapper's values into a JSON attribute on the element.
                if (_spnWidgetRepliesNoItemsDivTitleLabelSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    var swf = _spnWidgetRepliesNoItemsDivTitleLabelSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in swf.Values)
                    {
                        // A value with no content becomes an empty string and ObjectName is always
                        // empty; for example, values "3" and an empty wrapper give two entries
                        // with ObjectValue "3" and "".
                        values.Add(new { ObjectName = string.Empty, ObjectValue = (item.HasValue ? item.Value : string.Empty) });

                    }
                    // The list is serialized with JsonHelper's HTML-attribute serializer into
                    // data-sentencevalues, replacing any earlier value under that key.
                    _spnWidgetRepliesNoItemsDivTitleLabelSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

            }
        }

        /// <summary>
        /// Builds the header span for the case where replies exist, using the same shared-wrapper
        /// text and the same format-value handling as the no-items span.
        /// </summary>
        public virtual void InitializeWidgetRepliesDivTitleLabelSpanElement()
        {
            if (_spnWidgetRepliesDivTitleLabelSpan == null)
            {
                StringValueWrapper vWRLT;
                WidgetRepliesForSupplierControllerGenerated iMVCC = this;

                // Visible only when replies should be shown and the reply list exists with at
                // least one child node. With ShouldShowReplies true and two child nodes this span
                // shows and the no-items span hides; with an empty list and an Archived dossier
                // neither span shows, because the no-items span also excludes archived states.
                var spnWidgetRepliesDivTitleLabelSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnWidgetRepliesDivTitleLabelSpan")
                {
                    Controller = this,
                    Id = "spnWidgetRepliesDivTitleLabelSpan",
                    CssClass = "WidgetsHeaderSpan",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.ShouldShowReplies.Value.Value == true && this.Model.Replies.HasValue && !(this.Model.Replies.Value.ChildNodesCount <= 0); }),

                    ParentElement = _divWidgetRepliesDivTitleLabel,
                    HelpText = vWRLT = new StringValueWrapper("My Replies"),
                    Title = vWRLT,
                    Text = vWRLT
                };

                // Stored before the format check, which reads the element through this field.
                iMVCC._spnWidgetRepliesDivTitleLabelSpan = spnWidgetRepliesDivTitleLabelSpan;
                if (_spnWidgetRepliesDivTitleLabelSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    var swf = _spnWidgetRepliesDivTitleLabelSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in swf.Values)
                    {
                        values.Add(new { ObjectName = string.Empty, ObjectValue = (item.HasValue ? item.Value : string.Empty) });

                    }
                    _spnWidgetRepliesDivTitleLabelSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

            }
        }

        /// <summary>
        /// Builds the no-results container shown when replies should be shown, none exist, and the
        /// create-reply action is available; it hangs under _divWidgetRepliesContent as read at
        /// construction.
        /// </summary>
        public virtual void InitializeWidgetRepliesNoAccess_DivElement()
        {
            if (_divWidgetRepliesNoAccess_Div == null)
            {
                WidgetRepliesForSupplierControllerGenerated iMVCC = this;

                var divWidgetRepliesNoAccess_Div = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divWidgetRepliesNoAccess_Div",
                    CssClass = "WorkspaceDetailGridNoResults",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.ShouldShowReplies.Value.Value == true && (!this.Model.Replies.HasValue || this.Model.Replies.Value.ChildNodesCount <= 0) && this.Model.IsCreateReplyActionAvailable.Value.Value == true; }),

                    ParentElement = _divWidgetRepliesContent
                };

                // Setting the field here, before the child initializers run, lets each child read
                // this div as its ParentElement.
                iMVCC._divWidgetRepliesNoAccess_Div = divWidgetRepliesNoAccess_Div;
                // A new collection is assigned, so whatever ChildElements held after construction
                // is replaced.
                _divWidgetRepliesNoAccess_Div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are built and added in this order: message label, button container,
                // credits message; each Add reads the field its initializer has just set.
                InitializeWidgetNoResultsCreateProcedureReplyMessageLabelElement();
                _divWidgetRepliesNoAccess_Div.ChildElements.Add(_divWidgetNoResultsCreateProcedureReplyMessageLabel);
                InitializeWidgetNoResultsCreateProcedureReplyButtonElement();
                _divWidgetRepliesNoAccess_Div.ChildElements.Add(_divWidgetNoResultsCreateProcedureReplyButton);
                // The credits message is added last, after the button container.
                InitializeWidgetNoResultsCreateProcedureReply_CreditsMessage_DivElement();
                _divWidgetRepliesNoAccess_Div.ChildElements.Add(_divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div);

            }
        }

        /// <summary>
        /// Builds the centred div that wraps the no-results message span; its parent is the
        /// no-access div read from its field.
        /// </summary>
        public virtual void InitializeWidgetNoResultsCreateProcedureReplyMessageLabelElement()
        {
            if (_divWidgetNoResultsCreateProcedureReplyMessageLabel == null)
            {
                WidgetRepliesForSupplierControllerGenerated iMVCC = this;

                var divWidgetNoResultsCreateProcedureReplyMessageLabel = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divWidgetNoResultsCreateProcedureReplyMessageLabel",
                    CssClass = "TextAlignCenter",

                    ParentElement = _divWidgetRepliesNoAccess_Div
                };

                // Assigned first so the span built next takes this div as its parent.
                iMVCC._divWidgetNoResultsCreateProcedureReplyMessageLabel = divWidgetNoResultsCreateProcedureReplyMessageLabel;
                _divWidgetNoResultsCreateProcedureReplyMessageLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The message span is created only after this div's field is set, then added as
                // its only child.
                InitializeWidgetNoResultsCreateProcedureReplyMessageSpanElement();
                _divWidgetNoResultsCreateProcedureReplyMessageLabel.ChildElements.Add(_spnWidgetNoResultsCreateProcedureReplyMessageSpan);

            }
        }

        /// <summary>
        /// Builds the no-results message span without a lookup string and without assigning any
        /// text, so the format check below depends only on the Text value the span has after
        /// construction.
        /// </summary>
        public virtual void InitializeWidgetNoResultsCreateProcedureReplyMessageSpanElement()
        {
            if (_spnWidgetNoResultsCreateProcedureReplyMessageSpan == null)
            {
                WidgetRepliesForSupplierControllerGenerated iMVCC = this;

                var spnWidgetNoResultsCreateProcedureReplyMessageSpan = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnWidgetNoResultsCreateProcedureReplyMessageSpan",

                    ParentElement = _divWidgetNoResultsCreateProcedureReplyMessageLabel
                };

                // Stored before the format check, which reads the span through this field.
                iMVCC._spnWidgetNoResultsCreateProcedureReplyMessageSpan = spnWidgetNoResultsCreateProcedureReplyMessageSpan;
                if (_spnWidgetNoResultsCreateProcedureReplyMessageSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    var swf = _spnWidgetNoResultsCreateProcedureReplyMessageSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in swf.Values)
                    {
                        values.Add(new { ObjectName = string.Empty, ObjectValue = (item.HasValue ? item.Value : string.Empty) });

                    }
                    _spnWidgetNoResultsCreateProcedureReplyMessageSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

            }
        }

        /// <summary>
        /// Builds the centred div that holds the Create Reply button, parented to the no-access div
        /// from its field.
        /// </summary>
        public virtual void InitializeWidgetNoResultsCreateProcedureReplyButtonElement()
        {
            if (_divWidgetNoResultsCreateProcedureReplyButton == null)
            {
                WidgetRepliesForSupplierControllerGenerated iMVCC = this;

                var divWidgetNoResultsCreateProcedureReplyButton = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divWidgetNoResultsCreateProcedureReplyButton",
                    CssClass = "TextAlignCenter",

                    ParentElement = _divWidgetRepliesNoAccess_Div
                };

                // Assigned before the button is built so the button takes this div as its
                // ParentElement.
                iMVCC._divWidgetNoResultsCreateProcedureReplyButton = divWidgetNoResultsCreateProcedureReplyButton;
                _divWidgetNoResultsCreateProcedureReplyButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button is created and then added as this div's only child.
                InitializeWidgetNoResultsCreateReplyElement();
                _divWidgetNoResultsCreateProcedureReplyButton.ChildElements.Add(_btnWidgetNoResultsCreateReply);

            }
        }

        /// <summary>
        /// Builds the Create Reply button, with one shared wrapper for its help text, title and
        /// label, and wires its click to the CreateReply action.
        /// </summary>
        public virtual void InitializeWidgetNoResultsCreateReplyElement()
        {
            if (_btnWidgetNoResultsCreateReply == null)
            {
                StringValueWrapper vWRLT;
                WidgetRepliesForSupplierControllerGenerated iMVCC = this;

                var btnWidgetNoResultsCreateReply = new MVCViewButton("BusinessLine.Tendering.WidgetRepliesForSupplier.btnWidgetNoResultsCreateReply")
                {
                    Controller = this,
                    Id = "btnWidgetNoResultsCreateReply",
                    CssClass = "buttonQuestionnaire",

                    ParentElement = _divWidgetNoResultsCreateProcedureReplyButton,
                    HelpText = vWRLT = new StringValueWrapper("Create Reply"),
                    Title = vWRLT,
                    Text = vWRLT
                };

                // Stored before the format check and the trigger registration, both of which go
                // through this field.
                iMVCC._btnWidgetNoResultsCreateReply = btnWidgetNoResultsCreateReply;
                if (_btnWidgetNoResultsCreateReply.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    var swf = _btnWidgetNoResultsCreateReply.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in swf.Values)
                    {
                        values.Add(new { ObjectName = string.Empty, ObjectValue = (item.HasValue ? item.Value : string.Empty) });

                    }
                    _btnWidgetNoResultsCreateReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Adds a click trigger that calls the CreateReply action of the
                // WidgetRepliesForSupplier controller in AREA_NAME over AJAX with an HTTP GET,
                // with BlockForm set; it is added to OnClick, so any triggers already there stay
                // in place.
                _btnWidgetNoResultsCreateReply.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "WidgetRepliesForSupplier",
                    ActionName = "CreateReply",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Passes the "WidgetRepliesForSupplier.CreateReply" key and the finished button to
                // GetServiceActionConfiguration, after the trigger has been attached.
                GetServiceActionConfiguration(new string[] { "WidgetRepliesForSupplier.CreateReply" }, _btnWidgetNoResultsCreateReply);

            }
        }


    }
}
