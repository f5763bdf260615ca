/*
 * Builds, for one opening-phase row, the view elements of an envelope-opening panel: a countdown
 * title span, a div holding a countdown widget, a deadline label span with a read-only date box,
 * and a div holding an "Open Envelopes" button that posts to an action. Every method takes the
 * parent element, the row's item and the row index, and appends the index to element Ids so that
 * repeated rows get distinct Ids. Each container method creates its child collection and calls its
 * child's initializer, passing itself as the parent. The countdown and the date box both bind to
 * the model's NextOpeningDateTime and both assign that node's NodeId, so the one called later
 * leaves its identifier in place. All methods are virtual, so a derived controller can replace any
 * single element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    /// <summary>
    /// Represents class <see cref="ProcedureInboxEditController" /> generated.
    /// </summary>
    public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
		#region Elements
        /// <summary>
        /// Gets or sets the <see cref="MVCViewSpan" /> element InitializeCountdownTitleElement.
        /// </summary>
        public virtual MVCViewSpan InitializeCountdownTitleElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
			// One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
			// visible text always carry the same string.
			var _spnCountdownTitleText = new StringValueWrapper("COUNTDOWN");
			MVCViewSpan root;
			var _spnCountdownTitle =
				new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnCountdownTitle@")
				{
					   Controller = this,
					   Id = string.Format("spnCountdownTitle_{0}", rowIdxOpeningPhases),
					   CssClass = "CountdownTitle",
					   ParentElement = parent,
					   HelpText = _spnCountdownTitleText,
					   Title = _spnCountdownTitleText,
					   Text = _spnCountdownTitleText,
				};
			
			root = _spnCountdownTitle;
			// Only when Text is a format wrapper are its values collected, each as an entry with
			// an empty key, and serialized into the data-sentencevalues attribute; otherwise the
			// span is returned with no such attribute.
			if (root.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var valuex = root.Text as StringFormatValueWrapper;

				foreach (var item1 in valuex.Values)
				{
				 	// A value without HasValue becomes an empty string. For example, values "A"
				 	// and an unset value give two entries whose values are "A" and an empty
				 	// string, in the same order.
				 	values.Add(
                        new
                        {
                            key = string.Empty,
                            value = item1.HasValue ? item1.Value : string.Empty
                        });
				}
				root.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
            return root;
        }

        /// <summary>
        /// Gets or sets the <see cref="MVCViewDiv" /> element InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerEnvelopeCountdownCountdownContainerElement.
        /// </summary>
        public virtual MVCViewDiv InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerEnvelopeCountdownCountdownContainerElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
			
			MVCViewDiv root;
			// The row index makes the Id unique per row; for row 3 the Id ends in
			// "_divCountdownContainer_3".
			var _divCountdownContainer =
				new MVCViewDiv(null)
				{
					   Controller = this,
					   Id=string.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_divEnvelopeImageContainer_divEnvelopeCountdown_divCountdownContainer_{0}", rowIdxOpeningPhases),
					   CssClass = "CountdownContainer",
					   ParentElement = parent,
				};
			
			root = _divCountdownContainer;
			// The collection must exist before Add; the countdown is the container's only child.
			root.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The countdown gets this div as its parent and the same item and row index, so its Id
			// carries the same row suffix.
			var _ctdCountdown = InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerEnvelopeCountdownCountdownContainerCountdownElement(root, item, rowIdxOpeningPhases);
			root.ChildElements.Add(_ctdCountdown);
            return root;
        }
        /// <summary>
        /// Gets or sets the <see cref="MVCViewCountdown" /> element InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerEnvelopeCountdownCountdownContainerCountdownElement.
        /// </summary>
        public virtual MVCViewCountdown InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerEnvelopeCountdownCountdownContainerCountdownElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
			
			MVCViewCountdown root;
			var _ctdCountdown =
				new MVCViewCountdown(null)
				{
					   Controller = this,
					   Id=string.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_divEnvelopeImageContainer_divEnvelopeCountdown_divCountdownContainer_ctdCountdown_{0}", rowIdxOpeningPhases),
					   ValueNode = () =>
					   {
							return this.Model.NextOpeningDateTime;
					   },
					   ParentElement = parent,
					   DaysText = new TranslatorValueWrapper()
								  {
								      ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText",
								      ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Control,
								      DefaultValue = new StringValueWrapper("days"),
								  },
		HoursText = new TranslatorValueWrapper()
								  {
								      ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText",
								      ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Control,
								      DefaultValue = new StringValueWrapper("hours"),
								  },
		MinutesText = new TranslatorValueWrapper()
								  {
								      ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText",
								      ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Control,
								      DefaultValue = new StringValueWrapper("mins"),
								  },
		SecondsText = new TranslatorValueWrapper()
								  {
								      ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText",
								      ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Control,
								      DefaultValue = new StringValueWrapper("secs"),
								  },
				};
			
			root = _ctdCountdown;
			// The ReferenceEquals check comes first so that IsEnabled is never read on a null
			// node. A NodeId is attached only to a node that exists and is enabled; otherwise the
			// node is left unchanged.
			if(!ReferenceEquals(this.Model.NextOpeningDateTime, null) && this.Model.NextOpeningDateTime.IsEnabled)
			{
				var _ctdCountdownValueNodeId =
				new MVCViewElementNodeIdentifier(this.Model.NextOpeningDateTime);
						_ctdCountdownValueNodeId.Name = string.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_divEnvelopeImageContainer_divEnvelopeCountdown_divCountdownContainer_ctdCountdown", rowIdxOpeningPhases);
						// This replaces any NodeId already on the node, including one set by the
						// deadline date box for the same node.
						this.Model.NextOpeningDateTime.NodeId = _ctdCountdownValueNodeId;
			}
            return root;
        }
        /// <summary>
        /// Gets or sets the <see cref="MVCViewSpan" /> element InitializeCountdownDeadlineElement.
        /// </summary>
        public virtual MVCViewSpan InitializeCountdownDeadlineElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
			// The label ends with a space, so it is separated from whatever is rendered after it.
			var _spnCountdownDeadlineText = new StringValueWrapper("Deadline: ");
			MVCViewSpan root;
			var _spnCountdownDeadline =
				new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnCountdownDeadline@")
				{
					   Controller = this,
					   Id = string.Format("spnCountdownDeadline_{0}", rowIdxOpeningPhases),
					   CssClass = "CountdownDeadline",
					   ParentElement = parent,
					   HelpText = _spnCountdownDeadlineText,
					   Title = _spnCountdownDeadlineText,
					   Text = _spnCountdownDeadlineText,
				};
			
			root = _spnCountdownDeadline;
			if (root.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var valuex = root.Text as StringFormatValueWrapper;

				foreach (var item1 in valuex.Values)
				{
				 	values.Add(
                        new
                        {
                            key = string.Empty,
                            value = item1.HasValue ? item1.Value : string.Empty
                        });
				}
				root.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
            return root;
        }

        /// <summary>
        /// Gets or sets the <see cref="MVCViewDateBox" /> element InitializeCountdownDeadlineDateBoxElement.
        /// </summary>
        public virtual MVCViewDateBox InitializeCountdownDeadlineDateBoxElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
			var _dtbCountdownDeadlineDateBoxText = new StringValueWrapper("");
			MVCViewDateBox root;
			var _dtbCountdownDeadlineDateBox =
				new MVCViewDateBox("BusinessLine.Tendering.ProcedureInboxEdit.dtbCountdownDeadlineDateBox@")
				{
					   Controller = this,
					   Id=string.Format("dtbCountdownDeadlineDateBox_{0}", rowIdxOpeningPhases),
					   Name = string.Format("dtbCountdownDeadlineDateBox", rowIdxOpeningPhases),
					   ValueNode = () =>
					   {
							return this.Model.NextOpeningDateTime;
					   },
					   CssClass = "CountdownDeadline",
					   IsEnabled = false,
					   ParentElement = parent,
					   HelpText = _dtbCountdownDeadlineDateBoxText,
					   Title = _dtbCountdownDeadlineDateBoxText,
					   Value = this.Model.NextOpeningDateTime,
					   TimeZoneCode = this.Model.ProcedureTimeZoneCode,
					   Pattern = MVCViewDateBox.DatePattern.DateTime,
				};
			
			root = _dtbCountdownDeadlineDateBox;
			// This uses the same guard as the countdown and writes NodeId on the same
			// NextOpeningDateTime node, so whichever of the two initializers runs later decides
			// the node's identifier.
			if(!ReferenceEquals(this.Model.NextOpeningDateTime, null) && this.Model.NextOpeningDateTime.IsEnabled)
			{
				var _dtbCountdownDeadlineDateBoxValueNodeId =
				new MVCViewElementNodeIdentifier(this.Model.NextOpeningDateTime);
						// The node name adds "_txt_" and the row index, for example
						// "dtbCountdownDeadlineDateBox_txt_0" for row 0.
						_dtbCountdownDeadlineDateBoxValueNodeId.Name = string.Format("dtbCountdownDeadlineDateBox_txt_{0}", rowIdxOpeningPhases);
						this.Model.NextOpeningDateTime.NodeId = _dtbCountdownDeadlineDateBoxValueNodeId;
			}
            return root;
        }

        /// <summary>
        /// Gets or sets the <see cref="MVCViewDiv" /> element InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerOpenEnvelopeButtonContainerElement.
        /// </summary>
        public virtual MVCViewDiv InitializeOpeningPhasesTableSinglePhaseEnvelopeImageEnvelopeImageContainerOpenEnvelopeButtonContainerElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
			
			MVCViewDiv root;
			var _divOpenEnvelopeButtonContainer =
				new MVCViewDiv(null)
				{
					   Controller = this,
					   Id=string.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_divEnvelopeImageContainer_divOpenEnvelopeButtonContainer_{0}", rowIdxOpeningPhases),
					   ValueNode = () =>
					   {
							// The container binds to ShowOpenEnvelope, and the same node drives
							// its visibility below.
							return this.Model.ShowOpenEnvelope;
					   },
					   CssClass = "OpenEnvelopeContainer",
					   IsVisible = new DelegateValueWrapper<bool?>(() =>
                       {
                            // Visibility is evaluated lazily through the delegate, and
                            // ShowOpenEnvelope must be non-null whenever it is read, because this
                            // line does not check for null.
                            return this.Model.ShowOpenEnvelope.IsVisible;
                       }),
					   ParentElement = parent,
				};
			
			root = _divOpenEnvelopeButtonContainer;
			root.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The button is built with this div as its parent before the div's own node identifier
			// is assigned.
			var _btnOpenEnvelope = InitializeOpenEnvelopeElement(root, item, rowIdxOpeningPhases);
			root.ChildElements.Add(_btnOpenEnvelope);
			// As with the countdown, a NodeId is attached only when ShowOpenEnvelope exists and is
			// enabled.
			if(!ReferenceEquals(this.Model.ShowOpenEnvelope, null) && this.Model.ShowOpenEnvelope.IsEnabled)
			{
				var _btnOpenEnvelopeValueNodeId =
				new MVCViewElementNodeIdentifier(this.Model.ShowOpenEnvelope);
						_btnOpenEnvelopeValueNodeId.Name = string.Format("tbwOpeningPhases_divTableSinglePhase_divEnvelopeImage_divEnvelopeImageContainer_divOpenEnvelopeButtonContainer", rowIdxOpeningPhases);
						this.Model.ShowOpenEnvelope.NodeId = _btnOpenEnvelopeValueNodeId;
			}
            return root;
        }
        /// <summary>
        /// Gets or sets the <see cref="MVCViewButton" /> element InitializeOpenEnvelopeElement.
        /// </summary>
        public virtual MVCViewButton InitializeOpenEnvelopeElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
			var _btnOpenEnvelopeText = new StringValueWrapper("Open Envelopes");
			MVCViewButton root;
			var _btnOpenEnvelope =
				new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnOpenEnvelope@")
				{
					   Controller = this,
					   Id = string.Format("btnOpenEnvelope_{0}", rowIdxOpeningPhases),
					   CssClass = "btn btn-main",
					   ParentElement = parent,
					   HelpText = _btnOpenEnvelopeText,
					   Title = _btnOpenEnvelopeText,
					   Text = _btnOpenEnvelopeText,
				};
			
			root = _btnOpenEnvelope;
			// The same format-value serialization as in the spans; with a plain text wrapper the
			// button gets no data-sentencevalues attribute.
			if (root.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var valuex = root.Text as StringFormatValueWrapper;

				foreach (var item1 in valuex.Values)
				{
				 	values.Add(
                        new
                        {
                            key = string.Empty,
                            value = item1.HasValue ? item1.Value : string.Empty
                        });
				}
				root.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			//Triggers
			var _btnOpenEnvelopeOnClickTriggers = root.OnClick;
			//OnClick trigger to ProcedureInboxEdit.OpenEnvelopePhase 
			var triggerbtnOpenEnvelopeOnClickProcedureInboxEditOpenEnvelopePhase = new MVCViewElementCallActionTrigger()
			{
				  AreaName = AREA_NAME,
				  ControllerName = "ProcedureInboxEdit",
				  ActionName = "OpenEnvelopePhase",
				  UseAjax = true,
				  BlockForm = true,
				  Method = HttpVerbs.Post,
			};
			_btnOpenEnvelopeOnClickTriggers.Add(triggerbtnOpenEnvelopeOnClickProcedureInboxEditOpenEnvelopePhase);
			// This runs after the trigger is attached and passes the button with the key
			// "ProcedureInboxEdit.OpenEnvelopePhase", which matches the trigger's controller and
			// action names.
			this.GetServiceActionConfiguration(new[]{"ProcedureInboxEdit.OpenEnvelopePhase"}, root);
            return root;
        }
		#endregion Elements
    }
}
