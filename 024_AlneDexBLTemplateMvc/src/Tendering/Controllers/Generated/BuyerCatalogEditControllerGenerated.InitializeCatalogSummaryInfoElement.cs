/*
 * Builds the "Contract Summary" wizard step once and registers it with the step manager. The step
 * gets a click trigger that posts three JSON view models to StepManagerGoToStep, three child
 * sections, and a label. While the step is unlocked, its RealStep is filled with eleven catalog
 * model nodes, and each node with no step name is given a translated default. Service action
 * configuration is applied last, and a step that resources disable or hide is marked to be
 * skipped. The method reads the shared controller fields _stphStepManagerPlaceHolder,
 * _stpmStepManager and base.Model, so these must be ready before it is called.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;
using Fenlalio.ReferenceData.Mvc.ReferenceData;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class generated for ControllerName.ViewName model: BuyerCatalogEdit
    /// Business context: Tendering process.
    /// Business line: Tendering.
    /// Module: Marketplace.
    /// </summary>
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        /// <summary>   
        /// Initializes the catalog summary info element.<br />    
        /// </summary>   
        public virtual void InitializeCatalogSummaryInfoElement()
        {
            // The null guard makes the method idempotent: a second call returns at once and does
            // not add the step to the manager again.
            if (this._stpCatalogSummaryInfo == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both always show the same
                // empty text.
                StringValueWrapper helpTextValue = new StringValueWrapper("");

                // The step's screen code is reused by the associated label and by every translated
                // default step name below.
                this._stpCatalogSummaryInfo = new MVCViewStep("BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo")
                {
                    Controller = this,
                    Id = "stpCatalogSummaryInfo",
                    ParentElement = this._stphStepManagerPlaceHolder,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    IsLocked = false,
                    Printable = true
                };

                // Clicking the step sends an Ajax post to StepManagerGoToStep, and the step's own
                // Id "stpCatalogSummaryInfo" is the command argument. Each argument carries the
                // JSON of the view model named by ViewModelName.
                this._stpCatalogSummaryInfo.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpCatalogSummaryInfo"),
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Name is the posted argument name and ViewModelName picks the view
                            // model. The two differ, for example "jSONPricelistLineValues" versus
                            // "PriceListLineValues", so each must be changed on its own.
                            Name = "jSONStringBusinessItemValues",
                            Value = new MVCViewGetViewModelsJSONArgumentValue
                            {
                                ViewModelName = new StringValueWrapper("BusinessItemValues")
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "jSONPricelistLineValues",
                            Value = new MVCViewGetViewModelsJSONArgumentValue
                            {
                                ViewModelName = new StringValueWrapper("PriceListLineValues")
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "jSONEvaluationData",
                            Value = new MVCViewGetViewModelsJSONArgumentValue
                            {
                                ViewModelName = new StringValueWrapper("EvaluationData")
                            }
                        }
                    })
                });

                // IsLocked was set to false just above, so as built here this branch runs.
                // Children are added only for an unlocked step.
                if (!this._stpCatalogSummaryInfo.IsLocked)
                {
                    // Each child is initialized before it is added, so no null field is put into
                    // ChildElements. The order of the three pairs sets the order of the sections
                    // within the step.
                    this.InitializeCatalogSummaryElement();
                    this._stpCatalogSummaryInfo.ChildElements.Add(_fdsCatalogSummary);
                    this.InitializeCategorizatinContainerElement();
                    this._stpCatalogSummaryInfo.ChildElements.Add(_divCategorizatinContainer);
                    this.InitializeCatalogLotsListElement();
                    this._stpCatalogSummaryInfo.ChildElements.Add(_fdsCatalogLotsList);
                }

                // The step is aliased into a local, and the label is attached to it through that
                // local.
                MVCViewStep lblVarCatalogSummaryInfo = this._stpCatalogSummaryInfo;
                {
                    // The label reuses the step's screen code, but its Id
                    // "CatalogSummaryInfoLabel" is distinct from the step Id.
                    MVCViewLabel associatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo")
                    {
                        Id = "CatalogSummaryInfoLabel",
                        Controller = this,
                        Text = new StringValueWrapper("Contract Summary")
                    };
                    // The label is attached before the step is handed to the step manager.
                    lblVarCatalogSummaryInfo.AssociatedLabel = associatedLabel;
                }

                // The step is registered only after its children, trigger and label are in place.
                this._stpmStepManager.AddStep(this._stpCatalogSummaryInfo);


                // The same IsLocked check gates filling RealStep, so a locked step gets neither
                // children nor model nodes.
                if (!this._stpCatalogSummaryInfo.IsLocked)
                {
                    // RealStep is cleared and then given eleven model nodes in the order of the
                    // AddNode calls below.
                    this._stpCatalogSummaryInfo.RealStep.ClearNodes();

                    // This block reads CurrentCatalog.Value directly, so the catalog is expected
                    // to hold a value whenever the step is unlocked. A step name is only filled
                    // when it is null or empty. An empty name becomes the translated "Contract
                    // Summary", while an existing name such as "Header" is kept.
                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.UniqueIdentifier.StepName))
                    {
                        // The default is resolved through the translator with the step's screen
                        // code and ControllerText scope, with "Contract Summary" as the fallback
                        // text.
                        base.Model.CurrentCatalog.Value.UniqueIdentifier.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    // Each node is added whether or not its name was just filled, so all eleven
                    // nodes always reach RealStep.
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.UniqueIdentifier);

                    // The remaining fields follow the same fill-if-empty, then add pattern, with
                    // the same screen code and default.
                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.Reference.StepName))
                    {
                        base.Model.CurrentCatalog.Value.Reference.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.Reference);

                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.CatalogTitle.StepName))
                    {
                        base.Model.CurrentCatalog.Value.CatalogTitle.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.CatalogTitle);

                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.CatalogType.StepName))
                    {
                        base.Model.CurrentCatalog.Value.CatalogType.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.CatalogType);

                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.StartDate.StepName))
                    {
                        base.Model.CurrentCatalog.Value.StartDate.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.StartDate);

                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.EndDate.StepName))
                    {
                        base.Model.CurrentCatalog.Value.EndDate.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.EndDate);

                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.IsEndDateRenewable.StepName))
                    {
                        base.Model.CurrentCatalog.Value.IsEndDateRenewable.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.IsEndDateRenewable);

                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.DueDateForRenew.StepName))
                    {
                        base.Model.CurrentCatalog.Value.DueDateForRenew.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.DueDateForRenew);

                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.HasLimitedQuantities.StepName))
                    {
                        base.Model.CurrentCatalog.Value.HasLimitedQuantities.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.HasLimitedQuantities);

                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.DefaultCurrencyCode.StepName))
                    {
                        base.Model.CurrentCatalog.Value.DefaultCurrencyCode.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.DefaultCurrencyCode);

                    // This path also reads VirtualCategory.Value, so the virtual category must
                    // hold a value here as well.
                    if (string.IsNullOrEmpty(base.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName.StepName))
                    {
                        base.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName.StepName = new TranslatorValueWrapper
                        {
                            ScreenCode = "BusinessLine.Tendering.BuyerCatalogEdit.stpCatalogSummaryInfo",
                            ScopeCode = SentenceTypeDataContract.ControllerText,
                            DefaultValue = new StringValueWrapper("Contract Summary")
                        }.Value;
                    }
                    // The meta model name is the last of the eleven nodes added to the step.
                    this._stpCatalogSummaryInfo.RealStep.AddNode(base.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName);
                }

                // The action key "BuyerCatalogEdit.StepManagerGoToStep.CatalogSummaryInfo" ties
                // this step to its service action configuration. The resource flags below are read
                // only after this call.
                base.GetServiceActionConfiguration(new List<string>
                {
                    "BuyerCatalogEdit.StepManagerGoToStep.CatalogSummaryInfo"
                }, this._stpCatalogSummaryInfo);

                // A null DisableByResource counts as false through GetValueOrDefault below.
                bool? flag_disable = this._stpCatalogSummaryInfo.DisableByResource;

                // A null InvisibleByResource also counts as false, so the step is skipped only
                // when a flag is explicitly true.
                bool flag_hide = this._stpCatalogSummaryInfo.InvisibleByResource.GetValueOrDefault();
                // For example, disable null and hide true gives false || true, which marks the
                // step. Both flags null gives false || false, which leaves it unchanged.
                if ((flag_disable.GetValueOrDefault() || flag_hide))
                {
                    // The step is looked up by its Id in the model's StepManager, so this string
                    // must match the Id given when the step was built.
                    base.Model.StepManager.GetStepById("stpCatalogSummaryInfo").StepOver = true;
                }
            }
        }
    }
}
