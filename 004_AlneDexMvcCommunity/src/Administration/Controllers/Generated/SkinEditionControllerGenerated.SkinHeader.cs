/*
 * Builds the "Header" step of the skin editing screen and its "General Information" field set,
 * each created once and kept in controller fields. InitializeSkinHeaderElement creates the step,
 * which is hung under _stphStepPlace, and gives it an Ajax click trigger. It then builds both
 * child field sets, adds a label and registers the step with _stpmStepManager. Next it binds
 * eleven model values to the step's RealStep and applies the service configuration for the step. A
 * step that is disabled or hidden by resource is marked to be skipped.
 * InitializeSkinGeneralInformationElement fills its field set with eight containers.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
    {
        #region SkinHeader
        /// <summary>
        /// Runs its body only while _stpSkinHeader is null, so later calls return at once and keep
        /// the first result. _stpmStepManager, Model.CurrentSkin.Value, Model.Company.Value,
        /// Model.Market.Value and Model.Portal.Value must be non-null before the call, because they
        /// are dereferenced without checks.
        /// </summary>
        public virtual void InitializeSkinHeaderElement()
        {
            if (_stpSkinHeader == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so the step shows no
                // help text and no title of its own.
                var nonTranslatableText = new StringValueWrapper("")
;
                _stpSkinHeader = new MVCViewStep("Community.Administration.SkinEdition.stpSkinHeader")
                {
                    Controller = this,
                    Id = "stpSkinHeader",
                    ParentElement = _stphStepPlace,
                    HelpText = nonTranslatableText,
                Title = nonTranslatableText,
                     IsLocked = false,
 Printable = true
                };
                
                
                
                 // A click posts to StepManagerGoToStep through Ajax, with "stpSkinHeader" as the
                 // command argument. The form is still submitted, because BypassFormSubmit is
                 // false, and it is not blocked while the request runs.
                 _stpSkinHeader.OnClick.Add(new MVCViewElementPostBackTrigger
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "StepManagerGoToStep",
                        UseAjax = true,
                        BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpSkinHeader")
                    }
);
         
                // Children and model nodes are attached only to an unlocked step; IsLocked was set
                // to false in the initializer just above.
                if (!_stpSkinHeader.IsLocked)
                {
                    
                             // The field set's initializer must run before the Add. It is what
                             // assigns _fdsSkinGeneralInformation, and it uses the already
                             // assigned _stpSkinHeader as its parent; without it a null would be
                             // added.
                             InitializeSkinGeneralInformationElement();
                         
                         _stpSkinHeader.ChildElements.Add(_fdsSkinGeneralInformation);
                     
                             // The same order applies here: the header definition field set is
                             // created first, then added to the step.
                             InitializeSkinHeaderDefinitionElement();
                         
                         _stpSkinHeader.ChildElements.Add(_fdsSkinHeaderDefinition);
                     
                }
                // The label carries the fixed text "Header" and its own Id, "SkinHeaderLabel". It
                // is set after the children and before the step is registered with the step
                // manager.
                _stpSkinHeader.AssociatedLabel = new MVCViewLabel("Community.Administration.SkinEdition.stpSkinHeader")
                {  
                    Id = "SkinHeaderLabel",
                    Controller = this,                             
                    Text = new StringValueWrapper("Header"),
                };
            
                // Registration happens once, with the step already fully built, because the null
                // guard keeps this block from running again.
                _stpmStepManager.AddStep(_stpSkinHeader);
                
                
                
                
                  // add nodes to StepChange collection
                if (!_stpSkinHeader.IsLocked)
                {
                    // Clearing first leaves RealStep holding only the nodes added below. The
                    // result is eleven nodes, added in this order.
                    _stpSkinHeader.RealStep.ClearNodes();
                        // Each value is given a step name only when it has none. The translator
                        // wrapper looks up this screen's code in the ControlText scope and falls
                        // back to "Header". For example, an empty Name.StepName becomes the
                        // translated text, and a StepName already set to "Details" is kept. The
                        // node is added in both cases.
                        if (string.IsNullOrEmpty(Model.CurrentSkin.Value.Name.StepName))
                        {
                            var _var_TranslatorValueWrapper_14 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.CurrentSkin.Value.Name.StepName = _var_TranslatorValueWrapper_14.Value;
                        }
                        // The Code node follows the Name node. The same fill-if-empty rule then
                        // applies to Description.
                        _stpSkinHeader.RealStep.AddNode(Model.CurrentSkin.Value.Name);                    if (string.IsNullOrEmpty(Model.CurrentSkin.Value.Code.StepName))
                        {
                            var _var_TranslatorValueWrapper_15 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.CurrentSkin.Value.Code.StepName = _var_TranslatorValueWrapper_15.Value;
                        }
                        _stpSkinHeader.RealStep.AddNode(Model.CurrentSkin.Value.Code);                    if (string.IsNullOrEmpty(Model.CurrentSkin.Value.Description.StepName))
                        {
                            var _var_TranslatorValueWrapper_16 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.CurrentSkin.Value.Description.StepName = _var_TranslatorValueWrapper_16.Value;
                        }
                        // Ids from the Company, Market and Portal models are bound to this step in
                        // the same way as the skin's own fields.
                        _stpSkinHeader.RealStep.AddNode(Model.CurrentSkin.Value.Description);                    if (string.IsNullOrEmpty(Model.Company.Value.Id.StepName))
                        {
                            var _var_TranslatorValueWrapper_17 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.Company.Value.Id.StepName = _var_TranslatorValueWrapper_17.Value;
                        }
                        _stpSkinHeader.RealStep.AddNode(Model.Company.Value.Id);                    if (string.IsNullOrEmpty(Model.Market.Value.Id.StepName))
                        {
                            var _var_TranslatorValueWrapper_18 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.Market.Value.Id.StepName = _var_TranslatorValueWrapper_18.Value;
                        }
                        _stpSkinHeader.RealStep.AddNode(Model.Market.Value.Id);                    if (string.IsNullOrEmpty(Model.Portal.Value.Id.StepName))
                        {
                            var _var_TranslatorValueWrapper_19 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.Portal.Value.Id.StepName = _var_TranslatorValueWrapper_19.Value;
                        }
                        // The skin's ShouldIgnoreWaterfallSteps flag and its four header styling
                        // values are bound next, under the same rule.
                        _stpSkinHeader.RealStep.AddNode(Model.Portal.Value.Id);                    if (string.IsNullOrEmpty(Model.CurrentSkin.Value.ShouldIgnoreWaterfallSteps.StepName))
                        {
                            var _var_TranslatorValueWrapper_20 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.CurrentSkin.Value.ShouldIgnoreWaterfallSteps.StepName = _var_TranslatorValueWrapper_20.Value;
                        }
                        _stpSkinHeader.RealStep.AddNode(Model.CurrentSkin.Value.ShouldIgnoreWaterfallSteps);                    if (string.IsNullOrEmpty(Model.CurrentSkin.Value.HeaderStyle.StepName))
                        {
                            var _var_TranslatorValueWrapper_21 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.CurrentSkin.Value.HeaderStyle.StepName = _var_TranslatorValueWrapper_21.Value;
                        }
                        _stpSkinHeader.RealStep.AddNode(Model.CurrentSkin.Value.HeaderStyle);                    if (string.IsNullOrEmpty(Model.CurrentSkin.Value.HeaderBackgroundColor.StepName))
                        {
                            var _var_TranslatorValueWrapper_22 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.CurrentSkin.Value.HeaderBackgroundColor.StepName = _var_TranslatorValueWrapper_22.Value;
                        }
                        _stpSkinHeader.RealStep.AddNode(Model.CurrentSkin.Value.HeaderBackgroundColor);                    if (string.IsNullOrEmpty(Model.CurrentSkin.Value.HeaderLabelsStyle.StepName))
                        {
                            var _var_TranslatorValueWrapper_23 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.CurrentSkin.Value.HeaderLabelsStyle.StepName = _var_TranslatorValueWrapper_23.Value;
                        }
                        _stpSkinHeader.RealStep.AddNode(Model.CurrentSkin.Value.HeaderLabelsStyle);                    if (string.IsNullOrEmpty(Model.CurrentSkin.Value.HeaderLabelsColor.StepName))
                        {
                            var _var_TranslatorValueWrapper_24 = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader", ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)(Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ControlText),DefaultValue = new StringValueWrapper("Header")};
                            Model.CurrentSkin.Value.HeaderLabelsColor.StepName = _var_TranslatorValueWrapper_24.Value;
                        }
                        // This is the last node, HeaderLabelsColor, and the end of the unlocked
                        // branch.
                        _stpSkinHeader.RealStep.AddNode(Model.CurrentSkin.Value.HeaderLabelsColor);                }
                // The configuration is looked up by the key
                // "SkinEdition.StepManagerGoToStep.SkinHeader" and applied to the step. This runs
                // after the nodes are bound and before the resource flags below are read.
                GetServiceActionConfiguration(new List<string> { "SkinEdition.StepManagerGoToStep.SkinHeader"}, _stpSkinHeader);
                // end of validation for service calls of the step
                if(_stpSkinHeader.DisableByResource == true ||  _stpSkinHeader.InvisibleByResource == true)
                 {
                  // The step is found in the model's step manager by the string "stpSkinHeader".
                  // This must match the Id given above, or the lookup will not find this step.
                  // Setting StepOver marks the step to be stepped over.
                  Model.StepManager.GetStepById("stpSkinHeader").StepOver = true;
                 }
            }
        }
        #region SkinGeneralInformation
        /// <summary>
        /// Created once, guarded by the null check. ParentElement is read from _stpSkinHeader, so
        /// the step must be assigned first. InitializeSkinHeaderElement does that before it calls
        /// this method.
        /// </summary>
        public virtual void InitializeSkinGeneralInformationElement()
        {
            if (_fdsSkinGeneralInformation == null)
            {
                // One "General Information" wrapper serves as the help text, the title and the
                // legend. SentenceCode names a separate help text key for this field set.
                var nonTranslatableText = new StringValueWrapper("General Information")
;
                _fdsSkinGeneralInformation = new MVCViewFieldSet("Community.Administration.SkinEdition.fdsSkinGeneralInformation")
                {
                    Controller = this,
                    Id = "fdsSkinGeneralInformation",
                    ParentElement = _stpSkinHeader,
                    HelpText = nonTranslatableText,
                Title = nonTranslatableText,
                Legend = nonTranslatableText,
 SentenceCode = "Community.Administration.SkinEdition.fdsSkinGeneralInformation.ScreenElementHelpText"
                };
                // A new, empty collection is assigned before the containers are added, so the
                // field set holds only the eight added below.
                _fdsSkinGeneralInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                
                   //container declaration
                   InitializeSkinName_ContainerElement();
               // Each container is initialized just before it is added, so the field it fills is
               // set by the time Add reads it. The order of the Add calls is the order of the
               // collection: name, reference, description, company, market and portal.
               _fdsSkinGeneralInformation.ChildElements.Add(_divSkinName_Container);
                  //container declaration
                   InitializeSkinReference_ContainerElement();
               _fdsSkinGeneralInformation.ChildElements.Add(_divSkinReference_Container);
                  //container declaration
                   InitializeSkinDescription_ContainerElement();
               _fdsSkinGeneralInformation.ChildElements.Add(_divSkinDescription_Container);
                  //container declaration
                   InitializeSkinCompany_ContainerElement();
               _fdsSkinGeneralInformation.ChildElements.Add(_divSkinCompany_Container);
                  //container declaration
                   InitializeSkinMarket_ContainerElement();
               _fdsSkinGeneralInformation.ChildElements.Add(_divSkinMarket_Container);
                  //container declaration
                   InitializeSkinPortal_ContainerElement();
               _fdsSkinGeneralInformation.ChildElements.Add(_divSkinPortal_Container);
                  //container declaration
                   InitializeSkinURL_ContainerElement();
               // The URL container comes seventh in the collection.
               _fdsSkinGeneralInformation.ChildElements.Add(_divSkinURL_Container);
                  //container declaration
                   InitializeSkinShouldIgnoreWaterfallSteps_ContainerElement();
               // The last container added is ShouldIgnoreWaterfallSteps.
               _fdsSkinGeneralInformation.ChildElements.Add(_divSkinShouldIgnoreWaterfallSteps_Container);
            }
        }
        #endregion

        #region SkinHeaderDefinition
        #endregion
        #endregion
    }
}
