/*
 * Builds the view-element subtree for one row of the opening-phases table: a countdown block and
 * an "Open Envelopes" button for a phase that is waiting to be opened. The top builder creates the
 * row's outer div and calls the container and button builders, and each builder passes itself on
 * as the parent to the builders of its own children. Each call receives the same phase node and
 * row index, and the index is appended to most element Ids so rows do not clash. Visibility is
 * held in delegates, so it is worked out when the wrapper is read rather than when the element is
 * built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Core;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


    /// <summary>
    /// Server-side screen code generated controller for 'Tendering.ProcedureInboxEdit' view.
    /// Please use this code  only as a reference for your server-side logic.
    /// </summary>
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
    {
    
        #region Initialization Methods
    
        /// <summary>
        /// Outer div of the row. It is shown only when the phase's BaseState equals the zero enum
        /// value and its Order is not 1; for example, state 0 with order 2 shows it, while state 0
        /// with order 1 hides it. The countdown container is added before the button, so it comes
        /// first among the children.
        /// </summary>
        public virtual MVCViewDiv InitializeOpeningPhasesTableSinglePhaseNextPhaseCountdownElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var result = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_divTableSinglePhase_divNextPhaseCountdown_{0}", rowIdxOpeningPhases),
                CssClass = "NextPhaseCountdown",
                IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(Object.Equals(item.Value.BaseState.Value, (OpeningPhaseStateDataContract)0) && !Object.Equals(item.Value.Order.Value.Value, 1))),
                ParentElement = parent,
            };
            // The child collection is created here because the Add calls below write into it.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            result.ChildElements.Add(InitializeOpeningPhasesTableSinglePhaseNextPhaseCountdownNextPhaseCountdownContainerElement(result, item, rowIdxOpeningPhases));
            result.ChildElements.Add(InitializeOpenPhaseEnvelopeElement(result, item, rowIdxOpeningPhases));

            return result;
        }
    
        /// <summary>
        /// Countdown container, shown only while Model.ShowOpenEnvelope is not visible; the button
        /// requires that same flag to be visible, so the two never show together.
        /// </summary>
        public virtual MVCViewDiv InitializeOpeningPhasesTableSinglePhaseNextPhaseCountdownNextPhaseCountdownContainerElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var result = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_divTableSinglePhase_divNextPhaseCountdown_divNextPhaseCountdownContainer_{0}", rowIdxOpeningPhases),
                CssClass = "NextPhaseCountdownContainer",
                IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(!Model.ShowOpenEnvelope.IsVisible)),
                ParentElement = parent,
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            result.ChildElements.Add(InitializeNextPhaseCountdownTitleElement(result, item, rowIdxOpeningPhases));
            result.ChildElements.Add(InitializeOpeningPhasesTableSinglePhaseNextPhaseCountdownNextPhaseCountdownContainerPhaseCountdownContainerElement(result, item, rowIdxOpeningPhases));

            return result;
        }
    
        /// <summary>
        /// Title span whose text fills the placeholder in "Waiting to Open {0}..." with the phase
        /// name label for this row. HelpText and Title share one wrapper instance, while Text gets
        /// its own wrapper built the same way.
        /// </summary>
        public virtual MVCViewSpan InitializeNextPhaseCountdownTitleElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var helpTextWrapper = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("Waiting to Open {0}..."),
                Values = new CustomList<IValueWrapper<string>>()
                {
                    TranslateEnvelopePhaseNameLabel2(item),
                }
            };
            var result = new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnNextPhaseCountdownTitle@")
            {
                Controller = this,
                Id = string.Format("spnNextPhaseCountdownTitle_{0}", rowIdxOpeningPhases),
                CssClass = "NextPhaseCountdownTitle",
                ParentElement = parent,
                HelpText = helpTextWrapper,
                Title = helpTextWrapper,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Waiting to Open {0}..."),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        TranslateEnvelopePhaseNameLabel2(item),
                    }
                },
            };
            
        
            // Text was just set to a StringFormatValueWrapper, so this branch runs on every call.
            if(result.Text is StringFormatValueWrapper)
            { 
                List<object> sentenceValues = new List<object>();

                // Holds one entry for the single placeholder. TranslateEnvelopePhaseNameLabel2 is
                // called again for each check and read, and the result is cast to
                // ValueWrapper<string>; when the wrapper has no value, the entry is an empty
                // string.
                sentenceValues.Add(new { tag = string.Empty, value = ((ValueWrapper<string>)TranslateEnvelopePhaseNameLabel2(item)).HasValue ? ((ValueWrapper<string>)TranslateEnvelopePhaseNameLabel2(item)).Value.ToString() : string.Empty });

                // The list is stored in the element attribute as JSON, with each entry a tag/value
                // pair.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return result;
        }
    
        /// <summary>
        /// Wrapper div around the countdown widget. It sets no visibility rule of its own.
        /// </summary>
        public virtual MVCViewDiv InitializeOpeningPhasesTableSinglePhaseNextPhaseCountdownNextPhaseCountdownContainerPhaseCountdownContainerElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var result = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_divTableSinglePhase_divNextPhaseCountdown_divNextPhaseCountdownContainer_divPhaseCountdownContainer_{0}", rowIdxOpeningPhases),
                CssClass = "CountdownContainer",
                ParentElement = parent,
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            result.ChildElements.Add(InitializeOpeningPhasesTableSinglePhaseNextPhaseCountdownNextPhaseCountdownContainerPhaseCountdownContainerCountdownElement(result, item, rowIdxOpeningPhases));

            return result;
        }
    
        /// <summary>
        /// Countdown widget bound through a lambda to Model.NextOpeningDateTime, which is one model
        /// node shared by all rows rather than a per-row value. The time zone comes from the
        /// procedure, and each unit label is a translated sentence with an English default.
        /// </summary>
        public virtual MVCViewCountdown InitializeOpeningPhasesTableSinglePhaseNextPhaseCountdownNextPhaseCountdownContainerPhaseCountdownContainerCountdownElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var result = new MVCViewCountdown(null)
            {
                Controller = this,
                Id = string.Format("tbwOpeningPhases_divTableSinglePhase_divNextPhaseCountdown_divNextPhaseCountdownContainer_divPhaseCountdownContainer_ctdCountdown_{0}", rowIdxOpeningPhases),
                ValueNode = () => Model.NextOpeningDateTime,
                ParentElement = parent,
            };

            result.TimeZoneCode = Model.ProcedureTimeZoneCode;
            result.DaysText = new TranslatorValueWrapper() { ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText", ScopeCode = SentenceTypeDataContract.Content, DefaultValue = new StringValueWrapper("days") };
            result.HoursText = new TranslatorValueWrapper() { ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText", ScopeCode = SentenceTypeDataContract.Content, DefaultValue = new StringValueWrapper("hours") };
            result.MinutesText = new TranslatorValueWrapper() { ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText", ScopeCode = SentenceTypeDataContract.Content, DefaultValue = new StringValueWrapper("mins") };
            result.SecondsText = new TranslatorValueWrapper() { ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText", ScopeCode = SentenceTypeDataContract.Content, DefaultValue = new StringValueWrapper("secs") };
            
            // A NodeId is assigned only when the node exists and is enabled; otherwise the node is
            // left unchanged.
            if (!ReferenceEquals(Model.NextOpeningDateTime, null)
                && Model.NextOpeningDateTime.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(Model.NextOpeningDateTime);
                // The format string has no {0}, so the row index is dropped and the name is
                // identical for every row. Each row's call therefore reassigns the NodeId of the
                // same shared node.
                identifier.Name = string.Format("tbwOpeningPhases_divTableSinglePhase_divNextPhaseCountdown_divNextPhaseCountdownContainer_divPhaseCountdownContainer_ctdCountdown", rowIdxOpeningPhases);

                Model.NextOpeningDateTime.NodeId = identifier;
            }
            
            return result;
        }
    
        /// <summary>
        /// Button shown only when the phase's EstimatedOpeningDateTime is earlier than the current
        /// UTC time and Model.ShowOpenEnvelope is visible. For example, with an estimate of 10:00
        /// UTC, a time of 10:05 shows it once the flag is set, while 09:55 hides it whatever the
        /// flag says.
        /// </summary>
        public virtual MVCViewButton InitializeOpenPhaseEnvelopeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var helpTextWrapper = new StringValueWrapper("Open Envelopes");
            var result = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnOpenPhaseEnvelope")
            {
                Controller = this,
                Id = string.Format("btnOpenPhaseEnvelope_{0}", rowIdxOpeningPhases),
                CssClass = "OpenPhaseEnvelope",
                IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(item.As<OpeningPhaseModel>().Value.As<AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpeningPhaseModelGenerated>().EstimatedOpeningDateTime.Value.Value < DateTime.UtcNow && Model.ShowOpenEnvelope.IsVisible)),
                ParentElement = parent,
                HelpText = helpTextWrapper,
                Title = helpTextWrapper,
                Text = helpTextWrapper,
            };
            
        
            // Same sentence-value handling as the title span, written generically: each value of a
            // format wrapper becomes one entry, and a missing value becomes an empty string.
            if(result.Text is StringFormatValueWrapper)
            { 
                List<object> sentenceValues = new List<object>();

                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;

                foreach (var value in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { tag = string.Empty, value = value.HasValue ? ((IValueWrapper)value).Value : string.Empty });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Clicking posts through Ajax to the OpenEnvelopePhase action of ProcedureInboxEdit in
            // this controller's area, and the form is blocked while the request runs.
            result.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureInboxEdit",
                ActionName = "OpenEnvelopePhase",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
            });

            // The button is handed to the base class together with the service action code it
            // triggers.
            base.GetServiceActionConfiguration(new string[] { 
                    "ProcedureInboxEdit.OpenEnvelopePhase"
                }, result);

            return result;
        }
        #endregion
    }
}
