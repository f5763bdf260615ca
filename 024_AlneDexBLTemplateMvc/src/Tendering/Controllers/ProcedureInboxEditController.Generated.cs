/*
 * Builds, on demand, the view element tree for the procedure inbox edit page. The tree holds an
 * alert literal and an envelopes area div, and the div holds a tab widget with one menu item and
 * one tab per opening phase in the model. The top-level Initialize methods create their element
 * only while its backing field is null, take their parent from another field as it stands at call
 * time, and register the element by name through AddViewElementInstance. The per-phase methods
 * take a parent, a phase item and its zero-based row index, and return a new element that the
 * caller adds to its own child collection. Clicking a phase menu item first changes the filter,
 * then sends an AJAX GET to SelectPhase.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Gateway;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.NotificationObjects;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.NotificationObjects.Formatters;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins;
using Fenlalio.CommonLibrary.MvcLib.Models.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.Web.UI.Menubar.Elements;
using Fenlalio.CommonLibrary.Web.Utils;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers.ProcedureProfiles;
using AlneDex.Mvc.Marketplace.AdvancedSearches;
using AlneDex.Mvc.Marketplace.Tendering.Models; 

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers 
{
namespace Generated 
{
public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
{

/* Members */

#region InitializeViewElements 

public virtual void InitializeAlertWaitingRepliesTextElement()
{
    // The literal is created only on the first call. Later calls find the field set and change
    // nothing, so the element is registered once.
    if(_litAlertWaitingRepliesText == null)
    {
                _litAlertWaitingRepliesText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null)
        {
                            Controller = this,
                            Id = "litAlertWaitingRepliesText",
                            ParentElement = _frmMainFormTblTableAlertTrRow1TdCell2,
                            Text = Model.IsWaitingForRepliesContent,
                        }
        
        ;
    // A format-wrapper text also writes its values into a data-sentencevalues attribute as JSON,
    // so client script can rebuild the sentence.
    if(_litAlertWaitingRepliesText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
    {
        var formattingValuesAlertWaitingRepliesText = new List<object>();
        var litAlertWaitingRepliesTextTextValue = _litAlertWaitingRepliesText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        foreach (var textVal in litAlertWaitingRepliesTextTextValue.Values)
        {
            // Each value becomes an entry with an empty Format, and a missing value becomes an
            // empty string. For example, values "3" and one without a value give
            // [{Format:"",Value:"3"},{Format:"",Value:""}].
            formattingValuesAlertWaitingRepliesText.Add(new
            {
                Format = string.Empty,
                Value = textVal.HasValue ? textVal.Value : string.Empty,
            });
        }
        _litAlertWaitingRepliesText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattingValuesAlertWaitingRepliesText);
    }
	
        // This call sits inside the null check, so the name "AlertWaitingRepliesText" is added
        // once per controller instance.
        AddViewElementInstance("AlertWaitingRepliesText", _litAlertWaitingRepliesText);
        // Added Literal AlertWaitingRepliesText
    }
}

public virtual void InitializeMainFormEnvelopesAreaElement()
{
    // The div is created lazily like the literal. Its ParentElement is whatever _frmMainForm holds
    // at this moment.
    if(_frmMainFormDivEnvelopesArea == null)
    {
                _frmMainFormDivEnvelopesArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
        {
                            Controller = this,
                            Id = "frmMainForm_divEnvelopesArea",
                            CssClass = "EnvelopesArea",
                            ParentElement = _frmMainForm,
                        }
        
        ;
        // The child collection must exist before the tab widget is added to it.
        _frmMainFormDivEnvelopesArea.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The div is created before the tab widget is initialized, so the widget's
            // ParentElement picks up this div. If the widget were initialized first, it would take
            // the field's earlier value, and its own null check would stop it from being rebuilt
            // here.
            InitializeOpeningPhasesElement();
            _frmMainFormDivEnvelopesArea.ChildElements.Add(_tbwOpeningPhases);
        AddViewElementInstance("MainFormEnvelopesArea", _frmMainFormDivEnvelopesArea);
        // Added Div MainFormEnvelopesArea
    }
}

