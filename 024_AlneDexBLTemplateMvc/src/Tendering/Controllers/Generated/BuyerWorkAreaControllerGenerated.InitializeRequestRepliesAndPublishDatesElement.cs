/*
 * Builds one block of the buyer work area view: a div holding, in order, the replies-due label, a
 * spacer, a read-only replies date box, a separator, the publishing-date label, a second spacer
 * and the publishing date box. The div's initializer first stores itself in its field and then
 * calls each child initializer, so every child can read that field as its ParentElement. Each
 * initializer is guarded by a null check on its backing field, so each element is built at most
 * once per controller instance. Visibility is given as delegates over the model, so it is read
 * from the model when the delegate is evaluated rather than fixed here.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        public virtual void InitializeRequestRepliesAndPublishDatesElement()
        {
            // A second call is a no-op, and the children are neither rebuilt nor added to
            // ChildElements again.
            if (_divRequestRepliesAndPublishDates == null)
            {
                // The field must be assigned before the child initializers below run, because each
                // child copies the current value of this field into its ParentElement.
                _divRequestRepliesAndPublishDates = new MVCViewDiv();
                _divRequestRepliesAndPublishDates.Controller = this;
                _divRequestRepliesAndPublishDates.Id = "divRequestRepliesAndPublishDates";
                // The whole block, including both dates, depends on a time zone code being present
                // on the model; the children's own visibility checks come on top of this one.
                _divRequestRepliesAndPublishDates.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => (base.Model.TimeZoneCode.HasValue));
                // Copies whatever _divRequestTimezoneContainer holds right now, so it is null here
                // unless that container was initialized first.
                _divRequestRepliesAndPublishDates.ParentElement = _divRequestTimezoneContainer;
                // Children are added in display order, and each Add follows its initializer so
                // that the field is no longer null when it is added.
                _divRequestRepliesAndPublishDates.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRepliesDateLabelElement();
                _divRequestRepliesAndPublishDates.ChildElements.Add(_spnRepliesDateLabel);
                InitializeRequestRepliesAndPublishDatesSpacer5Element();
                _divRequestRepliesAndPublishDates.ChildElements.Add(_divRequestRepliesAndPublishDatesLitSpacer5);
                InitializeRepliesDateElement();
                _divRequestRepliesAndPublishDates.ChildElements.Add(_dtmbRepliesDate);
                InitializeRepliesAndPublishSeparatorElement();
                _divRequestRepliesAndPublishDates.ChildElements.Add(_spnRepliesAndPublishSeparator);
                InitializePublishingDateLabelElement();
                _divRequestRepliesAndPublishDates.ChildElements.Add(_spnPublishingDateLabel);
                InitializeRequestRepliesAndPublishDatesSpacer6Element();
                _divRequestRepliesAndPublishDates.ChildElements.Add(_divRequestRepliesAndPublishDatesLitSpacer6);
                InitializePublishingDateElement();
                _divRequestRepliesAndPublishDates.ChildElements.Add(_dtmbPublishingDate);
                // The registration key "RequestRepliesAndPublishDates" is not the same string as
                // the element Id "divRequestRepliesAndPublishDates".
                this.AddViewElementInstance("RequestRepliesAndPublishDates", _divRequestRepliesAndPublishDates);
            }
        }
        public virtual void InitializeRepliesDateLabelElement()
        {
            // The wrapper is created on every call, even when the span already exists and the call
            // changes nothing else.
            StringValueWrapper label = new StringValueWrapper("Due datetime for receiving replies ");
            if (_spnRepliesDateLabel == null)
            {
                _spnRepliesDateLabel = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnRepliesDateLabel");
                _spnRepliesDateLabel.Controller = this;
                _spnRepliesDateLabel.Id = "spnRepliesDateLabel";
                _spnRepliesDateLabel.CssClass = "DossierMainInfoDetailBoxTitleLabel";
                // The label appears only when the model's replies due date has a value, matching
                // the visibility of the date box it titles.
                _spnRepliesDateLabel.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => (base.Model.DueDateForReceivingReplies.HasValue));
                _spnRepliesDateLabel.ParentElement = _divRequestRepliesAndPublishDates;
                // One wrapper instance is shared as help text, tooltip and visible text, so all
                // three show the same string.
                _spnRepliesDateLabel.HelpText = label;
                _spnRepliesDateLabel.Title = label;
                _spnRepliesDateLabel.Text = label;
                // This branch runs only when the text is a StringFormatValueWrapper. Each of its
                // Values becomes an object with an empty Key and the value, or an empty string
                // when that value is missing. The list is serialized into the data-sentencevalues
                // attribute.
                if (_spnRepliesDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceString = _spnRepliesDateLabel.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceString.Values)
                    {
                        // For example, two values where the second is missing give the pairs
                        // (empty, first value) and (empty, empty string).
                        sentenceValues.Add(new { Key = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                    }
                    _spnRepliesDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("RepliesDateLabel", _spnRepliesDateLabel);
            }
        }
        /// <summary>
        /// Builds the non-breaking-space literal that separates the replies label from the replies
        /// date box.
        /// </summary>
        public virtual void InitializeRequestRepliesAndPublishDatesSpacer5Element()
        {
            if (_divRequestRepliesAndPublishDatesLitSpacer5 == null)
            {
                _divRequestRepliesAndPublishDatesLitSpacer5 = new MVCViewLiteral();
                _divRequestRepliesAndPublishDatesLitSpacer5.Controller = this;
                _divRequestRepliesAndPublishDatesLitSpacer5.Id = "divRequestRepliesAndPublishDates_litSpacer5";
                // Reads the container field, so this method expects
                // InitializeRequestRepliesAndPublishDatesElement to have assigned the div first;
                // called alone, the parent stays null.
                _divRequestRepliesAndPublishDatesLitSpacer5.ParentElement = _divRequestRepliesAndPublishDates;
                _divRequestRepliesAndPublishDatesLitSpacer5.Text = new StringValueWrapper("&nbsp;");
                if (_divRequestRepliesAndPublishDatesLitSpacer5.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceString = _divRequestRepliesAndPublishDatesLitSpacer5.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceString.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                    }
                    _divRequestRepliesAndPublishDatesLitSpacer5.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("RequestRepliesAndPublishDatesSpacer5", _divRequestRepliesAndPublishDatesLitSpacer5);
            }
        }
        public virtual void InitializeRepliesDateElement()
        {
            // The empty-string wrapper serves as both the help text and the title of the date box.
            StringValueWrapper helpText = new StringValueWrapper("");
            if (_dtmbRepliesDate == null)
            {
                _dtmbRepliesDate = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkArea.dtmbRepliesDate");
                _dtmbRepliesDate.Controller = this;
                _dtmbRepliesDate.Id = "dtmbRepliesDate";
                _dtmbRepliesDate.Name = "null";
                // ValueNode is a delegate, so it reads the model's current node each time it is
                // invoked.
                _dtmbRepliesDate.ValueNode = () => (base.Model.DueDateForReceivingReplies);
                // The box is visible only when a replies due date is present. Because IsEnabled is
                // false, the value is shown and cannot be edited.
                _dtmbRepliesDate.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => (base.Model.DueDateForReceivingReplies.HasValue));
                _dtmbRepliesDate.IsEnabled = false;
                _dtmbRepliesDate.ParentElement = _divRequestRepliesAndPublishDates;
                _dtmbRepliesDate.HelpText = helpText;
                _dtmbRepliesDate.Title = helpText;
                // Value, unlike ValueNode, is read once here at initialization and does not follow
                // later changes to the model.
                _dtmbRepliesDate.Value = base.Model.DueDateForReceivingReplies;
                // The time zone code is also captured once here. If it is absent, the container is
                // hidden anyway by its own visibility check.
                _dtmbRepliesDate.TimeZoneCode = base.Model.TimeZoneCode;
                _dtmbRepliesDate.Pattern = MVCViewDateBox.DatePattern.FlatpickrFormat;
                // ValidateWorkingHours is evaluated once, with the box and the string
                // "Model_DueDateForReceivingReplies", and its result is wrapped as a fixed
                // boolean.
                _dtmbRepliesDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbRepliesDate, "Model_DueDateForReceivingReplies"));
                // ReferenceEquals tests for a real null reference and bypasses any overloaded
                // equality operator on the node type. The node identifier is attached only when
                // the node exists and is enabled.
                if (!object.ReferenceEquals(base.Model.DueDateForReceivingReplies, null) && base.Model.DueDateForReceivingReplies.IsEnabled)
                {
                    var dueDateForReceivingRepliesNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.DueDateForReceivingReplies);
                    // The identifier gets the name "dtmbRepliesDate_txt", which is the box's Id
                    // with a "_txt" suffix. This links the model node to the text part of the box.
                    dueDateForReceivingRepliesNodeId.Name = "dtmbRepliesDate_txt";
                    base.Model.DueDateForReceivingReplies.NodeId = dueDateForReceivingRepliesNodeId;
                }
                this.AddViewElementInstance("RepliesDate", _dtmbRepliesDate);
            }
        }
        public virtual void InitializeRepliesAndPublishSeparatorElement()
        {
            StringValueWrapper label = new StringValueWrapper(" - ");
            if (_spnRepliesAndPublishSeparator == null)
            {
                _spnRepliesAndPublishSeparator = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnRepliesAndPublishSeparator");
                _spnRepliesAndPublishSeparator.Controller = this;
                _spnRepliesAndPublishSeparator.Id = "spnRepliesAndPublishSeparator";
                _spnRepliesAndPublishSeparator.CssClass = "DossierMainInfoDetailBoxTitleLabel";
                // The " - " separator shows only when both dates are present. For example, with a
                // replies date set and no publishing date, the replies label and date box are
                // visible but the separator and publishing parts are hidden.
                _spnRepliesAndPublishSeparator.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => (base.Model.DueDateForReceivingReplies.HasValue && base.Model.OnlinePublishingDate.HasValue));
                _spnRepliesAndPublishSeparator.ParentElement = _divRequestRepliesAndPublishDates;
                _spnRepliesAndPublishSeparator.HelpText = label;
                _spnRepliesAndPublishSeparator.Title = label;
                _spnRepliesAndPublishSeparator.Text = label;
                if (_spnRepliesAndPublishSeparator.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceString = _spnRepliesAndPublishSeparator.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceString.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                    }
                    _spnRepliesAndPublishSeparator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("RepliesAndPublishSeparator", _spnRepliesAndPublishSeparator);
            }
        }
        public virtual void InitializePublishingDateLabelElement()
        {
            // The trailing space in the label text, like the one in the replies label, keeps it
            // apart from the spacer and the date box that follow.
            StringValueWrapper label = new StringValueWrapper("Request online publishing date ");
            if (_spnPublishingDateLabel == null)
            {
                _spnPublishingDateLabel = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnPublishingDateLabel");
                _spnPublishingDateLabel.Controller = this;
                _spnPublishingDateLabel.Id = "spnPublishingDateLabel";
                _spnPublishingDateLabel.CssClass = "DossierMainInfoDetailBoxTitleLabel";
                // The publishing label is visible only when the model's online publishing date has
                // a value, independent of the replies date.
                _spnPublishingDateLabel.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => (base.Model.OnlinePublishingDate.HasValue));
                _spnPublishingDateLabel.ParentElement = _divRequestRepliesAndPublishDates;
                _spnPublishingDateLabel.HelpText = label;
                _spnPublishingDateLabel.Title = label;
                _spnPublishingDateLabel.Text = label;
                if (_spnPublishingDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceString = _spnPublishingDateLabel.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceString.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                    }
                    _spnPublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("PublishingDateLabel", _spnPublishingDateLabel);
            }
        }
        /// <summary>
        /// Builds the second non-breaking-space literal, placed between the publishing label and
        /// the publishing date box. It relies on the container field in the same way as the first
        /// spacer.
        /// </summary>
        public virtual void InitializeRequestRepliesAndPublishDatesSpacer6Element()
        {
            if (_divRequestRepliesAndPublishDatesLitSpacer6 == null)
            {
                _divRequestRepliesAndPublishDatesLitSpacer6 = new MVCViewLiteral();
                _divRequestRepliesAndPublishDatesLitSpacer6.Controller = this;
                _divRequestRepliesAndPublishDatesLitSpacer6.Id = "divRequestRepliesAndPublishDates_litSpacer6";
                _divRequestRepliesAndPublishDatesLitSpacer6.ParentElement = _divRequestRepliesAndPublishDates;
                // The text is a plain StringValueWrapper holding an HTML entity. The
                // data-sentencevalues branch below adds the attribute only when the text is a
                // StringFormatValueWrapper.
                _divRequestRepliesAndPublishDatesLitSpacer6.Text = new StringValueWrapper("&nbsp;");
                if (_divRequestRepliesAndPublishDatesLitSpacer6.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceString = _divRequestRepliesAndPublishDatesLitSpacer6.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceString.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
                    }
                    _divRequestRepliesAndPublishDatesLitSpacer6.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("RequestRepliesAndPublishDatesSpacer6", _divRequestRepliesAndPublishDatesLitSpacer6);
            }
        }
    }
}
