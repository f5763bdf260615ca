/*
 * Builds, on first use, the view elements for the Evaluation and Contract Documents steps of the
 * buyer catalog edit step manager, and supplies captions that depend on the current perspective.
 * Each step initializer creates an MVCViewStep under the step manager placeholder and attaches a
 * click trigger that posts to StepManagerGoToStep. It then builds its include through the matching
 * element initializer, labels the step, registers it with _stpmStepManager and applies service
 * action configuration. Elements are cached in fields, so a null check makes repeated calls
 * no-ops. Three placeholder methods map the model's perspective and a key to a caption, a help
 * text or a tooltip.
 */
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Maps;
using Fenlalio.CommonLibrary.ServiceBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Services;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.BusinessItemLibrary.Services;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated: AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>
    {
        /// <summary>
        /// Lazily creates the Evaluation step; the null check means only the first call builds and
        /// registers the step, so it is added to the step manager once per controller instance.
        /// </summary>
        public virtual void InitializeEvaluationStepElement()
        {
            if(this._stpEvaluationStep == null)
            {
        		// HelpText and Title below are given this same wrapper instance, so both start out
        		// as the same empty string object.
        		Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					// The constructor string has the same form as the sentence codes used
					// elsewhere in this file; the step is parented to the step manager
					// placeholder, which must already be assigned for the parent link to be
					// non-null.
					this._stpEvaluationStep = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.Tendering.BuyerCatalogEdit.stpEvaluationStep"){
				Controller = this,
					Id = "stpEvaluationStep",
					ParentElement = _stphStepManagerPlaceHolder,
					HelpText = helpText,
					Title = helpText,
					IsLocked = false,
					Printable = true,
				    };            	
									// Clicking the step posts by Ajax to the StepManagerGoToStep
									// action with the step Id as command argument, sending three
									// JSON arguments built from the view models
									// BusinessItemValues, PriceListLineValues and EvaluationData;
									// argument names and view model names differ in spelling and
									// must be kept as they stand.
									_stpEvaluationStep.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){ AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false,ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("stpEvaluationStep"), Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONStringBusinessItemValues",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemValues") } }
,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONPricelistLineValues",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PriceListLineValues") } }
,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONEvaluationData",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationData") } }
) });
            	// IsLocked was set to false in the initializer above, so as written this branch
            	// runs whenever the step is first built.
            	if(!_stpEvaluationStep.IsLocked)
            	{
					// Must run after the step field is assigned, because the include captures
					// _stpEvaluationStep as its ParentElement when it is created.
					InitializeEvaluationElement();
					// The include is attached as a child before the step is handed to the step
					// manager.
					_stpEvaluationStep.ChildElements.Add(_incEvaluation);
            	}
            		// The label uses the same sentence code as the step itself, with the fixed
            		// text "Evaluation".
            		_stpEvaluationStep.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.stpEvaluationStep"){ Id="EvaluationLabel", Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation") };
				        	// Registration happens after the children and label are in place.
				        	_stpmStepManager.AddStep(_stpEvaluationStep);
								            	if(!_stpEvaluationStep.IsLocked)
            	{
					// RealStep is only touched after AddStep, and only for an unlocked step.
					_stpEvaluationStep.RealStep.ClearNodes();
								            	}
					// The configuration key has the form controller name, action, step name; the
					// step itself is passed as the element to configure.
					GetServiceActionConfiguration(new string[]{"BuyerCatalogEdit.StepManagerGoToStep.Evaluation"},_stpEvaluationStep as MVCViewElement);
			                    // The flags are read after the configuration call; `== true` keeps
			                    // the test valid if the properties are nullable.
			                    if(_stpEvaluationStep.DisableByResource == true || _stpEvaluationStep.InvisibleByResource == true)
                    {
						// The step model is found by the same Id string given to the view step, so
						// both Ids must stay identical or the lookup will not find this step.
						base.Model.StepManager.GetStepById("stpEvaluationStep").StepOver = true;
                    }
					            }
        }

        /// <summary>
        /// Lazily creates the include that renders the evaluation configuration editor; a second
        /// call returns without changes.
        /// </summary>
        public virtual void InitializeEvaluationElement()
        {
            if(_incEvaluation == null)
            {
        		// The generic arguments name the included controller, its model and this page's
        		// model; RenderElementId names the element the included content renders into.
        		this._incEvaluation  = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<EvaluationConfigEditController, EvaluationConfigEditModel, BuyerCatalogEditModel>(""){
				Controller = this,
					Id = "incEvaluation",
					Name = "incEvaluation",
					ParentElement = _stpEvaluationStep,
					RenderElementId = "RenderElement",
				    };            	
					            	// The model creator receives this controller's model at
					            	// creation time, so the include is tied to the model instance
					            	// present when this method first runs.
					            	_incEvaluation.ModelCreator = new BuyerCatalogEditEvaluationModelCreator(base.Model);
					            }
        }

        /// <summary>
        /// Same pattern as the Evaluation step, with the ContractDocuments Id, sentence code, label
        /// text and configuration key.
        /// </summary>
        public virtual void InitializeContractDocumentsStepElement()
        {
            if(this._stpContractDocumentsStep == null)
            {
        		Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					this._stpContractDocumentsStep = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.Tendering.BuyerCatalogEdit.stpContractDocumentsStep"){
				Controller = this,
					Id = "stpContractDocumentsStep",
					ParentElement = _stphStepManagerPlaceHolder,
					HelpText = helpText,
					Title = helpText,
					IsLocked = false,
					Printable = true,
				    };            	
									// The click trigger posts the same three JSON view model
									// arguments as the Evaluation step and differs only in the
									// command argument, which names this step.
									_stpContractDocumentsStep.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){ AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false,ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("stpContractDocumentsStep"), Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONStringBusinessItemValues",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemValues") } }
