/*
 * Builds the view elements of the comparative analysis resume title block: a span with the
 * analysis reference and name, an edit button, a state label span and four coloured state images.
 * Each Initialize method builds its element only while the backing field is null, so later calls
 * reuse the existing element. Otherwise it sets up the element's text, visibility or trigger and
 * registers it under a key with AddViewElementInstance. Each element takes the value of
 * _divComparativeAnalysisResumeTitle at that moment as its parent, so that field needs to be set
 * before these methods run if the elements are to sit inside it. Visibility of the button and
 * images is a delegate that reads Model.CurrentAnalysis.Value.BaseState.Value each time it is
 * evaluated, so it follows state changes made after initialization.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Concurrent;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Container;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Microsoft.CSharp.RuntimeBinder;
using Fenlalio.CommonLibrary.Common.Domain;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.DataContracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using DM=AlneDex.DataSheetManager.MetaModels;

using Fenlalio.CommonLibrary.Component;
using AlneDex.CommonBusiness;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for ComparativeAnalysisEditController
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Initializes the ResumeTitleSpan view element
        /// </summary>
        public virtual void InitializeResumeTitleSpanElement()
        {
            // The null check makes the method idempotent: a second call neither rebuilds the span
            // nor registers it twice.
            if (_spnResumeTitleSpan == null)
            {

                var def = _spnResumeTitleSpan = new MVCViewSpan(null) { Controller = this, Id = "spnResumeTitleSpan", CssClass = @"ResumeTitleSpan", ParentElement = _divComparativeAnalysisResumeTitle };
                // The text is built from three wrappers in order: the analysis Reference, a
                // literal " - " separator and the Name. A Reference of "R-12" and a Name of "Bids"
                // would give "R-12 - Bids".
                _spnResumeTitleSpan.Text = new StringBuilderValueWrapper() {  
                                                         Values = new CustomList<IValueWrapper<string>>() 
                                                                           { 
                                                                                 // Reference
                                                                           base.Model.CurrentAnalysis.Value.Reference , 
                                                                           new StringValueWrapper(@" - "), 
                                                                                 // Name
                                                                           base.Model.CurrentAnalysis.Value.Name 
                                                                           }
            };
                // Runs only when Text is a StringFormatValueWrapper. Each of its values goes into
                // the data-sentencevalues attribute with an empty Format, and a value without
                // HasValue becomes an empty string. For example, values "A" and a missing one
                // serialize as two entries with Values "A" and "".
                if (_spnResumeTitleSpan.Text is var value && value is StringFormatValueWrapper v)
                {
                    var sentenceValues = new List<object>();
                    foreach (var arg_Value in v.Values)
                        sentenceValues.Add(new { Format = String.Empty, Value = (arg_Value.HasValue ? arg_Value.Value : String.Empty) });
                    _spnResumeTitleSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registers the span under the key "ResumeTitleSpan", which differs from its Id
                // "spnResumeTitleSpan".
                AddViewElementInstance(@"ResumeTitleSpan", _spnResumeTitleSpan);

            }
        }

        /// <summary>
        /// Initializes the EditComparativeMap view element
        /// </summary>
        public virtual void InitializeEditComparativeMapElement()
        {
            if (_btnEditComparativeMap == null)
            {
                // Help text, title and button text all use the same "Edit" literal, each in its
                // own wrapper.
                var helpText = (IValueWrapper<string>)(new StringValueWrapper(@"Edit"));
                var title = (IValueWrapper<string>)(new StringValueWrapper(@"Edit"));
                var text = (IValueWrapper<string>)(new StringValueWrapper(@"Edit"));

                // The button is visible for every state except AUTOMATICALLY_ANALYZED. This makes
                // it the exact opposite of the green state image, which is visible only in that
                // state.
                var def = _btnEditComparativeMap = new MVCViewButton(@"BusinessLine.Tendering.ComparativeAnalysisEdit.btnEditComparativeMap") { Controller = this, Id = "btnEditComparativeMap", CssClass = @"EditComparativeMap", IsVisible = new DelegateValueWrapper<bool?>(() => !Equals((Model.CurrentAnalysis.Value.BaseState.Value),ComparativeAnalysisBaseStateDataContract.AUTOMATICALLY_ANALYZED)), ParentElement = _divComparativeAnalysisResumeTitle, HelpText = helpText, Title = title, Text = text };
                if (_btnEditComparativeMap.Text is var value && value is StringFormatValueWrapper v)
                {
                    var sentenceValues = new List<object>();
                    foreach (var arg_Value in v.Values)
                        sentenceValues.Add(new { Format = String.Empty, Value = (arg_Value.HasValue ? arg_Value.Value : String.Empty) });
                    _btnEditComparativeMap.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts to the SwitchUpdatePrespective action of ComparativeAnalysisEdit
                // in AREA_NAME over Ajax, blocking the form while the request is in flight.
                _btnEditComparativeMap.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = @"ComparativeAnalysisEdit", ActionName = @"SwitchUpdatePrespective", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, });
                // Passes the button with the same controller-qualified action key that its click
                // trigger calls, "ComparativeAnalysisEdit.SwitchUpdatePrespective".
                base.GetServiceActionConfiguration(new List<string>() { @"ComparativeAnalysisEdit.SwitchUpdatePrespective" }, _btnEditComparativeMap);
                AddViewElementInstance(@"EditComparativeMap", _btnEditComparativeMap);

            }
        }

        /// <summary>
        /// Initializes the ResumeStateSpan view element
        /// </summary>
        public virtual void InitializeResumeStateSpanElement()
        {
            if (_spnResumeStateSpan == null)
            {
// Records the state screen code at most once in IncludedScreenCodes. The span's key on the next
// line is built under this same prefix.
IncludedScreenCodes.AddIfNew(@"Marketplace.Tendering.ComparativeAnalysisBaseState");

                // The span's key joins the prefix and BaseState.Value.ToString(); a value that
                // prints as INCOMPLETE gives
                // "Marketplace.Tendering.ComparativeAnalysisBaseState.INCOMPLETE". The key is
                // computed once here, while ValueNode stays bound to the live BaseState node
                // through the lambda.
                var def = _spnResumeStateSpan = new MVCViewSpan(@"Marketplace.Tendering.ComparativeAnalysisBaseState." + Model.CurrentAnalysis.Value.BaseState.Value.ToString()) { Controller = this, Id = "spnResumeStateSpan", ValueNode = () => Model.CurrentAnalysis.Value.BaseState, CssClass = @"ResumeStateSpan", ParentElement = _divComparativeAnalysisResumeTitle };
                // Text is the BaseState node only when both the analysis and its state have
                // values; otherwise it is null, and the sentence-values block below is skipped.
                _spnResumeStateSpan.Text = (Model.CurrentAnalysis.HasValue && Model.CurrentAnalysis.Value.BaseState.HasValue) ? Model.CurrentAnalysis.Value.BaseState : null;
                if (_spnResumeStateSpan.Text is var value && value is StringFormatValueWrapper v)
                {
                    var sentenceValues = new List<object>();
                    foreach (var arg_Value in v.Values)
                        sentenceValues.Add(new { Format = String.Empty, Value = (arg_Value.HasValue ? arg_Value.Value : String.Empty) });
                    _spnResumeStateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // An enabled BaseState node gets an identifier named after this span's Id, linking
                // the model node to the "spnResumeStateSpan" element.
                if (Model.CurrentAnalysis.HasValue && !ReferenceEquals(Model.CurrentAnalysis.Value.BaseState,null) && Model.CurrentAnalysis.Value.BaseState.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnalysis.Value.BaseState);
                    nodeId.Name = @"spnResumeStateSpan";
                    Model.CurrentAnalysis.Value.BaseState.NodeId = nodeId;
                }
                AddViewElementInstance(@"ResumeStateSpan", _spnResumeStateSpan);

            }
        }

        /// <summary>
        /// Initializes the ResumeStateImageGray view element
        /// </summary>
        public virtual void InitializeResumeStateImageGrayElement()
        {
            // The four state images share the CssClass ResumeStateImage, and each is visible for
            // exactly one state. A state that matches none of the four leaves all of them hidden.
            if (_imgResumeStateImageGray == null)
            {

                // The gray image shows only for CAN_NOT_ANALYZE; its source is resolved through
                // GenerateContentUrl once, at initialization.
                var def = _imgResumeStateImageGray = new MVCViewImage(null) { Controller = this, Id = "imgResumeStateImageGray", CssClass = @"ResumeStateImage", IsVisible = new DelegateValueWrapper<bool?>(() => Equals((Model.CurrentAnalysis.Value.BaseState.Value),ComparativeAnalysisBaseStateDataContract.CAN_NOT_ANALYZE)), ParentElement = _divComparativeAnalysisResumeTitle, Source = new StringValueWrapper(GenerateContentUrl("images/state_gray.png")) };
                AddViewElementInstance(@"ResumeStateImageGray", _imgResumeStateImageGray);

            }
        }

        /// <summary>
        /// Initializes the ResumeStateImageGreen view element
        /// </summary>
        public virtual void InitializeResumeStateImageGreenElement()
        {
            if (_imgResumeStateImageGreen == null)
            {

                // The green image shows only for AUTOMATICALLY_ANALYZED, the one state in which
                // the edit button is hidden.
                var def = _imgResumeStateImageGreen = new MVCViewImage(null) { Controller = this, Id = "imgResumeStateImageGreen", CssClass = @"ResumeStateImage", IsVisible = new DelegateValueWrapper<bool?>(() => Equals((Model.CurrentAnalysis.Value.BaseState.Value),ComparativeAnalysisBaseStateDataContract.AUTOMATICALLY_ANALYZED)), ParentElement = _divComparativeAnalysisResumeTitle, Source = new StringValueWrapper(GenerateContentUrl("images/state_green.png")) };
                AddViewElementInstance(@"ResumeStateImageGreen", _imgResumeStateImageGreen);

            }
        }

        /// <summary>
        /// Initializes the ResumeStateImageYellow view element
        /// </summary>
        public virtual void InitializeResumeStateImageYellowElement()
        {
            if (_imgResumeStateImageYellow == null)
            {

                // The yellow image shows only for MANUALLY_ANALYZED.
                var def = _imgResumeStateImageYellow = new MVCViewImage(null) { Controller = this, Id = "imgResumeStateImageYellow", CssClass = @"ResumeStateImage", IsVisible = new DelegateValueWrapper<bool?>(() => Equals((Model.CurrentAnalysis.Value.BaseState.Value),ComparativeAnalysisBaseStateDataContract.MANUALLY_ANALYZED)), ParentElement = _divComparativeAnalysisResumeTitle, Source = new StringValueWrapper(GenerateContentUrl("images/state_yellow.png")) };
                AddViewElementInstance(@"ResumeStateImageYellow", _imgResumeStateImageYellow);

            }
        }

        /// <summary>
        /// Initializes the ResumeStateImageRed view element
        /// </summary>
        public virtual void InitializeResumeStateImageRedElement()
        {
            if (_imgResumeStateImageRed == null)
            {

                // The red image shows only for INCOMPLETE.
                var def = _imgResumeStateImageRed = new MVCViewImage(null) { Controller = this, Id = "imgResumeStateImageRed", CssClass = @"ResumeStateImage", IsVisible = new DelegateValueWrapper<bool?>(() => Equals((Model.CurrentAnalysis.Value.BaseState.Value),ComparativeAnalysisBaseStateDataContract.INCOMPLETE)), ParentElement = _divComparativeAnalysisResumeTitle, Source = new StringValueWrapper(GenerateContentUrl("images/state_red.png")) };
                AddViewElementInstance(@"ResumeStateImageRed", _imgResumeStateImageRed);

            }
        }

    }
}
