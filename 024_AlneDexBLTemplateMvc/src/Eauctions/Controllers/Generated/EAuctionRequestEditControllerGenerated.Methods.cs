/*
 * Builds part of the view-element tree for the e-auction request edit screen: a questionnaire
 * container that embeds a data-sheet include, and an auction-rules wizard step that holds a
 * fieldset, a container and a label. Each Initialize method builds its element only while its
 * backing field is null. It then links the element to a parent taken from another field,
 * initializes and adds its children, and registers it by key through AddViewElementInstance.
 * Parents and the step manager are read from fields, so the elements they point to must be
 * initialized first; otherwise the parent is null, or the AddStep call on the step manager fails.
 * Visibility and step names are read from the model's current e-auction request and its evaluation
 * rule.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelCreator;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.WorkflowEngine;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.ReferenceData.Mvc.Data;
using Fenlalio.Translator.Mvc.Data;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.BI.MvcLib.ViewModels;
using Fenlalio.BI.MvcLib.Dashboard;
using Fenlalio.CommonLibrary.MvcLib.Handlers.Grid;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.Services.Contracts.Access;
using Fenlalio.CommonLibrary.WorkflowEngine;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Resources.ModuleResources;
using Fenlalio.CommonLibrary.Resources.ViewElementResources;
using Fenlalio.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.LayoutElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Domain;
using Fenlalio.BI.MvcLib.Dashboard.Settings;
using Fenlalio.Document.Service.Client.Authentication;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.DataSheetManager.DataSheet.MetaModel;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Mvc.Marketplace.Grids;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
      #region Methods
        /// <summary>
        /// Initializes Questionnaire_Container
        /// </summary>
        public virtual void InitializeQuestionnaire_ContainerElement()
        {
            // The null guard makes repeated calls reuse the existing div, so its children are
            // never created or added twice.
            if (_divQuestionnaire_Container == null)
            {
                // The IsVisible lambda is evaluated when the wrapper is read, not here, so changes
                // to QuestionnaireActive after construction still change the div's visibility.
                var divQuestionnaire_Container = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divQuestionnaire_Container",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.QuestionnaireActive.Value.Value),
                    ParentElement = _fdsEAuctionScope_FieldSet,
                };;
                // The field is assigned before the child is initialized because
                // InitializeIncQuestionnaireElement reads _divQuestionnaire_Container as the
                // include's ParentElement; reversing the order would give the include a null
                // parent.
                _divQuestionnaire_Container = divQuestionnaire_Container;
                // A new collection is created so that the Add calls below start from an empty
                // child list.
                _divQuestionnaire_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Added Elements
                InitializeIncQuestionnaireElement();
                // The include's initializer only builds the include when its field is null, so
                // this adds either the include just built or the one built by an earlier call.
                _divQuestionnaire_Container.ChildElements.Add(_incIncQuestionnaire);

                // The key "Questionnaire_Container" is the name under which this div is
                // registered, separate from its HTML Id "divQuestionnaire_Container".
                AddViewElementInstance("Questionnaire_Container", _divQuestionnaire_Container);
            }
        }

        /// <summary>
        /// Initializes IncQuestionnaire
        /// </summary>
        public virtual void InitializeIncQuestionnaireElement()
        {
            if (_incIncQuestionnaire == null)
            {
                // The three type arguments are the data-sheet controller, its model and this
                // screen's model, and RenderElementId selects "MainFormDataSheet" as the part to
                // render inside this screen.
                var incIncQuestionnaire = new MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>("")
                {
                    Controller = this,
                    Id = "incIncQuestionnaire",
                    Name = "incIncQuestionnaire",
                    ParentElement = _divQuestionnaire_Container,
                    RenderElementId = "MainFormDataSheet",
                };;
                _incIncQuestionnaire = incIncQuestionnaire;
                // The model creator is given the current edit model, so the included data sheet
                // builds its own model from this screen's model.
                _incIncQuestionnaire.ModelCreator = new EAuctionRequestEditIncQuestionnaireModelCreator(Model);
                AddViewElementInstance("IncQuestionnaire", _incIncQuestionnaire);
            }
        }

        /// <summary>
        /// Initializes AuctionRulesElement
        /// </summary>
        public virtual void InitializeAuctionRulesElement()
        {
            if (_stpAuctionRules == null)
            {
                // Help text and title are empty here; the text shown for the step comes from the
                // associated label built below.
                var helpText = new StringValueWrapper(@"");
                var title = new StringValueWrapper(@"");
                var stpAuctionRules = new MVCViewStep("BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionRules")
                {
                    Controller = this,
                    Id = "stpAuctionRules",
                    ParentElement = _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
                    HelpText = helpText,
                    Title = title,
                    IsLocked = false,
                    Printable = true,
                };
                _stpAuctionRules = stpAuctionRules;
                // Clicking the step posts back by Ajax to StepManagerGoToStep without bypassing
                // the form submit, with "stpAuctionRules" as the argument; the same id is used for
                // the lookup near the end of this method.
                _stpAuctionRules.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper(@"stpAuctionRules"),
                });
                // IsLocked was set to false in the initializer above, so here the fieldset is
                // built and added; a locked step would get no content.
                if (!_stpAuctionRules.IsLocked)
                {
                    InitializeEAuctionRules_FieldSetElement();
                    _stpAuctionRules.ChildElements.Add(_fdsEAuctionRules_FieldSet);
                }
                MVCViewStep associatedElementStep = _stpAuctionRules;
                var stpAuctionRulesLabel = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionRules")
                {
                    Id = "AuctionRulesLabel",
                    Controller = this,
                    Text = new StringValueWrapper(@"Define Auction Rules"),
                };
                associatedElementStep.AssociatedLabel = stpAuctionRulesLabel;
                // The step is added to _stpmStepManager, which must already be initialized, before
                // its nodes are filled in below.
                _stpmStepManager.AddStep(_stpAuctionRules);
                if (!_stpAuctionRules.IsLocked)
                {
                    // Clearing the nodes first means the step ends up holding exactly one node,
                    // the evaluation rule, even if nodes were added earlier.
                    _stpAuctionRules.RealStep.ClearNodes();
                    // Only an empty or null StepName is replaced, so a name already set on the
                    // evaluation rule is kept.
                    if (string.IsNullOrEmpty(this.Model.CurrentEAuctionRequest.Value.EAuctionEvaluationRule.StepName))
                    {
                        // The translator looks up the sentence for this screen code in the Screens
                        // scope and falls back to "Define Auction Rules", so the rule always gets
                        // a non-empty default name.
                        var stepNameTranslation = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpAuctionRules",
                            ScopeCode = SentenceTypeDataContract.Screens,
                            DefaultValue = new StringValueWrapper("Define Auction Rules"),
                        };
                        this.Model.CurrentEAuctionRequest.Value.EAuctionEvaluationRule.StepName = stepNameTranslation.Value;
                    }
                    _stpAuctionRules.RealStep.AddNode(this.Model.CurrentEAuctionRequest.Value.EAuctionEvaluationRule);
                }
                // The DisableByResource and InvisibleByResource flags tested next are read after
                // this configuration call for the key
                // "EAuctionRequestEdit.StepManagerGoToStep.AuctionRules".
                GetServiceActionConfiguration(elementKeys: new string[]{"EAuctionRequestEdit.StepManagerGoToStep.AuctionRules"}, element: _stpAuctionRules);
                if (_stpAuctionRules.DisableByResource == true || _stpAuctionRules.InvisibleByResource == true)
                {
                    // If either flag is true, StepOver is set on the model's step manager entry
                    // with the id "stpAuctionRules", which is a separate lookup from the view step
                    // built here.
                    Model.StepManager.GetStepById("stpAuctionRules").StepOver = true;
                }
                AddViewElementInstance("AuctionRules", _stpAuctionRules);
            }
        }

        /// <summary>
        /// Initializes EAuctionRules_FieldSet
        /// </summary>
        public virtual void InitializeEAuctionRules_FieldSetElement()
        {
            if (_fdsEAuctionRules_FieldSet == null)
            {
                // One wrapper supplies the help text, the legend and the title's value, so all
                // three show "Define Auction Rules" unless a translation for the SentenceCode
                // applies.
                var helpText = new StringValueWrapper(@"Define Auction Rules");
                var title = new StringValueWrapper(@"Define Auction Rules");
                var fdsEAuctionRules_FieldSet = new MVCViewFieldSet("BusinessLine.Eauctions.EAuctionRequestEdit.fdsEAuctionRules_FieldSet")
                {
                    Controller = this,
                    Id = "fdsEAuctionRules_FieldSet",
                    ParentElement = _stpAuctionRules,
                    HelpText = helpText,
                    Title = title,
                    Legend = helpText,
                    SentenceCode = "BusinessLine.Eauctions.EAuctionRequestEdit.fdsEAuctionRules_FieldSet.ScreenElementHelpText",
                };;
                _fdsEAuctionRules_FieldSet = fdsEAuctionRules_FieldSet;
                _fdsEAuctionRules_FieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Added Elements
                InitializeEAuctionRules_ContainerElement();
                _fdsEAuctionRules_FieldSet.ChildElements.Add(_divEAuctionRules_Container);

                AddViewElementInstance("EAuctionRules_FieldSet", _fdsEAuctionRules_FieldSet);
            }
        }

        /// <summary>
        /// Initializes EAuctionRules_Container
        /// </summary>
        public virtual void InitializeEAuctionRules_ContainerElement()
        {
            // Guarded like the other initializers, so the label and field are added to this
            // container at most once.
            if (_divEAuctionRules_Container == null)
            {
                // Visibility follows the evaluation rule's IsVisible flag, read through the same
                // CurrentEAuctionRequest path whose StepName the step initializer fills in.
                var divEAuctionRules_Container = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divEAuctionRules_Container",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.EAuctionEvaluationRule.IsVisible),
                    ParentElement = _fdsEAuctionRules_FieldSet,
                };;
                // Assigned before the children are initialized, because the label reads
                // _divEAuctionRules_Container as its ParentElement.
                _divEAuctionRules_Container = divEAuctionRules_Container;
                _divEAuctionRules_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Added Elements
                InitializeEAuctionRules_LabelElement();
                _divEAuctionRules_Container.ChildElements.Add(_lblEAuctionRules_Label);
                // The label is added before the radio-button field, so the collection holds them
                // in that order.
                InitializeEAuctionRules_FieldElement();
                // _rdbgEAuctionRules_Field is the field set by
                // InitializeEAuctionRules_FieldElement just above.
                _divEAuctionRules_Container.ChildElements.Add(_rdbgEAuctionRules_Field);

                AddViewElementInstance("EAuctionRules_Container", _divEAuctionRules_Container);
            }
        }

        /// <summary>
        /// Initializes EAuctionRules_Label
        /// </summary>
        public virtual void InitializeEAuctionRules_LabelElement()
        {
            if (_lblEAuctionRules_Label == null)
            {
                var helpText = new StringValueWrapper(@"Use Evaluation By:");
                var title = new StringValueWrapper(@"Use Evaluation By:");
                // AssociatedElementId ties the label to the element whose Id is
                // "rdbgEAuctionRules_Field", the field added after it in the container.
                var lblEAuctionRules_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblEAuctionRules_Label")
                {
                    Controller = this,
                    Id = "lblEAuctionRules_Label",
                    ParentElement = _divEAuctionRules_Container,
                    HelpText = helpText,
                    Title = title,
                    Text = helpText,
                    AssociatedElementId = "rdbgEAuctionRules_Field",
                };;
                _lblEAuctionRules_Label = lblEAuctionRules_Label;
                // The attribute is written only when the label text is a format wrapper; Text is
                // assigned from the StringValueWrapper helpText above.
                if (_lblEAuctionRules_Label.Text is StringFormatValueWrapper)
                {
                    var lblEAuctionRules_LabelValues = new List<object>();
                    var lblEAuctionRules_LabelText = _lblEAuctionRules_Label.Text as StringFormatValueWrapper;
                    foreach (var value in lblEAuctionRules_LabelText.Values)
                    {
                        // Each format value becomes an entry with an empty Type and its value, or
                        // an empty string when the value is missing, so the list has one entry per
                        // value in the same order.
                        lblEAuctionRules_LabelValues.Add(new
                        {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }
                    // The list is serialized with an HTML-attribute helper and stored as
                    // data-sentencevalues on the label.
                    _lblEAuctionRules_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblEAuctionRules_LabelValues);
                }
                // The label is registered after the attribute is written, so the registered
                // instance already carries data-sentencevalues when there are format values.
                AddViewElementInstance("EAuctionRules_Label", _lblEAuctionRules_Label);
            }
        }
      #endregion
    }
}
