/*
 * Builds, on first request, the toolbar elements for the edit and create views of the
 * opportunities widget configuration controller and wires each one to a click action. The edit
 * toolbar gets Save, Close and Cancel buttons; the create toolbar is assembled here from a Back
 * link, a Create button and a Close button. Each Initialize method creates its element only while
 * its backing field is null, so repeated calls reuse the same instance held on the controller.
 * Clicks go to this controller's actions by ajax postback, to a client-side JavaScript call, or to
 * a redirect. InitializeElements runs base setup, then the main form, then the after-initialize
 * hook, and only then updates the model's desired culture.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Extensions;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Providers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Services.Community.Contracts.Extensions;
using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Attributes;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

#endregion


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {
        #region Functions

        /*FunctionName=InitializeToolBarEditPlaceHolderSaveOpportunityWidgetConfigurationElement*/
        public virtual void InitializeToolBarEditPlaceHolderSaveOpportunityWidgetConfigurationElement()
        {
            // The null guard makes the method safe to call many times: only the first call builds
            // the button, and later calls return without touching the existing instance or adding
            // a second click trigger.
            if (_tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration == null)
            {
                // Help text and visible text are one shared wrapper object, so the tooltip and the
                // caption both read "Save".
                var helpText_2274 = new StringValueWrapper("Save");
                var text_2274 = helpText_2274;
                // The constructor key is a dotted name that differs from the Id set below; keep
                // both when renaming, since they are separate values.
                _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.btnSaveOpportunityWidgetConfiguration");
                _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration.Controller = this;
                _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration.Id = "tbToolBarEditPlaceHolder_btnSaveOpportunityWidgetConfiguration";
                _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration.CssClass = "btn btn-secondary btn-sm";
                // Only the parent link is set here. This method never adds the button to a
                // collection on _tbToolBarEditPlaceHolder, so the button appears only if a caller
                // adds the field after calling this method, as the create toolbar method does for
                // its own buttons.
                _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration.ParentElement = _tbToolBarEditPlaceHolder;
                _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration.HelpText = helpText_2274;
                _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration.Text = text_2274;

                #region Sentence Values handling
                // This block runs only when the text is a format wrapper. Each format value then
                // becomes an entry with an empty RecordId, and a value with no HasValue becomes an
                // empty string. For example, values "A" and one that is unset serialize as two
                // entries with Value "A" and "".
                if (_tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text_2274_Format = _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration.Text as StringFormatValueWrapper;
                    foreach (var value in text_2274_Format.Values)
                    {
                        sentenceValues.Add(new { RecordId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The entry list is serialized as JSON for an HTML attribute and stored under
                    // data-sentencevalues, replacing any earlier value under that key.
                    _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                // Clicking posts the form by ajax to SaveAndReturn on this controller's own area
                // and controller. BypassFormSubmit false means the form fields are sent, and
                // BlockForm locks the form while the request runs.
                _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SaveAndReturn",
                    UseAjax = true,
                    BlockForm = true
                });

                // The key passed here names the same controller.action pair that the trigger above
                // targets. Change both together if the action is renamed.
                GetServiceActionConfiguration(new string[] { "OpportunitiesWidgetConfiguration.SaveAndReturn" }, _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration);
            }
        }

        /*FunctionName=InitializeToolBarEditPlaceHolderClosePopUpElement*/
        /*CustomClosePopUp[id="tbToolBarEditPlaceHolder_btnClosePopUp"]*/
        public virtual void InitializeToolBarEditPlaceHolderClosePopUpElement()
        {
            if (_tbToolBarEditPlaceHolderBtnClosePopUp == null)
            {
                var helpText_2275 = new StringValueWrapper("Close");
                var text_2275 = helpText_2275;
                // Properties are set in an object initializer here rather than as separate
                // statements. The effect is the same; only the assignment style differs from the
                // Save button.
                _tbToolBarEditPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.tbToolBarEdit_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBarEditPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                    ParentElement = _tbToolBarEditPlaceHolder,
                    HelpText = helpText_2275,
                    Text = text_2275
                };

                #region Sentence Values handling
                if (_tbToolBarEditPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text_2275_Format = _tbToolBarEditPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in text_2275_Format.Values)
                    {
                        sentenceValues.Add(new { RecordId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarEditPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                // Closing runs the client-side CloseModalSupportView function with no server round
                // trip. For that reason no service action configuration is requested for this
                // button, unlike Save and Cancel.
                _tbToolBarEditPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /*FunctionName=InitializeToolBarEditPlaceHolderBackElement*/
        public virtual void InitializeToolBarEditPlaceHolderBackElement()
        {
            if (_tbToolBarEditPlaceHolderBtnBack == null)
            {
                // The caption reads "Cancel" although the field and Id say Back; both texts come
                // from this single wrapper.
                var helpText_2278 = new StringValueWrapper("Cancel");
                var text_2278 = helpText_2278;
                _tbToolBarEditPlaceHolderBtnBack = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.tbToolBarEdit_btnBack");
                _tbToolBarEditPlaceHolderBtnBack.Controller = this;
                _tbToolBarEditPlaceHolderBtnBack.Id = "tbToolBarEditPlaceHolder_btnBack";
                _tbToolBarEditPlaceHolderBtnBack.ParentElement = _tbToolBarEditPlaceHolder;
                _tbToolBarEditPlaceHolderBtnBack.HelpText = helpText_2278;
                _tbToolBarEditPlaceHolderBtnBack.Text = text_2278;

                #region Sentence Values handling
                if (_tbToolBarEditPlaceHolderBtnBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text_2278_Format = _tbToolBarEditPlaceHolderBtnBack.Text as StringFormatValueWrapper;
                    foreach (var value in text_2278_Format.Values)
                    {
                        sentenceValues.Add(new { RecordId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarEditPlaceHolderBtnBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                // Cancel leaves the page by redirecting to Index of OpportunitiesWidgetManagement.
                // It uses the AREA_NAME constant, while the postback triggers use the AreaName
                // property.
                _tbToolBarEditPlaceHolderBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunitiesWidgetManagement",
                    ActionName = "Index"
                });

                // The configuration key matches the redirect target
                // OpportunitiesWidgetManagement.Index, not this controller's own actions.
                GetServiceActionConfiguration(new string[] { "OpportunitiesWidgetManagement.Index" }, _tbToolBarEditPlaceHolderBtnBack);
            }
        }

        /*FunctionName=InitializeToolBarCreatePlaceHolderElement*/
        public virtual void InitializeToolBarCreatePlaceHolderElement()
        {
            if (_tbToolBarCreatePlaceHolder == null)
            {

                // The toolbar is typed by ToolBarCreateEnum and built with an empty string
                // argument. It is stored in a field so that the child elements below can point
                // back to it as their parent.
                _tbToolBarCreatePlaceHolder = new MVCViewToolBarWidget<ToolBarCreateEnum>("");
                _tbToolBarCreatePlaceHolder.Controller = this;
                _tbToolBarCreatePlaceHolder.Id = "tbToolBarCreatePlaceHolder";
                _tbToolBarCreatePlaceHolder.CssClass = "ToolBarPlaceHolder";
                // Visibility is re-evaluated on each read and is true only while the model's
                // current perspective equals Create. object.Equals compares boxed values and
                // tolerates a null perspective.
                _tbToolBarCreatePlaceHolder.IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create); });
                _tbToolBarCreatePlaceHolder.ParentElement = _tdcellMain3;
                // Selection state is copied from _tbToolBarCreate. That field must already exist
                // when this runs, or reading DefaultSelected throws a NullReferenceException.
                _tbToolBarCreatePlaceHolder.DefaultSelected = _tbToolBarCreate.DefaultSelected;
                // Selected is read once here, so later changes on _tbToolBarCreate are not carried
                // over unless the property holds a shared object.
                _tbToolBarCreatePlaceHolder.Selected = _tbToolBarCreate.Selected;
                _tbToolBarCreatePlaceHolder.ReleaseName = "Community";
                // The translation function ignores folderName and returns folderLabel unchanged,
                // wrapped as a string value.
                _tbToolBarCreatePlaceHolder.TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); };
                _tbToolBarCreatePlaceHolder.LeftElements = new MVCViewElementCollection();
                // Each child initializer must run before its field is added; otherwise a null
                // entry would be added to the collection. Because the initializers are idempotent,
                // calling them again is harmless.
                InitializeToolBarCreatePlaceHolderBackElement();
                _tbToolBarCreatePlaceHolder.LeftElements.Add(_tbToolBarCreatePlaceHolderLnkBack);
                _tbToolBarCreatePlaceHolder.RightElements = new MVCViewElementCollection();
                // The right-hand collection keeps insertion order, so Create is added before
                // Close.
                InitializeToolBarCreatePlaceHolderCreateOpportunityWidgetConfigurationElement();
                _tbToolBarCreatePlaceHolder.RightElements.Add(_tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration);
                InitializeToolBarCreatePlaceHolderClosePopUpElement();
                _tbToolBarCreatePlaceHolder.RightElements.Add(_tbToolBarCreatePlaceHolderBtnClosePopUp);
                // The page hook receives the toolbar only after both collections are filled, so
                // overrides can see and modify every child element.
                OnPageToolBarInitialize(_tbToolBarCreatePlaceHolder);
            }
        }

        /*FunctionName=InitializeToolBarCreatePlaceHolderCreateOpportunityWidgetConfigurationElement*/
        public virtual void InitializeToolBarCreatePlaceHolderCreateOpportunityWidgetConfigurationElement()
        {
            if (_tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration == null)
            {
                var helpText_2276 = new StringValueWrapper("Create");
                var text_2276 = helpText_2276;
                _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.btnCreateOpportunityWidgetConfiguration");
                _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration.Controller = this;
                _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration.Id = "tbToolBarCreatePlaceHolder_btnCreateOpportunityWidgetConfiguration";
                _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration.CssClass = "btn btn-secondary btn-sm";
                _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration.ParentElement = _tbToolBarCreatePlaceHolder;
                _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration.HelpText = helpText_2276;
                _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration.Text = text_2276;

                #region Sentence Values handling
                if (_tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text_2276_Format = _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration.Text as StringFormatValueWrapper;
                    foreach (var value in text_2276_Format.Values)
                    {
                        sentenceValues.Add(new { RecordId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CreateAndReturn",
                    UseAjax = true,
                    BlockForm = true
                });

                GetServiceActionConfiguration(new string[] { "OpportunitiesWidgetConfiguration.CreateAndReturn" }, _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration);
            }
        }

        /*FunctionName=InitializeToolBarCreatePlaceHolderClosePopUpElement*/
        /*CustomClosePopUp[id="tbToolBarCreatePlaceHolder_btnClosePopUp"]*/
        public virtual void InitializeToolBarCreatePlaceHolderClosePopUpElement()
        {
            if (_tbToolBarCreatePlaceHolderBtnClosePopUp == null)
            {
                // As on the edit toolbar, the close button shares one "Close" wrapper for tooltip
                // and caption, and uses the same popup or support-controller visibility rule.
                var helpText_2277 = new StringValueWrapper("Close");
                var text_2277 = helpText_2277;
                _tbToolBarCreatePlaceHolderBtnClosePopUp = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.tbToolBarCreate_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBarCreatePlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                    ParentElement = _tbToolBarCreatePlaceHolder,
                    HelpText = helpText_2277,
                    Text = text_2277
                };

                #region Sentence Values handling
                if (_tbToolBarCreatePlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text_2277_Format = _tbToolBarCreatePlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in text_2277_Format.Values)
                    {
                        sentenceValues.Add(new { RecordId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarCreatePlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                // The same client-side CloseModalSupportView call is used as on the edit toolbar,
                // again with no service action configuration.
                _tbToolBarCreatePlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /*FunctionName=InitializeToolBarCreatePlaceHolderBackElement*/
        public virtual void InitializeToolBarCreatePlaceHolderBackElement()
        {
            if (_tbToolBarCreatePlaceHolderLnkBack == null)
            {
                // The link is constructed with a null key, unlike the buttons, which get dotted
                // keys.
                _tbToolBarCreatePlaceHolderLnkBack = new MVCViewLink(null);
                _tbToolBarCreatePlaceHolderLnkBack.Controller = this;
                _tbToolBarCreatePlaceHolderLnkBack.Id = "tbToolBarCreatePlaceHolder_lnkBack";
                _tbToolBarCreatePlaceHolderLnkBack.CssClass = "LinkBack";
                _tbToolBarCreatePlaceHolderLnkBack.ParentElement = _tbToolBarCreatePlaceHolder;
                // The text is a builder wrapper holding a single part, "Back". The sentence block
                // below therefore runs only if that builder type counts as a format wrapper.
                _tbToolBarCreatePlaceHolderLnkBack.Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") }) };
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the same window.
                _tbToolBarCreatePlaceHolderLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });

                #region Sentence Values handling
                if (_tbToolBarCreatePlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text_Format = _tbToolBarCreatePlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in text_Format.Values)
                    {
                        sentenceValues.Add(new { RecordId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarCreatePlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                // Back redirects to the referer, read from Model.PreviousContextUrl when the
                // trigger evaluates its delegate rather than when the link is built. The fallback
                // is the same OpportunitiesWidgetManagement Index redirect that the edit toolbar's
                // Cancel button uses.
                _tbToolBarCreatePlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => { return Model.PreviousContextUrl; },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "OpportunitiesWidgetManagement", ActionName = "Index" }
                });

                // The configuration key again names the fallback target,
                // OpportunitiesWidgetManagement.Index, rather than the referer.
                GetServiceActionConfiguration(new string[] { "OpportunitiesWidgetManagement.Index" }, _tbToolBarCreatePlaceHolderLnkBack);
            }
        }

        /// <summary>
        /// The order matters: base elements first, then the main form tree, then the
        /// after-initialize hook so that overrides see built elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializemainFormElement();
            OnAfterInitializeElements();
            // The culture is updated last, from the model's selected multi-language value.
            // MultiLanguageSelected must be set before this method runs.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }
        #endregion
    }
}