public virtual void InitializeOpeningPhasesElement()
{
    if(_tbwOpeningPhases == null)
    {
                // ValueNode is a lambda, so Model.OpeningPhases is read each time the widget
                // evaluates it, not captured now.
                _tbwOpeningPhases = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTabWidget()
        {
                            Controller = this,
                            Id = "tbwOpeningPhases",
                            ValueNode = () => { return Model.OpeningPhases;},
                            ParentElement = _frmMainFormDivEnvelopesArea,
                        }
        
        ;
                
                // The menu factory walks Model.OpeningPhases and calls the lambda with a
                // zero-based row index and the phase item. The lambda returns that phase's menu
                // item.
                _tbwOpeningPhases.Menu = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabWidgetMenu.Factory(Model.OpeningPhases, (rowIdxOpeningPhases, item) =>
            {
            // Ids follow the row index, so row 2 gives "MenuOpeningPhases2". IsSelected is true
            // when the phase id equals Model.SelectedPhaseId, which marks the phase the model has
            // selected.
            var tabWidgetMenuItemOpeningPhases = new TabWidgetMenuItem()
            {
                //ID
                Id =  string.Format("MenuOpeningPhases{0}", rowIdxOpeningPhases),
                IsEnabled =  PreviousOpeningPhaseIsOpened(item.Value),
                IsSelected = (item.Value.Id.Value.Value.Equals(Model.SelectedPhaseId.Value.Value)),
                 
                 
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                 
                Controller = this
                 
            };
    // The data-uid "OpeningPhases{n}" matches the Id of the tab built for the same row, which ties
    // each menu item to its tab.
    tabWidgetMenuItemOpeningPhases.Attributes.Add("data-uid", string.Format("OpeningPhases{0}", rowIdxOpeningPhases));
    {
        // The phase, opened, opening date-time and state divs are added in this order, which fixes
        // their order inside the menu item.
        var tbwOpeningPhases_divPhaseDiv = InitializeOpeningPhasesPhaseDivElement(_tbwOpeningPhases, item, rowIdxOpeningPhases);
        tabWidgetMenuItemOpeningPhases.ChildElements.Add(tbwOpeningPhases_divPhaseDiv);
    }
    {
        var tbwOpeningPhases_divOpenedDiv = InitializeOpeningPhasesOpenedDivElement(_tbwOpeningPhases, item, rowIdxOpeningPhases);
        tabWidgetMenuItemOpeningPhases.ChildElements.Add(tbwOpeningPhases_divOpenedDiv);
    }
    {
        var tbwOpeningPhases_divOpeningDateTimeDiv = InitializeOpeningPhasesOpeningDateTimeDivElement(_tbwOpeningPhases, item, rowIdxOpeningPhases);
        tabWidgetMenuItemOpeningPhases.ChildElements.Add(tbwOpeningPhases_divOpeningDateTimeDiv);
    }
    {
        var tbwOpeningPhases_divPhaseStateDiv = InitializeOpeningPhasesPhaseStateDivElement(_tbwOpeningPhases, item, rowIdxOpeningPhases);
        tabWidgetMenuItemOpeningPhases.ChildElements.Add(tbwOpeningPhases_divPhaseStateDiv);
    }
                 //PropertyAssignment OnClick
                tabWidgetMenuItemOpeningPhases.OnClick.Add(new AlneDexFilterPluginChangeFilterAction(
                    new StringValueWrapper("Phase"), item.Value.Id));
                // This trigger runs after the filter action. It posts the phase id and a one-based
                // phaseIndex, so row 0 sends phaseIndex 1. BlockForm blocks the form during the
                // AJAX call.
                tabWidgetMenuItemOpeningPhases.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureInboxEdit",
                    ActionName = "SelectPhase",
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get, 
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
                        {
                            Name = "phaseId",
                            Value = item.Value.Id
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
                        {
                            Name = "phaseIndex",
                            Value = new IntValueWrapper(rowIdxOpeningPhases+1)
                        }),
                    
                });
            return tabWidgetMenuItemOpeningPhases;
        }
        );
                // The tabs come from the same collection with the same row indices, so tab n pairs
                // with menu item n. The tabs use the same IsSelected test, so the selected tab and
                // menu item agree.
                _tbwOpeningPhases.Tabs = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TabWidgetTabCollection.Factory(Model.OpeningPhases, (rowIdxOpeningPhases, item) =>
            {
            var tabWidgetTabOpeningPhases = new TabWidgetTab()
            {
                Id = string.Format("OpeningPhases{0}", rowIdxOpeningPhases),
                IsSelected = (item.Value.Id.Value.Value.Equals(Model.SelectedPhaseId.Value.Value)),
                 
                 
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                 
                Controller = this
                 
            };
    {
        // Each tab gets the admissions and qualifications table, then the single-phase table, then
        // the envelopes element, in that order.
        var tbwOpeningPhases_tblSinglePhaseOffersAdmissionAndQualifications = InitializeOpeningPhasesTableSinglePhaseOffersAdmissionAndQualificationsElement(_tbwOpeningPhases, item, rowIdxOpeningPhases);
        tabWidgetTabOpeningPhases.ChildElements.Add(tbwOpeningPhases_tblSinglePhaseOffersAdmissionAndQualifications);
    }
    {
        var tbwOpeningPhases_tblSinglePhase = InitializeOpeningPhasesTableSinglePhaseElement(_tbwOpeningPhases, item, rowIdxOpeningPhases);
        tabWidgetTabOpeningPhases.ChildElements.Add(tbwOpeningPhases_tblSinglePhase);
    }
    {
        var rpEnvelopes = InitializeEnvelopesElement(_tbwOpeningPhases, item, rowIdxOpeningPhases);
        tabWidgetTabOpeningPhases.ChildElements.Add(rpEnvelopes);
    }
            return tabWidgetTabOpeningPhases;
        }
        );
                 
        // A node identifier named "tbwOpeningPhases" is attached only when the collection exists
        // and is enabled. Otherwise NodeId is left as it was.
        if(!object.ReferenceEquals(Model.OpeningPhases, null) && Model.OpeningPhases.IsEnabled)
        {
            var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.OpeningPhases);
            nodeIdentifier.Name = "tbwOpeningPhases";
            Model.OpeningPhases.NodeId = nodeIdentifier;
        }
        AddViewElementInstance("OpeningPhases", _tbwOpeningPhases);
        // Added TabWidget OpeningPhases
    }
}
/// <summary>
/// Per-phase builder. Each call returns a new div that is not cached or registered, and the menu
/// factory adds it to the item's children.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeOpeningPhasesPhaseDivElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item,int rowIdxOpeningPhases)
{
    var var_tbwOpeningPhases_divPhaseDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
    {
        Controller = this, 
        Id = string.Format("tbwOpeningPhases_divPhaseDiv",rowIdxOpeningPhases), 
        
        ParentElement = parent,
    };
    var_tbwOpeningPhases_divPhaseDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                {
        // The icon is added before the label, so the icon renders first.
        var tbwOpeningPhases_divPhaseDiv_imgPhaseIcon = InitializeOpeningPhasesPhaseDivPhaseIconElement(var_tbwOpeningPhases_divPhaseDiv, item, rowIdxOpeningPhases);
        var_tbwOpeningPhases_divPhaseDiv.ChildElements.Add(tbwOpeningPhases_divPhaseDiv_imgPhaseIcon);
    }
                {
        var spnPhaseLabel = InitializePhaseLabelElement(var_tbwOpeningPhases_divPhaseDiv, item, rowIdxOpeningPhases);
        var_tbwOpeningPhases_divPhaseDiv.ChildElements.Add(spnPhaseLabel);
    }
            return var_tbwOpeningPhases_divPhaseDiv;
}
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeOpeningPhasesPhaseDivPhaseIconElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item,int rowIdxOpeningPhases)
{
    // The image source is the content URL that GenerateContentUrl makes from the envelope icon
    // path, wrapped as a constant string value.
    var var_tbwOpeningPhases_divPhaseDiv_imgPhaseIcon = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
    {
        Controller = this, 
        Id = string.Format("tbwOpeningPhases_divPhaseDiv_imgPhaseIcon",rowIdxOpeningPhases), 
        ParentElement = parent, 
        
        Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images/Icons/envelope.png")),
        
        
    };
            return var_tbwOpeningPhases_divPhaseDiv_imgPhaseIcon;
}
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePhaseLabelElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item,int rowIdxOpeningPhases)
{
    // The row index goes into the Id, so row 2 gives "spnPhaseLabel_2".
    var var_spnPhaseLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
    {
        Controller = this, 
        Id = string.Format("spnPhaseLabel_{0}",rowIdxOpeningPhases), 
        CssClass = "PhaseLabel", 
        ParentElement = parent, 
        
    };
    // Same serialization as the alert literal: a format-wrapper text writes its values to
    // data-sentencevalues, with missing values as empty strings.
    if(var_spnPhaseLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
    {
        var formattingValuesPhaseLabel = new List<object>();
        var spnPhaseLabelTextValue = var_spnPhaseLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        foreach (var textVal in spnPhaseLabelTextValue.Values)
        {
            formattingValuesPhaseLabel.Add(new
            {
                Format = string.Empty,
                Value = textVal.HasValue ? textVal.Value : string.Empty,
            });
        }
        var_spnPhaseLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattingValuesPhaseLabel);
    }
	
            // The span is returned unregistered, and InitializeOpeningPhasesPhaseDivElement adds
            // it after the icon.
            return var_spnPhaseLabel;
}
#endregion
}
}
}
