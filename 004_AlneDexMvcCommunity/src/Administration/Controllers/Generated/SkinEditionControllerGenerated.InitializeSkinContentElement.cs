/*
 * Builds the skin editing screen's content and footer wizard steps and the controls under them,
 * one lazy initializer per element. Each method creates its element only while the backing field
 * is null, links it to its parent, and calls the initializers of its children before adding them.
 * Steps also register with _stpmStepManager, get an Ajax click trigger to StepManagerGoToStep, and
 * bind model nodes to the real step. Service action configuration is requested per element, and a
 * step whose resource flags come back disabled or invisible is marked StepOver in the model's step
 * manager.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
/// <summary>
/// This object represents the properties and methods of a SkinEditionController.
/// </summary>
public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
{
              
         /// <summary>
         /// Virtual, so a derived controller can replace how the content step is built; the step is
         /// attached under _stphStepPlace and also registered with the step manager.
         /// </summary>
         public virtual void InitializeSkinContentElement()
          {
          
          #region _stpSkinContent
          // The null guard makes a repeat call a no-op, so the step, its trigger and its
          // registration are created once per controller instance.
          if (_stpSkinContent == null)
          {
          // The same empty wrapper serves as both HelpText and Title; the visible caption comes
          // from AssociatedLabel below.
          StringValueWrapper temphelpSkinContent = new StringValueWrapper("");
          _stpSkinContent = new MVCViewStep("Community.Administration.SkinEdition.stpSkinContent")
          {Controller = this,
          Id = "stpSkinContent",
          ParentElement = _stphStepPlace,
          HelpText = temphelpSkinContent, Title = 
            
             temphelpSkinContent
           , IsLocked = false, Printable = true};
          // The label shares the step's screen code, with "Content Item Management" as its default
          // text.
          _stpSkinContent.AssociatedLabel = new MVCViewLabel("Community.Administration.SkinEdition.stpSkinContent") { Id = "SkinContentLabel", Controller = this  , Text = new StringValueWrapper("Content Item Management") };
          
          // Element OnClick Behaviors
          _stpSkinContent.OnClick.Add(new MVCViewElementPostBackTrigger()
          { 
              AreaName = AreaName, 
              ControllerName = ControllerName, 
              BypassFormSubmit = false
              , ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpSkinContent")
              
          });

          
          // Method calls for sub element inicialization

          if (!_stpSkinContent.IsLocked)
          {
          // The include must be initialized before the Add on the next line, because the Add reads
          // the field that this call fills in.
          InitializeSkinEditionContentItemElement();
          _stpSkinContent.ChildElements.Add(_incSkinEditionContentItem);
          // Method calls for sub element inicialization(End)
          
          }
          
          // Registration happens whether or not the step is locked; only child building and node
          // clearing depend on IsLocked.
          _stpmStepManager.AddStep(_stpSkinContent);
          
          // Method calls for sub element inicialization

          if (!_stpSkinContent.IsLocked)
          {
          // IsLocked is set to false in the initializer above, so as written this branch runs when
          // the step is first built and leaves the content step's real step with no model nodes.
          _stpSkinContent.RealStep.ClearNodes();

          }

          // The key names the controller, the step-navigation action and the step; the resource
          // flags are read right after this call, so the call must stay before that check.
          GetServiceActionConfiguration(new List<string>(){"SkinEdition.StepManagerGoToStep.SkinContent"}, _stpSkinContent);

          if (_stpSkinContent.DisableByResource == true || _stpSkinContent.InvisibleByResource == true)
          {
            // The step is looked up by its Id in the model's step manager, so the Id given in the
            // initializer must match the one used there.
            Model.StepManager.GetStepById(_stpSkinContent.Id).StepOver = true; // Step configured as inactive on the service.
          }
          
          // Method calls for sub element inicialization(End)
          }
          
          #endregion      
                    
          }
                
         /// <summary>
         /// Called from InitializeSkinContentElement, which reads _stpSkinContent as this include's
         /// parent, so that step field should be set before this runs.
         /// </summary>
         public virtual void InitializeSkinEditionContentItemElement()
          {
          
          #region _incSkinEditionContentItem
          if (_incSkinEditionContentItem == null)
          {
          // The include ties SkinEditionContentItemController and its model to this controller's
          // SkinEditionModel and renders into "MainForm".
          _incSkinEditionContentItem = new MVCViewInclude<SkinEditionContentItemController, SkinEditionContentItemModel, SkinEditionModel>("")
          {Controller = this,
          Id = "incSkinEditionContentItem", Name = "incSkinEditionContentItem",
          ParentElement = _stpSkinContent, RenderElementId = "MainForm"
          };
          // The model creator receives this controller's Model, so the included screen's model is
          // built from the current skin edition state.
          _incSkinEditionContentItem.ModelCreator = new SkinEditionSkinEditionContentItemModelCreator(Model);

          }
          
          #endregion      
                    
          }
                
         /// <summary>
         /// Builds the footer step like the content step, but with two fieldsets as children and
         /// five model nodes bound to its real step.
         /// </summary>
         public virtual void InitializeSkinFooterElement()
          {
          
          #region _stpSkinFooter
          // Guarded by the null check, so repeated calls keep the first step and do not register
          // it twice.
          if (_stpSkinFooter == null)
          {
          StringValueWrapper temphelpSkinFooter = new StringValueWrapper("");
          _stpSkinFooter = new MVCViewStep("Community.Administration.SkinEdition.stpSkinFooter")
          {Controller = this,
          Id = "stpSkinFooter",
          ParentElement = _stphStepPlace,
          HelpText = temphelpSkinFooter, Title = 
            
             temphelpSkinFooter
           , IsLocked = false, Printable = true};
          _stpSkinFooter.AssociatedLabel = new MVCViewLabel("Community.Administration.SkinEdition.stpSkinFooter") { Id = "SkinFooterLabel", Controller = this  , Text = new StringValueWrapper("Footer") };
          
          // Element OnClick Behaviors
          _stpSkinFooter.OnClick.Add(new MVCViewElementPostBackTrigger()
          { 
              AreaName = AreaName, 
              ControllerName = ControllerName, 
              BypassFormSubmit = false
              , ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpSkinFooter")
              
          });

          
          // Method calls for sub element inicialization

          if (!_stpSkinFooter.IsLocked)
          {
          // Each child initializer is paired with an Add of the field it fills; swapping the two
          // lines of a pair would add a null or stale element.
          InitializeSkinFooterDefinitionElement();
          _stpSkinFooter.ChildElements.Add(_fdsSkinFooterDefinition);
          // The contacts fieldset is added second, after the footer definition fieldset.
          InitializeSkinFooterContactsDefinitionElement();
          _stpSkinFooter.ChildElements.Add(_fdsSkinFooterContactsDefinition);
          // Method calls for sub element inicialization(End)
          
          }
          
          // The step is registered after its children are attached and before nodes are bound.
          _stpmStepManager.AddStep(_stpSkinFooter);
          
          // Method calls for sub element inicialization

          if (!_stpSkinFooter.IsLocked)
          {
          // The real step is cleared before the AddNode calls below, so rebuilding it leaves one
          // copy of each node.
          _stpSkinFooter.RealStep.ClearNodes();
          // When a node has no StepName yet, it gets the translated step title for this screen
          // code in Step scope, defaulting to "Footer"; a name that is already set is kept.
          if(string.IsNullOrEmpty(Model.CurrentSkin.Value.StandardFooter.StepName)) {Model.CurrentSkin.Value.StandardFooter.StepName = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinFooter", 
                ScopeCode = SentenceTypeDataContract.Step,
                DefaultValue = new StringValueWrapper("Footer")}.Value;}
          // The standard-footer flag is bound first; the order of the AddNode calls is the order
          // of the nodes in the real step.
          _stpSkinFooter.RealStep.AddNode(Model.CurrentSkin.Value.StandardFooter);
          // The phone number node gets the same fallback title, so all five footer nodes share one
          // step name unless one was set earlier.
          if(string.IsNullOrEmpty(Model.CurrentContacts.Value.PhoneNumber.StepName)) {Model.CurrentContacts.Value.PhoneNumber.StepName = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinFooter", 
                ScopeCode = SentenceTypeDataContract.Step,
                DefaultValue = new StringValueWrapper("Footer")}.Value;}
          _stpSkinFooter.RealStep.AddNode(Model.CurrentContacts.Value.PhoneNumber);
          if(string.IsNullOrEmpty(Model.MultiLanguageSelected.StepName)) {Model.MultiLanguageSelected.StepName = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinFooter", 
                ScopeCode = SentenceTypeDataContract.Step,
                DefaultValue = new StringValueWrapper("Footer")}.Value;}
          _stpSkinFooter.RealStep.AddNode(Model.MultiLanguageSelected);
          if(string.IsNullOrEmpty(Model.CurrentContacts.Value.Email.StepName)) {Model.CurrentContacts.Value.Email.StepName = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinFooter", 
                ScopeCode = SentenceTypeDataContract.Step,
                DefaultValue = new StringValueWrapper("Footer")}.Value;}
          _stpSkinFooter.RealStep.AddNode(Model.CurrentContacts.Value.Email);
          if(string.IsNullOrEmpty(Model.CurrentContacts.Value.ScheduleInfo.StepName)) {Model.CurrentContacts.Value.ScheduleInfo.StepName = new TranslatorValueWrapper(){ScreenCode = "Community.Administration.SkinEdition.stpSkinFooter", 
                ScopeCode = SentenceTypeDataContract.Step,
                DefaultValue = new StringValueWrapper("Footer")}.Value;}
          _stpSkinFooter.RealStep.AddNode(Model.CurrentContacts.Value.ScheduleInfo);
          }

          // The key ends in SkinFooter, separate from the content step's key, so each step can be
          // disabled or hidden on its own.
          GetServiceActionConfiguration(new List<string>(){"SkinEdition.StepManagerGoToStep.SkinFooter"}, _stpSkinFooter);

          // When either flag is true, the step is marked StepOver.
          if (_stpSkinFooter.DisableByResource == true || _stpSkinFooter.InvisibleByResource == true)
          {
            Model.StepManager.GetStepById(_stpSkinFooter.Id).StepOver = true; // Step configured as inactive on the service.
          }
          
          // Method calls for sub element inicialization(End)
          }
          
          #endregion      
                    
          }
                
         /// <summary>
         /// Builds the footer definition fieldset whose Legend, Title and HelpText share one
         /// wrapper, "Footer Definition".
         /// </summary>
         public virtual void InitializeSkinFooterDefinitionElement()
          {
          
          #region _fdsSkinFooterDefinition
          if (_fdsSkinFooterDefinition == null)
          {
          // This default text feeds the legend; SentenceCode below names the help text sentence
          // for the fieldset.
          StringValueWrapper temphelpSkinFooterDefinition = new StringValueWrapper("Footer Definition");
          // ParentElement reads _stpSkinFooter, so this method expects the footer step to exist,
          // as it does when called from InitializeSkinFooterElement.
          _fdsSkinFooterDefinition = new MVCViewFieldSet("Community.Administration.SkinEdition.fdsSkinFooterDefinition")
          {Controller = this,
          Id = "fdsSkinFooterDefinition",
          ParentElement = _stpSkinFooter,
          HelpText = temphelpSkinFooterDefinition, Title = 
            
             temphelpSkinFooterDefinition
           , Legend = 
             temphelpSkinFooterDefinition
            , SentenceCode = "Community.Administration.SkinEdition.fdsSkinFooterDefinition.ScreenElementHelpText"};
          
          // Method calls for sub element inicialization

          _fdsSkinFooterDefinition.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // ChildElements is replaced with a new collection just above, so the two containers end
          // up as the fieldset's only children.
          InitializeSkinFooterStandardOptions_ContainerElement();
          _fdsSkinFooterDefinition.ChildElements.Add(_divSkinFooterStandardOptions_Container);
          InitializeSkinFooterOptionsDefinition_ContainerElement();
          _fdsSkinFooterDefinition.ChildElements.Add(_divSkinFooterOptionsDefinition_Container);
          // Method calls for sub element inicialization(End)

          }
          
          #endregion      
                    
          }
                
         /// <summary>
         /// Wraps the standard-footer checkbox and its caption span in one div.
         /// </summary>
         public virtual void InitializeSkinFooterStandardOptions_ContainerElement()
          {
          
          #region _divSkinFooterStandardOptions_Container
          if (_divSkinFooterStandardOptions_Container == null)
          {
          // The div has no screen code, so it has no text of its own.
          _divSkinFooterStandardOptions_Container = new MVCViewDiv(null)
          {Controller = this,
          Id = "divSkinFooterStandardOptions_Container",
          ParentElement = _fdsSkinFooterDefinition
          };
          
          // Method calls for sub element inicialization

          _divSkinFooterStandardOptions_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The checkbox is added before the span, so the span follows it in child order.
          InitializeSkinFooterStandardOptions_FieldElement();
          _divSkinFooterStandardOptions_Container.ChildElements.Add(_chkSkinFooterStandardOptions_Field);
          InitializeSkinFooterStandardOptions_SpanElement();
          _divSkinFooterStandardOptions_Container.ChildElements.Add(_spnSkinFooterStandardOptions_Span);
          // Method calls for sub element inicialization(End)

          }
          
          #endregion      
                    
          }
                
         /// <summary>
         /// Builds the checkbox bound to the skin's StandardFooter node; clicking it posts
         /// StandardFooterChange over Ajax with the form blocked.
         /// </summary>
         public virtual void InitializeSkinFooterStandardOptions_FieldElement()
          {
          
          #region _chkSkinFooterStandardOptions_Field
          if (_chkSkinFooterStandardOptions_Field == null)
          {
          StringValueWrapper temphelpSkinFooterStandardOptions_Field = new StringValueWrapper("");
          // ValueNode is a lambda, so the node is read from Model when it is evaluated, while
          // IsEnabled is computed once here: it is false only in the View perspective.
          _chkSkinFooterStandardOptions_Field = new MVCViewCheckBox("Community.Administration.SkinEdition.chkSkinFooterStandardOptions_Field")
          {Controller = this,
          Id = "chkSkinFooterStandardOptions_Field",
          ParentElement = _divSkinFooterStandardOptions_Container,
          HelpText = temphelpSkinFooterStandardOptions_Field, Title = 
            
             temphelpSkinFooterStandardOptions_Field
           , Name = "chkSkinFooterStandardOptions_Field", ValueNode = () => { return Model.CurrentSkin.Value.StandardFooter; }, IsEnabled = !(Model.CurrentPerspective == SkinEditionPerspectiveEnum.View)};
          
          // Element OnClick Behaviors
          _chkSkinFooterStandardOptions_Field.OnClick.Add(new MVCViewElementPostBackTrigger()
          { 
              AreaName = AreaName, 
              ControllerName = ControllerName, 
              BypassFormSubmit = false
              , ActionName = "StandardFooterChange", UseAjax = true, BlockForm = true
          });

          // The NodeId is set only when a current skin exists, its StandardFooter is non-null and
          // that node is enabled; otherwise the node keeps whatever identifier it had.
          if(Model.CurrentSkin.HasValue && Model.CurrentSkin.Value.StandardFooter != null && Model.CurrentSkin.Value.StandardFooter.IsEnabled){
              // The identifier is named after the checkbox's Name, which links the model node to
              // this control.
              MVCViewElementNodeIdentifier elementId = new MVCViewElementNodeIdentifier(Model.CurrentSkin.Value.StandardFooter);
              elementId.Name = "chkSkinFooterStandardOptions_Field";
              Model.CurrentSkin.Value.StandardFooter.NodeId = elementId;
          }
          
          // Configuration is keyed by the checkbox's own action, StandardFooterChange, not by a
          // step-navigation action.
          GetServiceActionConfiguration(new List<string>(){"SkinEdition.StandardFooterChange"}, _chkSkinFooterStandardOptions_Field);
          }
          
          #endregion      
                    
          }
                
         /// <summary>
         /// Builds the "Standard Options" caption span next to the checkbox, styled with the
         /// "Field" CSS class.
         /// </summary>
         public virtual void InitializeSkinFooterStandardOptions_SpanElement()
          {
          
          #region _spnSkinFooterStandardOptions_Span
          if (_spnSkinFooterStandardOptions_Span == null)
          {
          // One wrapper serves as HelpText, Title and Text.
          StringValueWrapper temphelpSkinFooterStandardOptions_Span = new StringValueWrapper("Standard Options");
          _spnSkinFooterStandardOptions_Span = new MVCViewSpan("Community.Administration.SkinEdition.spnSkinFooterStandardOptions_Span")
          {Controller = this,
          Id = "spnSkinFooterStandardOptions_Span",
          CssClass = "Field",
          ParentElement = _divSkinFooterStandardOptions_Container,
          HelpText = temphelpSkinFooterStandardOptions_Span, Title = 
            
             temphelpSkinFooterStandardOptions_Span
            , Text = 
             temphelpSkinFooterStandardOptions_Span
           };
          
          // Only a format wrapper carries values to pass on to the page, so a plain text wrapper
          // skips this block.
          if ( _spnSkinFooterStandardOptions_Span.Text is StringFormatValueWrapper)
          {
          List<object> valueTuples = new List<object>();
          StringFormatValueWrapper stringFormat = _spnSkinFooterStandardOptions_Span.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> val in stringFormat.Values)
          {
          // Each value becomes a pair of an empty string and its text; for values "Basic" and one
          // without a value the list is ("", "Basic"), ("", "").
          valueTuples.Add(new Tuple<string,string>(string.Empty, val.HasValue ? val.Value : string.Empty));
          }
          // The pairs are serialized for use in an HTML attribute and stored as
          // data-sentencevalues, so the page receives the format values with the span.
          _spnSkinFooterStandardOptions_Span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valueTuples);
          }
          }

          #endregion
          }
    }
}
