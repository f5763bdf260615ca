/*
 * Builds the view elements of the plan edit page's post-it box and its steps form: version,
 * creator and team spans, line breaks under the post-it container, and the form that holds the
 * step manager. Each Initialize method checks its backing field and does its work on the first
 * call only. It creates the element with this controller as owner, stores it in the field and
 * registers it with AddViewElementInstance under a fixed key. Spans and breaks read
 * _divPostItContainer as their parent when they are built, so that container is expected to be
 * initialized first. Span texts are format wrappers, and their substitution values are also
 * serialized into a data-sentencevalues attribute.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        public virtual void InitializePostItPAANoVersionElement()
        {
            // The null check makes repeated calls do nothing, so the span is built and registered
            // once per controller instance.
            if (_spnPostItPAANoVersion == null)
            {
                // HelpText and Title share this one wrapper. Text gets its own wrapper with the
                // same format and the fixed "-" value, which formats to "Version: -".
                var postItPAANoVersion_Text = new StringFormatValueWrapper()
                {
        			FormatString = new StringValueWrapper("Version: {0}"),
        			Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("-") })
        		};
                // The visibility lambda reads Model each time it runs. Because < binds tighter
                // than ==, the inner test means the plan is not new, has a version number and that
                // number is at least 1; the span shows when this fails. Example: an existing plan
                // at version 2 hides it, while a new plan or one at version 0 shows it.
                var postItPAANoVersion = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnPostItPAANoVersion")
                {
                    Controller = this,
                    Id = "spnPostItPAANoVersion",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !(!Model.CurrentAnnualPurchasingPlan.Value.IsNew && Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber != null && Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.Value < 1 == false)),
                    CssClass = "Grey_2 Bold EllipsisFullMessage",
                    ParentElement = _divPostItContainer,
                    HelpText = postItPAANoVersion_Text,
                    Title = postItPAANoVersion_Text,
                    Text = new StringFormatValueWrapper(){ 
        				FormatString = new StringValueWrapper("Version: {0}"),
        				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("-") })
        			}
                };
                
                _spnPostItPAANoVersion = postItPAANoVersion;
                
                // Mirrors the format's substitution values into data-sentencevalues as JSON. The
                // one entry carries "-", or an empty string if that wrapper reports no value.
                if (_spnPostItPAANoVersion.Text as StringFormatValueWrapper != null)
                {
                    List<object> sentenceValues = new List<object>(){
        				new { substitution = "", value = (((ValueWrapper<string>)(new StringValueWrapper("-"))).HasValue?new StringValueWrapper("-").Value.ToString():string.Empty)}
        			};
        			_spnPostItPAANoVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Registered only after Text, Title and the attribute are set, so the stored
                // instance is fully configured.
                AddViewElementInstance("PostItPAANoVersion", _spnPostItPAANoVersion);
            }
        }
        public virtual void InitializePostItContainerBreakline4Element()
        {
            if (_divPostItContainerBrkBreakline4 == null)
            {
                // ParentElement takes the container field's value at this moment, so a container
                // that is still null leaves the break without a parent.
                var postItContainerBrkBreakline4 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline4",
                    ParentElement = _divPostItContainer
                };
                _divPostItContainerBrkBreakline4 = postItContainerBrkBreakline4;
                
                AddViewElementInstance("PostItContainerBreakline4", _divPostItContainerBrkBreakline4);
            }
        }
        public virtual void InitializePostItContainerBreakline5Element()
        {
            if (_divPostItContainerBrkBreakline5 == null)
            {
                // Same pattern as the other breaks; only the Id and the registration key differ.
                var postItContainerBrkBreakline5 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline5",
                    ParentElement = _divPostItContainer
                  
                };
                _divPostItContainerBrkBreakline5 = postItContainerBrkBreakline5;
                
                AddViewElementInstance("PostItContainerBreakline5", _divPostItContainerBrkBreakline5);
            }
        }
        public virtual void InitializePostItPAACreatorElement()
        {
            if (_spnPostItPAACreator == null)
            {
                // The single placeholder is filled from Model.APPCreateAuthorName, so an author
                // name "A" gives "Creator: A"; HelpText and Title share this wrapper.
                var postItPAACreator_Text = new StringFormatValueWrapper()
                {
        			FormatString = new StringValueWrapper("Creator: {0}"),
        			Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.APPCreateAuthorName })
                };
                var postItPAACreator = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnPostItPAACreator")
                {
                    Controller = this,
                    Id = "spnPostItPAACreator",
                    CssClass = "Grey_2 Bold EllipsisFullMessage",
                    ParentElement = _divPostItContainer,
                    HelpText = postItPAACreator_Text,
                    Title = postItPAACreator_Text,
                    Text = new StringFormatValueWrapper(){ 
        				FormatString = new StringValueWrapper("Creator: {0}"),
        				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.APPCreateAuthorName })
        			}
                };
                
                _spnPostItPAACreator = postItPAACreator;
                
                if (_spnPostItPAACreator.Text as StringFormatValueWrapper != null)
                {
                    // Unlike the Text wrapper, this attribute captures the name as a string during
                    // initialization: its ToString() when the name has a value, otherwise an empty
                    // string.
                    List<object> sentenceValues = new List<object>(){
        				new { substitution = "", value = (Model.APPCreateAuthorName.HasValue?Model.APPCreateAuthorName.Value.ToString():string.Empty)}
        			};
        			_spnPostItPAACreator.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Registered under PostItPAACreator; the null check above keeps it to one
                // registration.
                AddViewElementInstance("PostItPAACreator", _spnPostItPAACreator);
            }
        }
        public virtual void InitializePostItContainerBreakline7Element()
        {
            if (_divPostItContainerBrkBreakline7 == null)
            {
                // Another break in the post-it container, giving the spans their line separation.
                var postItContainerBrkBreakline7 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline7",
                    ParentElement = _divPostItContainer
                };
                _divPostItContainerBrkBreakline7 = postItContainerBrkBreakline7;
                
                AddViewElementInstance("PostItContainerBreakline7", _divPostItContainerBrkBreakline7);
            }
        }
        public virtual void InitializePostItContainerBreakline8Element()
        {
            if (_divPostItContainerBrkBreakline8 == null)
            {
                // Built like the other breaks, with its own Id and key.
                var postItContainerBrkBreakline8 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline8",
                    ParentElement = _divPostItContainer
                };
                _divPostItContainerBrkBreakline8 = postItContainerBrkBreakline8;
                
                AddViewElementInstance("PostItContainerBreakline8", _divPostItContainerBrkBreakline8);
            }
        }
        public virtual void InitializePostItPAATeamElement()
        {
            if (_spnPostItPAATeam == null)
            {
                // Uses the parameterless span constructor and binds ValueNode to the team
                // description. It is visible only when UsingTeams is set and true and a team with
                // a non-null description is present.
                var postItPAATeam = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnPostItPAATeam",
                    ValueNode = () => Model.Team.Value.Description,
                    CssClass = "Grey_2 Bold EllipsisFullMessage",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.UsingTeams.HasValue && Model.UsingTeams != null && Model.UsingTeams.Value.Value && Model.Team != null && Model.Team.HasValue && Model.Team.Value.Description != null),
                    ParentElement = _divPostItContainer
                };
                
                _spnPostItPAATeam = postItPAATeam;
                // Text is the team description when both the team and its description have values;
                // otherwise it is null.
                _spnPostItPAATeam.Text = Model.Team.HasValue && Model.Team.Value.Description.HasValue?Model.Team.Value.Description:null;

                
                // Runs only when the description wrapper is a StringFormatValueWrapper. Each of
                // its format values becomes one JSON entry, and a value that reports none becomes
                // an empty string.
                if (_spnPostItPAATeam.Text as StringFormatValueWrapper != null)
                {
                    List<object> sentenceValues = new List<object>();
        			var formatWrpr = _spnPostItPAATeam.Text as StringFormatValueWrapper;
        			foreach(var param in formatWrpr.Values)
        			{
        				sentenceValues.Add(new { substitution = "", value = (((IValueWrapper)param).HasValue?param.Value:string.Empty)});
        			}
        			_spnPostItPAATeam.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // When the description is enabled, it gets a node identifier named after this
                // span, which ties that model node to spnPostItPAATeam.
                if(Model.Team.HasValue && Model.Team.Value.Description!=null && Model.Team.Value.Description.IsEnabled)
                {
                	var identifier = new MVCViewElementNodeIdentifier(Model.Team.Value.Description);
                	identifier.Name = "spnPostItPAATeam";
                	Model.Team.Value.Description.NodeId = identifier;
                }
                // Registration comes after the node identifier step, so the registered span is
                // complete.
                AddViewElementInstance("PostItPAATeam", _spnPostItPAATeam);
            }
        }
        public virtual void InitializePostItContainerBreakline9Element()
        {
            if (_divPostItContainerBrkBreakline9 == null)
            {
                // Break under the post-it container; it has a parent only if the container already
                // exists.
                var postItContainerBrkBreakline9 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline9",
                    ParentElement = _divPostItContainer
                };
                _divPostItContainerBrkBreakline9 = postItContainerBrkBreakline9;
                
                AddViewElementInstance("PostItContainerBreakline9", _divPostItContainerBrkBreakline9);
            }
        }
        public virtual void InitializePostItContainerBreakline10Element()
        {
            if (_divPostItContainerBrkBreakline10 == null)
            {
                // Last break of the post-it box, built like the others.
                var postItContainerBrkBreakline10 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline10",
                    ParentElement = _divPostItContainer
                };
                _divPostItContainerBrkBreakline10 = postItContainerBrkBreakline10;
                
                AddViewElementInstance("PostItContainerBreakline10", _divPostItContainerBrkBreakline10);
            }
        }
        public virtual void InitializeStepsFormElement()
        {
            if (_frmStepsForm == null)
            {
                // Top-level form with no ParentElement. It is exposed through ViewData as well as
                // through the registration.
                var frmSteps = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmStepsForm"
                };

                _frmStepsForm = frmSteps;
                // The child collection has to exist before the step manager is added below, or the
                // Add call would have nothing to add to.
                _frmStepsForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initializes the step manager first so that its field holds an element when it is
                // added as the form's child.
                InitializeStepsFormStepManagerElement();
                _frmStepsForm.ChildElements.Add(_frmStepsFormStpmStepManager);

                // Stored under frmStepsForm so the view can read the form straight from ViewData.
                ViewData["frmStepsForm"] = _frmStepsForm;
                
                // Registered last, once the form and its child are in place.
                AddViewElementInstance("StepsForm", _frmStepsForm);
            }
        }
    }
}
