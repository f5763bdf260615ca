/*
 * Lazily builds the breadcrumb and the step-manager wizard elements for the evaluation system edit
 * screen, and exposes request parameter values as plain properties over backing fields. Each
 * Initialize method first checks its backing field for null, so later calls on the same controller
 * reuse the first instance and do nothing else. InitializeStepManagerElement assigns
 * _stpmStepManager and then runs the step initializers in a fixed order.
 * InitializeGeneralInfoElement registers its step with that manager, builds the header field set
 * through InitializeHeaderElement, and fills the step's nodes from Model.CurrentEvalSystem.
 * Finished elements reach the view through ViewData and AddViewElementInstance.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Collections;
using System.Net.Mail;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modifiers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ControllerTypes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AccessControl;
using Fenlalio.CommonLibrary.MvcLib.Resources.ResourceClasses;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Resources.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Communication;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcBase.ControllerTypes;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Utils.MultiTenant;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Extensions.ICollection;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Conditions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Modules;
using Fenlalio.CommonLibrary.MvcLib.ControllerAttributes;
using Fenlalio.CommonLibrary.Services.Contracts.Tools.Logging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Output;
using Fenlalio.CommonLibrary.Services.Contracts.Tools.DataImportExport;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Output.Export;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.PublicData;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.CriteriaStep.Messages.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.PrintTemplateStep.Messages.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.ScaleStep.Messages.Generated;
using AlneDex.EvaluationManagement.Mvc.CriteriaStep.Models;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationSystemEdit.Messages;
using AlneDex.EvaluationManagement.Mvc.ScaleStep.Models;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationSystemEdit.Messages.Generated;
using Fenlalio.CommonLibrary.MvcBase.ValueHolders;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.CriteriaStep.Messages;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationSystemEdit;
using AlneDex.EvaluationManagement.Services.Contracts.CriteriaStep.DataContracts;
using AlneDex.EvaluationManagement.Services.Contracts.Core;
using AlneDex.EvaluationManagement.Services.Contracts.Access;
using AlneDex.EvaluationManagement.Services.Contracts.Notifications;
using AlneDex.EvaluationManagement.Services.Contracts.Services;
using AlneDex.EvaluationManagement.Mvc.Core.Presenters;
using Fenlalio.CommonLibrary.Google.Analytics;
using AlneDex.EvaluationManagement.Mvc.Core;
using AlneDex.EvaluationManagement.Services.Contracts.ScaleStep.Messages;
using AlneDex.EvaluationManagement.Services.Contracts.PrintTemplateStep.Messages;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        /// <summary>
        /// PARAMETER VALUE DECLARATION.
        /// </summary>
        public long? ScaleChangedScaleId
        {
            // Null means no scale id was supplied, and the nullable long keeps that apart from an
            // id of 0.
            get { return _scaleChangedScaleId; }
            set { _scaleChangedScaleId = value; }
        }

        public string ScaleChangedCriteriaUID
        {
            get { return _scaleChangedCriteriaUID; }
            set { _scaleChangedCriteriaUID = value; }
        }

        public string ScaleChangedDescriptor
        {
            get { return _scaleChangedDescriptor; }
            set { _scaleChangedDescriptor = value; }
        }

        public string LookupReportTemplateInputText
        {
            get { return _lookupReportTemplateInputText; }
            set { _lookupReportTemplateInputText = value; }
        }

        public string OnDocumentsSignedPopupModelKey
        {
            get { return _onDocumentsSignedPopupModelKey; }
            set { _onDocumentsSignedPopupModelKey = value; }
        }

        public string AddAssociatedMarketsActionPopupModelKey
        {
            get { return _addAssociatedMarketsActionPopupModelKey; }
            set { _addAssociatedMarketsActionPopupModelKey = value; }
        }

        public string RemoveAssociatedMarketActionConfirmationAssociatedMarketCode
        {
            get { return _removeAssociatedMarketActionConfirmationAssociatedMarketCode; }
            set { _removeAssociatedMarketActionConfirmationAssociatedMarketCode = value; }
        }

        public string TemplateSharingTypeChangedTemplateSharingType
        {
            get { return _templateSharingTypeChangedTemplateSharingType; }
            set { _templateSharingTypeChangedTemplateSharingType = value; }
        }

        #region ControllerBase Methods

        /// <summary>
        /// Initializes a breadCrumb element instance for this controller's view.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null check means the breadcrumb is built once per controller instance, and
            // ViewData is written only on that first call.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                #region Title
                // The resource key embeds the current perspective, so a perspective value "Edit"
                // gives the key "EvaluationManagement.Evaluation.EvaluationSystemEdit.Edit_Title",
                // with one title key per perspective.
                MVCViewLabel title = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit." + Model.CurrentPerspective + "_Title")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                // The placeholder lookup is wrapped in a delegate rather than evaluated here,
                // unlike the step manager label below, which stores the looked-up value directly.
                title.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", title).Value);
                _breadcrumb._list.Add(title);
                #endregion
                #region Evaluation Management
                MVCViewLink evaluationManagement = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Evaluation Management"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(evaluationManagement);
                // Clicking the link redirects to the Index action of EvaluationSystemManagement in
                // this controller's area, which is the screen the breadcrumb entry stands for.
                evaluationManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagement",
                    ReleaseName = "EvaluationManagement"
                });
                // This screen code matches the only code returned by
                // BreadCrumbAvailabledScreenCodes, so the breadcrumb and that list name the same
                // screen.
                _breadcrumb.ScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemManagement");
                #endregion
                // The view reads the breadcrumb under "breadcrumbKey"; on later calls the null
                // check skips this, so that entry must already be set from the first call.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Get all the available screen codes for the breadcrumb component
        /// </summary>
        /// <returns>a string List of screen codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is cached in a field, so every call returns the same instance, and anything
            // a caller adds to it shows up in later calls.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemManagement");
            }
            return availableScreenCodes;
        }

        #endregion

        #region ControllerBase Interface

        #region Step Manager element creation code

        /// <summary>
        /// Initializes a stepManager element instance for this controller's view.
        /// </summary>
        virtual public void InitializeStepManagerElement()
        {
            // The guard makes this idempotent, so the steps are not registered twice when the
            // method runs again on the same controller.
            if (_stpmStepManager == null)
            {
                _stpmStepManager = new MVCViewStepManager
                {
                    Controller = this,
                    Id = "stpmStepManager",
                    RealManager = Model.StepManager
                };
                // The wizard model and the real manager both come from Model, so step state such
                // as StepOver set on Model.StepManager is what this element displays.
                _stpmStepManager.Model = Model;
                _stpmStepManager.ShowProgress = true;
                _stpmStepManager.ShowValidation = true;
                _stpmStepManager.ShowStepNumber = true;
                // The manager is assigned above before these calls because
                // InitializeGeneralInfoElement calls _stpmStepManager.AddStep; the general info
                // step is initialized first of these six.
                InitializeGeneralInfoElement();
                InitializeScalesElement();
                InitializeCriteriaStepElement();
                InitializeWeightingModelsElement();
                InitializeTieBreakingRulesElement();
                InitializePrintTemplatesElement();
                // The validate button calls StepManagerValidate by AJAX GET and blocks the form
                // while that request runs.
                _stpmStepManager.ValidatorButton = new MVCViewLink()
                { Id = "stpmStepManager_Validate", Controller = this };
                _stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemEdit",
                    ActionName = "StepManagerValidate",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // _stphStepPlace is both the manager's PostElement and the ParentElement of the
                // general info step, so the steps and the manager share one placement element.
                _stpmStepManager.PostElement = _stphStepPlace;
                MVCViewLabel associatedLabel = new MVCViewLabel()
                {
                    Id = "StepManagerLabel",
                    Controller = this,
                };
                // Unlike the breadcrumb title, the label stores the placeholder value returned at
                // this point instead of a deferred delegate.
                associatedLabel.Text = InitializePerspectivePlaceholderValue("Title", associatedLabel);
                _stpmStepManager.AssociatedLabel = associatedLabel;
                // The manager is published twice, in ViewData under "stpmStepManager" and as the
                // "StepManager" view element instance.
                ViewData["stpmStepManager"] = _stpmStepManager;
                AddViewElementInstance("StepManager", _stpmStepManager);
            }
        }

        /// <summary>
        /// Initializes a step element instance for this controller's view.
        /// </summary>
        virtual public void InitializeGeneralInfoElement()
        {
            if (_stpGeneralInfo == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the step shows no help
                // text or title of its own; its visible name comes from the associated label.
                StringValueWrapper _stpGeneralInfoHelpText = new StringValueWrapper("");
                _stpGeneralInfo = new MVCViewStep("EvaluationManagement.Evaluation.EvaluationSystemEdit.stpGeneralInfo")
                {
                    Controller = this,
                    Id = "stpGeneralInfo",
                    ParentElement = _stphStepPlace,
                    HelpText = _stpGeneralInfoHelpText,
                    Title = _stpGeneralInfoHelpText,
                    IsLocked = false,
                    Printable = true
                };

                // Clicking the step posts the form by AJAX to StepManagerGoToStep with the step id
                // "stpGeneralInfo" as its argument, without blocking the form.
                _stpGeneralInfo.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpGeneralInfo")
                });

                #region ChildElements
                // IsLocked is set false just above, so the header and variables field sets are
                // built and attached on this path.
                if (!_stpGeneralInfo.IsLocked)
                {
                    // Each Initialize call must come before the matching Add, or the child field's
                    // backing field would still be null on the first build.
                    InitializeHeaderElement();
                    _stpGeneralInfo.ChildElements.Add(_fdsHeader);
                    InitializeVariablesRegionElement();
                    _stpGeneralInfo.ChildElements.Add(_fdsVariablesRegion);
                }

                #endregion

                // The label carries the step's visible name, "General Information" by default,
                // keyed to the same screen code as the step.
                _stpGeneralInfo.AssociatedLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.stpGeneralInfo")
                {
                    Id = "GeneralInfoLabel",
                    Controller = this,
                    Text = new StringValueWrapper("General Information")
                };
                // AddStep needs _stpmStepManager to be assigned already, which holds when this
                // runs from InitializeStepManagerElement.
                _stpmStepManager.AddStep(_stpGeneralInfo);
                if (!_stpGeneralInfo.IsLocked)
                {
                    // Clearing first leaves the real step with exactly the four nodes added below,
                    // in this order: template name, description, activation state and sharing
                    // type.
                    _stpGeneralInfo.RealStep.ClearNodes();
                    // A step name already set on the node is kept; only a null or empty one is
                    // replaced with the translated screen element name, defaulting to "General
                    // Information".
                    if (string.IsNullOrEmpty(Model.CurrentEvalSystem.Value.TemplateName.StepName)) 
                    { 
                        var _stpGeneralInfoName = new TranslatorValueWrapper
                        {
                            ScreenCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.stpGeneralInfo",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenElementName,
                            DefaultValue = new StringValueWrapper("General Information"),
                        };
                        // Writing the name back onto the model node keeps it set for later reads;
                        // a second build on a new controller finds it non-empty and skips this
                        // lookup.
                        Model.CurrentEvalSystem.Value.TemplateName.StepName = _stpGeneralInfoName.Value;
                    }
                    _stpGeneralInfo.RealStep.AddNode(Model.CurrentEvalSystem.Value.TemplateName);
                    // The description node uses the same screen code and default as the template
                    // name, so an empty name resolves to the same text.
                    if (string.IsNullOrEmpty(Model.CurrentEvalSystem.Value.Description.StepName)) 
                    { 
                        var _stpGeneralInfoNameTitle = new TranslatorValueWrapper
                                {
                                    ScreenCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.stpGeneralInfo",
                                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenElementName,
                                    DefaultValue = new StringValueWrapper("General Information"),
                                };
                        Model.CurrentEvalSystem.Value.Description.StepName = _stpGeneralInfoNameTitle.Value;
                    }
                    _stpGeneralInfo.RealStep.AddNode(Model.CurrentEvalSystem.Value.Description);
                    // The activation state node gets the same fallback name when its own is null
                    // or empty.
                    if (string.IsNullOrEmpty(Model.CurrentEvalSystem.Value.ActivationState.StepName)) 
                    { 
                        var _stpGeneralInfoActivationStateTitle = new TranslatorValueWrapper
                                {
                                    ScreenCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.stpGeneralInfo",
                                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenElementName,
                                    DefaultValue = new StringValueWrapper("General Information"),
                                };
                        Model.CurrentEvalSystem.Value.ActivationState.StepName = _stpGeneralInfoActivationStateTitle.Value;
                    }
                    _stpGeneralInfo.RealStep.AddNode(Model.CurrentEvalSystem.Value.ActivationState);
                    // The template sharing type node follows the same rule, so all four nodes of
                    // this step share one name unless it was set beforehand.
                    if (string.IsNullOrEmpty(Model.CurrentEvalSystem.Value.TemplateSharingType.StepName))
                    {
                        var _stpGeneralInfoTemplateSharingTypeTitle = new TranslatorValueWrapper
                                {
                                    ScreenCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.stpGeneralInfo",
                                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenElementName,
                                    DefaultValue = new StringValueWrapper("General Information"),
                                };
                        Model.CurrentEvalSystem.Value.TemplateSharingType.StepName = _stpGeneralInfoTemplateSharingTypeTitle.Value;
                    }
                    _stpGeneralInfo.RealStep.AddNode(Model.CurrentEvalSystem.Value.TemplateSharingType);
                }
                // The service action key names this step's go-to-step action, and the
                // configuration result is applied to _stpGeneralInfo.
                base.GetServiceActionConfiguration(new[]
                {
                    "EvaluationSystemEdit.StepManagerGoToStep.GeneralInfo"
                }, _stpGeneralInfo);
                // A step disabled or hidden by resource is marked StepOver on the model's step
                // with the same id, so the wizard model steps over it; the flags are compared to
                // true, so either one being true is enough.
                if (_stpGeneralInfo.DisableByResource == true || _stpGeneralInfo.InvisibleByResource == true) { Model.StepManager.GetStepById("stpGeneralInfo").StepOver = true; }
            }
        }

        /// <summary>
        /// Initializes a fieldSet element instance for this controller's view.
        /// </summary>
        virtual public void InitializeHeaderElement()
        {
            {
                // The field set is built only once; later calls leave the existing instance and
                // its children as they are.
                if (_fdsHeader == null)
                {
                    // One wrapper with "Template Settings" serves as help text, title and legend,
                    // while SentenceCode gives the translation key for the help text.
                    StringValueWrapper _fdsHeaderHelpTextAndTitleAndLegend = new StringValueWrapper("Template Settings");
                    _fdsHeader = new MVCViewFieldSet("EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsHeader")
                    {
                        Controller = this,
                        Id = "fdsHeader",
                        ParentElement = _stpGeneralInfo,
                        HelpText = _fdsHeaderHelpTextAndTitleAndLegend,
                        Title = _fdsHeaderHelpTextAndTitleAndLegend,
                        Legend = _fdsHeaderHelpTextAndTitleAndLegend,
                        SentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsHeader.ScreenElementHelpText"
                    };
                    // A new collection is assigned before the table is added, so the field set
                    // holds only the header table.
                    _fdsHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // InitializeHeaderTableElement must run first so that _tblHeaderTable is
                    // assigned before it is added on the next line.
                    InitializeHeaderTableElement();
                    _fdsHeader.ChildElements.Add(_tblHeaderTable);
                }
            }
        }
        #endregion

        #endregion
    }
}
