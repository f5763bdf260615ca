/*
 * Builds the view elements for the date cell of one schedule row in the contract notice view, with
 * every id suffixed by the row index so rows do not clash. InitializeScheduleDateRowCell2Element
 * creates the table cell and calls the date-time box, start-note span, date-text span and end span
 * initializers in that order, passing the cell as parent and the same item and row index. Each
 * initializer casts the row's item value to ContractNoticeDateModelGenerated and binds the element
 * to a model node through a ValueNode lambda. When that node exists and is enabled, the
 * initializer stamps it with a MVCViewElementNodeIdentifier. The spans' visibility comes from
 * delegates that read the model's TimeZoneAreDifferent flag at the moment visibility is evaluated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    
    /// <summary>This is a generated class and must not be changed manually</summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        /// <summary>Initializes all MVCViewElements necessary for the properties defined in the model within its scope including its children (if any)</summary>
        public virtual MVCViewLabel InitializeScheduleDateTimeLabelElement(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule) {
            
            
            // The label is built with a null constructor argument, whereas the date box and
            // start-note span pass a resource-style key.
            MVCViewLabel lblScheduleDateTimeLabel = new MVCViewLabel(null);
            lblScheduleDateTimeLabel.Controller = this;
            // The row index suffix keeps ids unique per row; rowIdxSchedule 3 gives
            // "lblScheduleDateTimeLabel_3".
            lblScheduleDateTimeLabel.Id = string.Format("lblScheduleDateTimeLabel_{0}", rowIdxSchedule);
            // The lambda captures item, so the Label node is looked up each time ValueNode is read
            // rather than fixed here.
            lblScheduleDateTimeLabel.ValueNode = () => ((ContractNoticeDateModelGenerated)item.Value).Label;
            lblScheduleDateTimeLabel.ParentElement = parent;
            // This is the literal with a trailing "@" and no row index, matching the end of the
            // date box's constructor key, not the box's per-row Id such as
            // "dtmbScheduleDateTime_3".
            lblScheduleDateTimeLabel.AssociatedElementId = "dtmbScheduleDateTime@";
            // Text is the Label node itself only when the item and its label both hold a value;
            // otherwise Text is null.
            lblScheduleDateTimeLabel.Text = ((item.HasValue && ((ContractNoticeDateModelGenerated)item.Value).Label.HasValue) ? ((ContractNoticeDateModelGenerated)item.Value).Label : null);
            // Only a StringFormatValueWrapper carries format Values; for one, each value is
            // projected into an object and the list is serialized into the data-sentencevalues
            // attribute.
            if ((lblScheduleDateTimeLabel.Text is StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> lblScheduleDateTimeLabelSentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper lblScheduleDateTimeLabelTranslationText = (lblScheduleDateTimeLabel.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in lblScheduleDateTimeLabelTranslationText.Values) {
                    // Each entry gets an empty blValue and the value's text as rdValue, or empty
                    // when it has none. For example, values "5" and an empty wrapper give
                    // [{blValue:"",rdValue:"5"},{blValue:"",rdValue:""}], in the same order.
                    lblScheduleDateTimeLabelSentenceValues.Add(new {
                        blValue = string.Empty,
                        rdValue = (value.HasValue ? value.Value : string.Empty)});
                }
                lblScheduleDateTimeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblScheduleDateTimeLabelSentenceValues);
            }
            // The identifier is attached only when the item is present, Label is not null and the
            // node, cast to NodeBase<INode>, is enabled; otherwise the node's NodeId is left as it
            // was.
            if (item.HasValue && !object.ReferenceEquals(((ContractNoticeDateModelGenerated)item.Value).Label, null) && ((NodeBase<INode>)((ContractNoticeDateModelGenerated)item.Value).Label).IsEnabled) {
                MVCViewElementNodeIdentifier lblScheduleDateTimeLabelIdentifier = new MVCViewElementNodeIdentifier(((ContractNoticeDateModelGenerated)item.Value).Label);
                // The identifier's Name equals the label's Id, so the model node can be matched
                // back to this element.
                lblScheduleDateTimeLabelIdentifier.Name = string.Format("lblScheduleDateTimeLabel_{0}", rowIdxSchedule);
                ((NodeBase<INode>)((ContractNoticeDateModelGenerated)item.Value).Label).NodeId = lblScheduleDateTimeLabelIdentifier;
            }
            return lblScheduleDateTimeLabel;
        }
        
        /// <summary>Initializes all MVCViewElements necessary for the properties defined in the model within its scope including its children (if any)</summary>
        public virtual MVCViewTableCell InitializeScheduleDateRowCell2Element(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule) {
            
            
            // The cell is built with a null constructor argument and no model binding of its own;
            // only its children read the item.
            MVCViewTableCell trScheduleDateRowtdCell2 = new MVCViewTableCell(null);
            trScheduleDateRowtdCell2.Controller = this;
            trScheduleDateRowtdCell2.Id = string.Format("trScheduleDateRow_{0}_tdCell2", rowIdxSchedule);
            trScheduleDateRowtdCell2.CssClass = "Field";
            trScheduleDateRowtdCell2.ParentElement = parent;
            // A fresh collection is assigned before the adds, so the cell's children are exactly
            // the four elements added below.
            trScheduleDateRowtdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Adding in this sequence fixes the order in ChildElements: date box, start note, date
            // text, then the end span.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox trScheduleDateRowtdCell2ScheduleDateTimeElement = this.InitializeScheduleDateTimeElement(trScheduleDateRowtdCell2, item, rowIdxSchedule);
            trScheduleDateRowtdCell2.ChildElements.Add(trScheduleDateRowtdCell2ScheduleDateTimeElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan trScheduleDateRowtdCell2ScheduleDateMiddleStartElement = this.InitializeScheduleDateMiddleStartElement(trScheduleDateRowtdCell2, item, rowIdxSchedule);
            trScheduleDateRowtdCell2.ChildElements.Add(trScheduleDateRowtdCell2ScheduleDateMiddleStartElement);
            // This runs after InitializeScheduleDateTimeElement. When both find SelectedDateTime
            // present and enabled, the span's identifier replaces the NodeId that the box's
            // initializer set on the same node.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan trScheduleDateRowtdCell2ScheduleDateTextElement = this.InitializeScheduleDateRowCell2ScheduleDateTextElement(trScheduleDateRowtdCell2, item, rowIdxSchedule);
            trScheduleDateRowtdCell2.ChildElements.Add(trScheduleDateRowtdCell2ScheduleDateTextElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan trScheduleDateRowtdCell2ScheduleDateMiddleEndElement = this.InitializeScheduleDateRowCell2ScheduleDateMiddleEndElement(trScheduleDateRowtdCell2, item, rowIdxSchedule);
            trScheduleDateRowtdCell2.ChildElements.Add(trScheduleDateRowtdCell2ScheduleDateMiddleEndElement);
            return trScheduleDateRowtdCell2;
        }
        
        /// <summary>Initializes all MVCViewElements necessary for the properties defined in the model within its scope including its children (if any)</summary>
        public virtual MVCViewDateTimeBox InitializeScheduleDateTimeElement(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule) {
            
            
            // One empty wrapper instance is shared by HelpText and Title.
            StringValueWrapper dtmbScheduleDateTimeHelpText = new StringValueWrapper("");
            MVCViewDateTimeBox dtmbScheduleDateTime = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbScheduleDateTime@");
            dtmbScheduleDateTime.Controller = this;
            // Id and Name are both per-row, e.g. "dtmbScheduleDateTime_3", so the field's name
            // also carries the row index.
            dtmbScheduleDateTime.Id = string.Format("dtmbScheduleDateTime_{0}", rowIdxSchedule);
            dtmbScheduleDateTime.Name = string.Format("dtmbScheduleDateTime_{0}", rowIdxSchedule);
            dtmbScheduleDateTime.ValueNode = () => ((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime;
            // The box is disabled, so it displays the selected date without letting it be edited.
            dtmbScheduleDateTime.IsEnabled = false;
            dtmbScheduleDateTime.ParentElement = parent;
            dtmbScheduleDateTime.HelpText = dtmbScheduleDateTimeHelpText;
            dtmbScheduleDateTime.Title = dtmbScheduleDateTimeHelpText;
            // Value is read now, unlike the lazy ValueNode. This cast runs without an
            // item.HasValue check, so item.Value must already be a
            // ContractNoticeDateModelGenerated when this method is called.
            dtmbScheduleDateTime.Value = ((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime;
            // The time zone code comes from the controller's model, shared by every row.
            dtmbScheduleDateTime.TimeZoneCode = base.Model.TimeZone;
            // ValidateWorkingHours is called once here with the box and the fixed key
            // "item_SelectedDateTime". Its result is stored in a BooleanValueWrapper, so later
            // model changes do not re-run it.
            dtmbScheduleDateTime.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbScheduleDateTime, "item_SelectedDateTime"));
            if (item.HasValue && !object.ReferenceEquals(((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime, null) && ((NodeBase<INode>)((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime).IsEnabled) {
                MVCViewElementNodeIdentifier dtmbScheduleDateTime_txtIdentifier = new MVCViewElementNodeIdentifier(((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime);
                // The identifier name uses a "_txt_" infix, e.g. "dtmbScheduleDateTime_txt_3", so
                // it differs from the box's Id.
                dtmbScheduleDateTime_txtIdentifier.Name = string.Format("dtmbScheduleDateTime_txt_{0}", rowIdxSchedule);
                // The identifier also carries the row's Label node, tying the date node to its
                // label.
                dtmbScheduleDateTime_txtIdentifier.Label = ((ContractNoticeDateModelGenerated)item.Value).Label;
                ((NodeBase<INode>)((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime).NodeId = dtmbScheduleDateTime_txtIdentifier;
            }
            return dtmbScheduleDateTime;
        }
        
        /// <summary>Initializes all MVCViewElements necessary for the properties defined in the model within its scope including its children (if any)</summary>
        public virtual MVCViewSpan InitializeScheduleDateMiddleStartElement(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule) {
            
            
            // The leading spaces and open parenthesis are part of the literal note text, held in a
            // plain StringValueWrapper.
            StringValueWrapper spnScheduleDateMiddleStartText = new StringValueWrapper("   (At your time:");
            MVCViewSpan spnScheduleDateMiddleStart = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnScheduleDateMiddleStart@");
            spnScheduleDateMiddleStart.Controller = this;
            spnScheduleDateMiddleStart.Id = string.Format("spnScheduleDateMiddleStart_{0}", rowIdxSchedule);
            // DelegateValueWrapper runs the delegate whenever visibility is read, so it reflects
            // the model at render time rather than at initialization.
            spnScheduleDateMiddleStart.IsVisible = new DelegateValueWrapper<bool?>(delegate {
                // TimeZoneAreDifferent is dereferenced with .Value.Value, so this expects it to
                // hold a value when visibility is evaluated. The note is shown only when the time
                // zones differ and the row has a selected date.
                return (base.Model.TimeZoneAreDifferent.Value.Value 
                            && (item.HasValue && ((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime.HasValue));
            });
            spnScheduleDateMiddleStart.ParentElement = parent;
            spnScheduleDateMiddleStart.Text = spnScheduleDateMiddleStartText;
            // This is the same sentence-values projection as for the label. It applies only if the
            // wrapper assigned above is a StringFormatValueWrapper at runtime.
            if ((spnScheduleDateMiddleStart.Text is StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> spnScheduleDateMiddleStartSentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper spnScheduleDateMiddleStartTranslationText = (spnScheduleDateMiddleStart.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in spnScheduleDateMiddleStartTranslationText.Values) {
                    spnScheduleDateMiddleStartSentenceValues.Add(new {
                        blValue = string.Empty,
                        rdValue = (value.HasValue ? value.Value : string.Empty)});
                }
                spnScheduleDateMiddleStart.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnScheduleDateMiddleStartSentenceValues);
            }
            return spnScheduleDateMiddleStart;
        }
        
        /// <summary>Initializes all MVCViewElements necessary for the properties defined in the model within its scope including its children (if any)</summary>
        public virtual MVCViewSpan InitializeScheduleDateRowCell2ScheduleDateTextElement(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule) {
            
            
            // The span is built with a null constructor argument, unlike the start-note span.
            MVCViewSpan spnScheduleDateText = new MVCViewSpan(null);
            spnScheduleDateText.Controller = this;
            spnScheduleDateText.Id = string.Format("trScheduleDateRow_{0}_tdCell2_spnScheduleDateText", rowIdxSchedule);
            // The span binds to the same SelectedDateTime node as the date box.
            spnScheduleDateText.ValueNode = () => ((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime;
            // Unlike the start note, visibility depends only on TimeZoneAreDifferent and not on
            // whether the row has a date.
            spnScheduleDateText.IsVisible = new DelegateValueWrapper<bool?>(delegate {
                return base.Model.TimeZoneAreDifferent.Value.Value;
            });
            spnScheduleDateText.ParentElement = parent;
            // Text is the SelectedDateTime node when one is present; otherwise it is null, so a
            // visible span with no date shows no text.
            spnScheduleDateText.Text = ((item.HasValue && ((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime.HasValue) ? ((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime : null);
            if ((spnScheduleDateText.Text is StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> spnScheduleDateTextSentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper spnScheduleDateTextTranslationText = (spnScheduleDateText.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in spnScheduleDateTextTranslationText.Values) {
                    spnScheduleDateTextSentenceValues.Add(new {
                        blValue = string.Empty,
                        rdValue = (value.HasValue ? value.Value : string.Empty)});
                }
                spnScheduleDateText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnScheduleDateTextSentenceValues);
            }
            // This checks the same SelectedDateTime node whose NodeId the date box's initializer
            // may already have set.
            if (item.HasValue && !object.ReferenceEquals(((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime, null) && ((NodeBase<INode>)((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime).IsEnabled) {
                MVCViewElementNodeIdentifier spnScheduleDateTextIdentifier = new MVCViewElementNodeIdentifier(((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime);
                // The identifier's Name equals the span's Id, e.g.
                // "trScheduleDateRow_3_tdCell2_spnScheduleDateText".
                spnScheduleDateTextIdentifier.Name = string.Format("trScheduleDateRow_{0}_tdCell2_spnScheduleDateText", rowIdxSchedule);
                ((NodeBase<INode>)((ContractNoticeDateModelGenerated)item.Value).SelectedDateTime).NodeId = spnScheduleDateTextIdentifier;
            }
            return spnScheduleDateText;
        }
    }
}