,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONPricelistLineValues",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PriceListLineValues") } }
,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONEvaluationData",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationData") } }
) });
            	// As above, IsLocked was just set to false, so the include is created and attached
            	// on first build.
            	if(!_stpContractDocumentsStep.IsLocked)
            	{
					// Needs _stpContractDocumentsStep to be assigned already, since the include
					// takes it as ParentElement.
					InitializeContractDocumentsElement();
					_stpContractDocumentsStep.ChildElements.Add(_incContractDocuments);
            	}
            		_stpContractDocumentsStep.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.stpContractDocumentsStep"){ Id="ContractDocumentsLabel", Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Documents") };
				        	// The step is registered after the Evaluation step only if the caller
				        	// invokes the two initializers in that order; the order of calls
				        	// decides the order of AddStep calls.
				        	_stpmStepManager.AddStep(_stpContractDocumentsStep);
								            	if(!_stpContractDocumentsStep.IsLocked)
            	{
					_stpContractDocumentsStep.RealStep.ClearNodes();
								            	}
					// Configuration key follows the same pattern as the Evaluation step, ending in
					// ContractDocuments.
					GetServiceActionConfiguration(new string[]{"BuyerCatalogEdit.StepManagerGoToStep.ContractDocuments"},_stpContractDocumentsStep as MVCViewElement);
			                    if(_stpContractDocumentsStep.DisableByResource == true || _stpContractDocumentsStep.InvisibleByResource == true)
                    {
						// Marks the step model with Id stpContractDocumentsStep as StepOver when
						// the step is disabled or made invisible by resource.
						base.Model.StepManager.GetStepById("stpContractDocumentsStep").StepOver = true;
                    }
					            }
        }

        public virtual void InitializeContractDocumentsElement()
        {
            if(_incContractDocuments == null)
            {
        		// Unlike the evaluation include, this one renders into
        		// ContractDocumentsContractDocumentsField.
        		this._incContractDocuments  = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<BuyerCatalogDocumentsController, BuyerCatalogDocumentsModel, BuyerCatalogEditModel>(""){
				Controller = this,
					Id = "incContractDocuments",
					Name = "incContractDocuments",
					ParentElement = _stpContractDocumentsStep,
					RenderElementId = "ContractDocumentsContractDocumentsField",
				    };            	
					            	// The creator is built from the model present on first call,
					            	// as with the evaluation include.
					            	_incContractDocuments.ModelCreator = new BuyerCatalogEditContractDocumentsModelCreator(base.Model);
					            }
        }

        /// <summary>
        /// Base initialization runs first, then the main form and the step manager, and the
        /// after-initialization hook runs last so it sees every element those calls created.
        /// </summary>
        public override void InitializeElements()
        {
        	base.InitializeElements();
        	InitializeMainFormElement();
			InitializeStepManagerElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the caption for a key under the model's current perspective and, when an element
        /// is passed, sets its sentence code; for example UpdateBuyerCatalog with "SaveButton"
        /// gives "Update" and the code ending UpdateBuyerCatalog_SaveButton.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // Stays null for any perspective or key not matched below, so callers get null rather
            // than an empty wrapper for unknown combinations.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
        	// Each inner break leaves the switch directly; the trailing break of each case ends it
        	// when no key matched.
        	switch(base.Model.CurrentPerspective)
        	{
					case BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog:
						if(key == "Title")
						{
 							result = new StringValueWrapper("Create Buyer Contract");
							// A null element is allowed: the text is still returned but no
							// sentence code is set.
							if (element != null)
							{
								element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogEdit.CreateBuyerCatalog_Title");
							}
							break;
						}
						else if(key == "SaveButton")
						{
 							result = new StringValueWrapper("Create");
							if (element != null)
							{
								element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogEdit.CreateBuyerCatalog_SaveButton");
							}
							break;
						}
						else if(key == "SaveAndBackButton")
						{
 							result = new StringValueWrapper("Create & Back");
							if (element != null)
							{
								element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogEdit.CreateBuyerCatalog_SaveAndBackButton");
							}
							break;
					}
					break;
					case BuyerCatalogEditPerspectiveEnum.UpdateBuyerCatalog:
						if(key == "Title")
						{
 							result = new StringValueWrapper("Update Buyer Contract");
							if (element != null)
							{
								element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogEdit.UpdateBuyerCatalog_Title");
							}
							break;
						}
						else if(key == "SaveButton")
						{
 							result = new StringValueWrapper("Update");
							if (element != null)
							{
								element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogEdit.UpdateBuyerCatalog_SaveButton");
							}
							break;
						}
						else if(key == "SaveAndBackButton")
						{
 							result = new StringValueWrapper("Update & Back");
							if (element != null)
							{
								element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogEdit.UpdateBuyerCatalog_SaveAndBackButton");
							}
							break;
					}
					break;
					// The view perspective has only a Title, so "SaveButton" or
					// "SaveAndBackButton" here returns null.
					case BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog:
						if(key == "Title")
						{
 							result = new StringValueWrapper("Buyer Catalog Details");
							if (element != null)
							{
								element.SetSentenceCode("BusinessLine.Tendering.BuyerCatalogEdit.ViewBuyerCatalog_Title");
							}
							break;
					}
					break;
				}
				return result;
        }
        /// <summary>
        /// Covers the same perspective and key pairs as the caption method; each known pair yields
        /// an empty-string wrapper and any other pair yields null, and no sentence code is set.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
        	switch(base.Model.CurrentPerspective)
        	{
					case BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog:
						if(key == "Title")
						{
 							result = new StringValueWrapper("");
							break;
						}
						else if(key == "SaveButton")
						{
 							result = new StringValueWrapper("");
							break;
						}
						else if(key == "SaveAndBackButton")
						{
 							result = new StringValueWrapper("");
							break;
					}
					break;
					case BuyerCatalogEditPerspectiveEnum.UpdateBuyerCatalog:
						if(key == "Title")
						{
 							result = new StringValueWrapper("");
							break;
						}
						else if(key == "SaveButton")
						{
 							result = new StringValueWrapper("");
							break;
						}
						else if(key == "SaveAndBackButton")
						{
 							result = new StringValueWrapper("");
							break;
					}
					break;
					// Only Title is recognized in the view perspective, so button keys return null
					// here.
					case BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog:
						if(key == "Title")
						{
 							result = new StringValueWrapper("");
							break;
					}
					break;
				}
				return result;
        }
        /// <summary>
        /// Same pairs and results as the help text method: an empty wrapper for a known pair, null
        /// otherwise.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
        	switch(base.Model.CurrentPerspective)
        	{
					case BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog:
						if(key == "Title")
						{
 							result = new StringValueWrapper("");
							break;
						}
						else if(key == "SaveButton")
						{
 							result = new StringValueWrapper("");
							break;
						}
						else if(key == "SaveAndBackButton")
						{
 							result = new StringValueWrapper("");
							break;
					}
					break;
					case BuyerCatalogEditPerspectiveEnum.UpdateBuyerCatalog:
						if(key == "Title")
						{
 							result = new StringValueWrapper("");
							break;
						}
						else if(key == "SaveButton")
						{
 							result = new StringValueWrapper("");
							break;
						}
						else if(key == "SaveAndBackButton")
						{
 							result = new StringValueWrapper("");
							break;
					}
					break;
					// As in the other two methods, ViewBuyerCatalog recognizes only Title.
					case BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog:
						if(key == "Title")
						{
 							result = new StringValueWrapper("");
							break;
					}
					break;
				}
				return result;
        }
    }
}
