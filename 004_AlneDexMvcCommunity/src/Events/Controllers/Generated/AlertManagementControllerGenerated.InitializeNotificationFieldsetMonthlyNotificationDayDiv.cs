/*
 * Lazily builds the day and time rows of the monthly notification fieldset as a tree of view
 * elements, each cached in a field of this partial controller class. Every Initialize method
 * creates its element only when the field is null, sets Controller, Id, CssClass and
 * ParentElement, then, for containers, creates the ChildElements collection, calls each child's
 * initializer and adds the child field in display order. ParentElement is read from the parent's
 * field when the child is created, so a parent must be assigned before its children are built; the
 * container methods do this by assigning their own field before calling child initializers. The
 * day row holds a label, a dropdown bound to the model's monthly notification day, and a trailing
 * div; the time row holds a label div, a value div and a trailing div.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Controllers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Events.Models.AlertManagementModel>
	{
        
        /// <summary>
        /// Builds the day row, which spans the fieldset's full width. Its children are added in the
        /// order label div, value div, trailing div, and that order is the order they appear in the
        /// collection.
        /// </summary>
        public virtual void InitializeMonthlyNotificationFieldsetMonthlyNotificationDayDivElement()
        {
            // The null check makes repeated calls do nothing, so children are never added to the
            // collection twice and the first instance is always reused.
            if (this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv == null)
            {
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsMonthlyNotificationFieldset_divMonthlyNotificationDayDiv",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsMonthlyNotificationFieldset
                };
                // The collection must exist before the Add calls below. Each child initializer
                // runs before its field is added, so the field holds the built element rather than
                // null at the time of the Add.
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMonthlyNotificationFieldsetMonthlyNotificationDayDivMonthlyDayLabelDivElement();
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv.ChildElements.Add(this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayLabelDiv);
                this.InitializeMonthlyNotificationFieldsetMonthlyNotificationDayDivMonthlyDayValueDivElement();
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv.ChildElements.Add(this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayValueDiv);
                this.InitializeMonthlyNotificationFieldsetMonthlyNotificationDayDivMonthlyTimeDivElement();
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv.ChildElements.Add(this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyTimeDiv);
            }
        }
        
        /// <summary>
        /// Left-hand column of the day row (20% width, floated left) that wraps the "Day: " label.
        /// </summary>
        public virtual void InitializeMonthlyNotificationFieldsetMonthlyNotificationDayDivMonthlyDayLabelDivElement()
        {
            if (this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayLabelDiv == null)
            {
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayLabelDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsMonthlyNotificationFieldset_divMonthlyNotificationDayDiv_divMonthlyDayLabelDiv",
                    CssClass = "Width20 pull-left",
                    ParentElement = this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv
                };
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayLabelDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMonthlyDayLabelElement();
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayLabelDiv.ChildElements.Add(this._lblMonthlyDayLabel);
            }
        }
        
        /// <summary>
        /// Creates the day label from a fixed text and a string code passed to the constructor,
        /// with its parent taken from the label column div.
        /// </summary>
        public virtual void InitializeMonthlyDayLabelElement()
        {
            if (this._lblMonthlyDayLabel == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // report the same text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Day: ");
                this._lblMonthlyDayLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.AlertManagement.lblMonthlyDayLabel")
                {
                    Controller = this,
                    Id = "lblMonthlyDayLabel",
                    CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayLabelDiv,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                    Text = titleWrapper
                };
                // Runs only when the label text is a format wrapper. Each format value becomes an
                // object with an empty Type and an Id holding the value, or an empty string when
                // the wrapper has no value. For example, format values "a" and one unset value
                // give [{Type:"",Id:"a"},{Type:"",Id:""}], which is then serialized into the
                // data-sentencevalues attribute.
                if (this._lblMonthlyDayLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = this._lblMonthlyDayLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in format.Values)
                    {
                        formatValues.Add(new
                        {
                            Type = string.Empty,
                            Id = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // The helper produces a string meant for an HTML attribute, and the result is
                    // stored under a fixed attribute key on the label.
                    this._lblMonthlyDayLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }
        
        /// <summary>
        /// Right-hand column of the day row (80% width, floated right) that holds the day dropdown.
        /// </summary>
        public virtual void InitializeMonthlyNotificationFieldsetMonthlyNotificationDayDivMonthlyDayValueDivElement()
        {
            if (this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayValueDiv == null)
            {
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayValueDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsMonthlyNotificationFieldset_divMonthlyNotificationDayDiv_divMonthlyDayValueDiv",
                    CssClass = "Width80 pull-right",
                    ParentElement = this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv
                };
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayValueDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMonthlyDayValueElement();
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayValueDiv.ChildElements.Add(this._selMonthlyDayValue);
            }
        }
        
        /// <summary>
        /// Builds the day dropdown. Its options come from Model.AllDays, and its value is bound to
        /// CurrentAlertConfig.Value.MonthlyNotificationDay.
        /// </summary>
        public virtual void InitializeMonthlyDayValueElement()
        {
            if (this._selMonthlyDayValue == null)
            {
                // An empty wrapper is shared by HelpText and Title, so the dropdown carries no
                // visible help or title text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so the bound node is read from the model each time it is
                // invoked rather than captured once here. Id and Name are both
                // "selMonthlyDayValue", the same name later set on the model node's identifier.
                this._selMonthlyDayValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Events.AlertManagement.selMonthlyDayValue")
                {
                    Controller = this,
                    Id = "selMonthlyDayValue",
                    Name = "selMonthlyDayValue",
                    ValueNode = () => this.Model.CurrentAlertConfig.Value.MonthlyNotificationDay,
                    CssClass = "WidthAuto",
                    ParentElement = this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayValueDiv,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Vertical,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Events.Models.MonthDaysValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Events.MonthDaysDataContract>>(this.Model.AllDays, (AlneDex.Mvc.Community.Events.Models.MonthDaysValueNode itemMonthlyDayValue) =>
                        {
                            // Each option's code is "Community.Events.MonthDays." plus the day's
                            // ToString, its text is that same string, and its submitted value is
                            // the enum cast to int; a member whose underlying number is 5 gives
                            // Value "5". Each AllDays entry needs a non-null Value, because
                            // reading .Value on an empty Nullable throws
                            // InvalidOperationException. An option is marked Selected only when
                            // the stored day has a value equal to the option's value, so with no
                            // stored day nothing is preselected.
                            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.Events.MonthDays." + itemMonthlyDayValue.Value.ToString())
                            {
                                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemMonthlyDayValue.Value.ToString()),
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemMonthlyDayValue.Value.Value).ToString()),
                                Selected = this.Model.CurrentAlertConfig.Value.MonthlyNotificationDay.HasValue && this.Model.CurrentAlertConfig.Value.MonthlyNotificationDay.Value.Equals(itemMonthlyDayValue.Value)
                            };
                        })
                };
                // Registers on the base controller the code prefix shared by every option code
                // built above.
                base.IncludedScreenCodes.AddIfNew("Community.Events.MonthDays");
                // The checks short-circuit left to right: config present, then day node not null,
                // then node enabled. This keeps CurrentAlertConfig.Value from being read when the
                // config is absent. Only in that case is an identifier built from the node, named
                // "selMonthlyDayValue", and stored back on the node, linking the model node to the
                // dropdown's name.
                if (this.Model.CurrentAlertConfig.HasValue && (this.Model.CurrentAlertConfig.Value.MonthlyNotificationDay is object) && (this.Model.CurrentAlertConfig.Value.MonthlyNotificationDay.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAlertConfig.Value.MonthlyNotificationDay);
                    nodeIdentifier.Name = "selMonthlyDayValue";
                    this.Model.CurrentAlertConfig.Value.MonthlyNotificationDay.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Trailing div of the day row with class "Validation". No ChildElements collection is
        /// created here, so it has no children of its own.
        /// </summary>
        public virtual void InitializeMonthlyNotificationFieldsetMonthlyNotificationDayDivMonthlyTimeDivElement()
        {
            if (this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyTimeDiv == null)
            {
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyTimeDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsMonthlyNotificationFieldset_divMonthlyNotificationDayDiv_divMonthlyTimeDiv",
                    CssClass = "Validation",
                    ParentElement = this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv
                };
            }
        }
        
        /// <summary>
        /// Builds the time row with the same full-width layout as the day row, also parented to the
        /// fieldset. Its children are added in the order label div, value div, trailing div.
        /// </summary>
        public virtual void InitializeMonthlyNotificationFieldsetMonthlyNotificationTimeDivElement()
        {
            // As with the day row, the null check keeps repeated calls from re-adding children.
            if (this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv == null)
            {
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsMonthlyNotificationFieldset_divMonthlyNotificationTimeDiv",
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100",
                    ParentElement = this._fdsMonthlyNotificationFieldset
                };
                // The collection is created before any child initializer runs. Each child field is
                // added only after its initializer has run.
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMonthlyNotificationFieldsetMonthlyNotificationTimeDivMonthlyTimeLabelDivElement();
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv.ChildElements.Add(this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeLabelDiv);
                this.InitializeMonthlyNotificationFieldsetMonthlyNotificationTimeDivMonthlyTimeValueDivElement();
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv.ChildElements.Add(this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeValueDiv);
                this.InitializeMonthlyNotificationFieldsetMonthlyNotificationTimeDivMonthlyTimeDivElement();
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv.ChildElements.Add(this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeDiv);
            }
        }
        
        /// <summary>
        /// Left-hand column of the time row (20% width, floated left) that wraps the "Time: "
        /// label.
        /// </summary>
        public virtual void InitializeMonthlyNotificationFieldsetMonthlyNotificationTimeDivMonthlyTimeLabelDivElement()
        {
            // Skips construction when the column already exists, so the label is never added to it
            // a second time.
            if (this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeLabelDiv == null)
            {
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeLabelDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsMonthlyNotificationFieldset_divMonthlyNotificationTimeDiv_divMonthlyTimeLabelDiv",
                    CssClass = "Width20 pull-left",
                    ParentElement = this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv
                };
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeLabelDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMonthlyTimeLabelElement();
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeLabelDiv.ChildElements.Add(this._lblMonthlyTimeLabel);
            }
        }
        
        /// <summary>
        /// Creates the time label the same way as the day label, with the fixed text "Time: " and
        /// its own string code and Id.
        /// </summary>
        public virtual void InitializeMonthlyTimeLabelElement()
        {
            if (this._lblMonthlyTimeLabel == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so the three stay
                // identical.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Time: ");
                this._lblMonthlyTimeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.AlertManagement.lblMonthlyTimeLabel")
                {
                    Controller = this,
                    Id = "lblMonthlyTimeLabel",
                    CssClass = "FontBold pull-right MarginRight10",
                    ParentElement = this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeLabelDiv,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                    Text = titleWrapper
                };
                // Same conversion as for the day label: only a format-wrapper text produces the
                // data-sentencevalues attribute. Each format value maps to an empty Type and its
                // value, or an empty string when it has none.
                if (this._lblMonthlyTimeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = this._lblMonthlyTimeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in format.Values)
                    {
                        formatValues.Add(new
                        {
                            Type = string.Empty,
                            Id = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    // The serialized list of format values is stored as an HTML attribute on the
                    // time label.
                    this._lblMonthlyTimeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }
        
        /// <summary>
        /// Right-hand column of the time row (80% width, floated right). After the time value
        /// initializer runs, the element in _dtmbMonthlyTimeValue is added as this column's only
        /// child.
        /// </summary>
        public virtual void InitializeMonthlyNotificationFieldsetMonthlyNotificationTimeDivMonthlyTimeValueDivElement()
        {
            if (this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeValueDiv == null)
            {
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeValueDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsMonthlyNotificationFieldset_divMonthlyNotificationTimeDiv_divMonthlyTimeValueDiv",
                    CssClass = "Width80 pull-right",
                    ParentElement = this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv
                };
                // The collection must be created before the Add below.
                // InitializeMonthlyTimeValueElement is called first so that _dtmbMonthlyTimeValue
                // refers to the built element when it is added.
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeValueDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMonthlyTimeValueElement();
                this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeValueDiv.ChildElements.Add(this._dtmbMonthlyTimeValue);
            }
        }
	}
}
