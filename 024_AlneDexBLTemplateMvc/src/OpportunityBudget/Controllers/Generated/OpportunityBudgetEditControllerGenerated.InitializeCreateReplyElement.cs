/*
 * Builds the edit page's toolbar buttons and the main table's second row. Each method creates its
 * element only on the first call and keeps it in a field, so later calls change nothing. The
 * toolbar buttons take their parent from the toolbar field, which must already be set. Each button
 * gets one caption wrapper for help text, title and label, and click triggers in a fixed order.
 * Four buttons also list the server actions behind the click. Create-reply and Update first push
 * the grid view models through SaveViewModel and then post back. The step button only posts back,
 * Close only calls a client script, and Back redirects to the work area for the budget's dossier.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Chart;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.Serializers;
using Fenlalio.CommonLibrary.StateMachine;
using Fenlalio.CommonLibrary.Utilities;
using System.Web.Routing;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Validators;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Builds the toolbar button that creates a reply from the budget. Its two click triggers
        /// and their service action list follow the same pattern as the Update button, differing
        /// only in the post-back action name.
        /// </summary>
        public virtual void InitializeCreateReplyElement()
        {
            // Lazy, one-time creation: a second call keeps the existing button and adds no
            // duplicate click triggers. The parent toolbar field must already be set, because
            // ParentElement is copied from it here.
            if (_btnCreateReply == null)
            {
                // One wrapper instance is shared by help text, title and label, so all three
                // always show "Create Reply From Budget".
                var stringWrapper9 = new StringValueWrapper("Create Reply From Budget");
                // The Id is a fixed string with no row suffix, unlike the grid spans, because the
                // null check allows only one instance of this button per controller.
                _btnCreateReply = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnCreateReply")
                {
                    Controller = this,
                    Id = "btnCreateReply",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = stringWrapper9,
                    Title = stringWrapper9,
                    Text = stringWrapper9
                };
                // The label is a plain StringValueWrapper, so this block is skipped for this text.
                // It only emits data-sentencevalues when the text is a format wrapper with
                // placeholders. Each placeholder becomes a {Key, Value} pair with an empty key,
                // and a placeholder with no value is sent as an empty string instead of null.
                if (_btnCreateReply.Text is StringFormatValueWrapper)
                {
                    // The anonymous pairs here use Key and Value, while the grid spans in the same
                    // class use caption and name, so the serialized JSON has different property
                    // names for buttons and for grid cells.
                    List<object> values10 = new List<object>();
                    // The as cast follows a successful is check, so args10 cannot be null inside
                    // this block.
                    var args10 = _btnCreateReply.Text as StringFormatValueWrapper;
                    // One entry per value, in order. For example, two placeholders whose second
                    // one is empty give two entries, the second with Value set to an empty string.
                    foreach (var arg10 in args10.Values)
                        values10.Add(new
                        {
                            Key = string.Empty,
                            Value = arg10.HasValue ? arg10.Value : string.Empty
                        });
                    // The list is serialized for use inside an HTML attribute, so the markup can
                    // carry it as data-sentencevalues.
                    _btnCreateReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values10);
                }
                // Sends the current rows of the BusinessItemValues and PriceListLineValues view
                // models to SaveViewModel as JSON arguments. The argument names must match that
                // action's parameter names. The view model is named "PriceListLineValues", but the
                // argument name is spelled "Pricelist".
                _btnCreateReply.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityBudgetEdit",
                    ActionName = "SaveViewModel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "viewModelsDataJSONStringBusinessItemValues",
                        Value = new MVCViewGetViewModelsJSONArgumentValue()
                        {
                            ViewModelName = new StringValueWrapper("BusinessItemValues")
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "viewModelsDataJSONPricelistLineValues",
                        Value = new MVCViewGetViewModelsJSONArgumentValue()
                        {
                            ViewModelName = new StringValueWrapper("PriceListLineValues")
                        }
                    })
                });
                // The post-back runs after the SaveViewModel call added just above, so the
                // server-side CreateReply action sees the grid view models already pushed by that
                // call. Reordering the two triggers would make CreateReply work on the state from
                // before the edits in the BusinessItemValues and PriceListLineValues grids.
                _btnCreateReply.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CreateReply",
                    UseAjax = true,
                    BlockForm = true
                });
                // Passes both actions the button invokes, the view-model save and the create-reply
                // post-back, so the service action configuration covers the whole click sequence
                // and not only its last step.
                GetServiceActionConfiguration(new List<string>()
                {
                    "OpportunityBudgetEdit.SaveViewModel",
                    "OpportunityBudgetEdit.CreateReply"
                }, _btnCreateReply);
            }
        }
        /// <summary>
        /// Builds the toolbar Update button. Its click follows the same two-step pattern as the
        /// create-reply button but ends with the Save post-back.
        /// </summary>
        public virtual void InitializeUpdateButtonElement()
        {
            // Created once only. A second call adds neither another button nor a second pair of
            // click triggers.
            if (_btnUpdateButton == null)
            {
                // A single wrapper for help text, title and label keeps all three showing
                // "Update".
                var stringWrapper11 = new StringValueWrapper("Update");
                _btnUpdateButton = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnUpdateButton")
                {
                    Controller = this,
                    Id = "btnUpdateButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = stringWrapper11,
                    Title = stringWrapper11,
                    Text = stringWrapper11
                };
                // The caption is a plain string wrapper, so this block is skipped unless Text is
                // later set to a format wrapper.
                if (_btnUpdateButton.Text is StringFormatValueWrapper)
                {
                    List<object> values12 = new List<object>();
                    var args12 = _btnUpdateButton.Text as StringFormatValueWrapper;
                    foreach (var arg12 in args12.Values)
                        values12.Add(new
                        {
                            Key = string.Empty,
                            Value = arg12.HasValue ? arg12.Value : string.Empty
                        });
                    _btnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values12);
                }
                // These are the same two JSON arguments as on the create-reply button. The names
                // must match SaveViewModel's parameters, including the "Pricelist" spelling in the
                // second name.
                _btnUpdateButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunityBudgetEdit",
                    ActionName = "SaveViewModel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "viewModelsDataJSONStringBusinessItemValues",
                        Value = new MVCViewGetViewModelsJSONArgumentValue()
                        {
                            ViewModelName = new StringValueWrapper("BusinessItemValues")
                        }
                    },
                    new MVCViewArgument()
                    {
                        Name = "viewModelsDataJSONPricelistLineValues",
                        Value = new MVCViewGetViewModelsJSONArgumentValue()
                        {
                            ViewModelName = new StringValueWrapper("PriceListLineValues")
                        }
                    })
                });
                // Same order as the create-reply button: SaveViewModel first so the grids' JSON
                // reaches the server, then the Save post-back. Swapping them would save the budget
                // without the latest grid edits.
                _btnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                // Lists both actions behind the click, in the order they run, as for the
                // create-reply button.
                GetServiceActionConfiguration(new List<string>()
                {
                    "OpportunityBudgetEdit.SaveViewModel",
                    "OpportunityBudgetEdit.Save"
                }, _btnUpdateButton);
            }
        }
        /// <summary>
        /// Builds the toolbar button that moves to the DorviFen step through a single post-back.
        /// </summary>
        public virtual void InitializeDorviFenButtonElement()
        {
            // Lazy creation, as for the other toolbar buttons. The toolbar field must be set
            // before this runs.
            if (_btnDorviFenButton == null)
            {
                // The caption is the single character ">". It is also used as help text and title,
                // so the tooltip shows only that character.
                var stringWrapper13 = new StringValueWrapper(">");
                _btnDorviFenButton = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnDorviFenButton")
                {
                    Controller = this,
                    Id = "btnDorviFenButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = stringWrapper13,
                    Title = stringWrapper13,
                    Text = stringWrapper13
                };
                // Skipped for the plain ">" caption. It only applies if the text becomes a format
                // wrapper.
                if (_btnDorviFenButton.Text is StringFormatValueWrapper)
                {
                    List<object> values14 = new List<object>();
                    var args14 = _btnDorviFenButton.Text as StringFormatValueWrapper;
                    foreach (var arg14 in args14.Values)
                        values14.Add(new
                        {
                            Key = string.Empty,
                            Value = arg14.HasValue ? arg14.Value : string.Empty
                        });
                    _btnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values14);
                }
                // A single post-back with no SaveViewModel call in front of it, so grid edits not
                // yet saved are not sent when moving to the next step.
                _btnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToDorviFen",
                    UseAjax = true,
                    BlockForm = true
                });
                // Only the step action is listed, matching the one trigger on this button.
                GetServiceActionConfiguration(new List<string>()
                {
                    "OpportunityBudgetEdit.StepManagerGoToDorviFen"
                }, _btnDorviFenButton);
            }
        }
        /// <summary>
        /// Builds the Close button, which is visible only in popup view or under a support
        /// controller.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            // Created once. The visibility delegate set below is kept and re-evaluated on each
            // read.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                var stringWrapper15 = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is computed when read, not here. It is true when
                // the model's popup flag is true or IsSupportController is true.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel)base.Model).DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = stringWrapper15,
                    Title = stringWrapper15,
                    Text = stringWrapper15
                };
                // Plain "Close" caption, so no data-sentencevalues attribute is written.
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> values16 = new List<object>();
                    var args16 = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var arg16 in args16.Values)
                        values16.Add(new
                        {
                            Key = string.Empty,
                            Value = arg16.HasValue ? arg16.Value : string.Empty
                        });
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values16);
                }
                // A client-side call only, with no server round trip and no service action
                // configuration, so closing never saves anything.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        /// <summary>
        /// Builds the Back button, which redirects to the opportunity work area's Index action.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            // Created once. Later calls leave the existing button and its redirect trigger
            // unchanged.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack == null)
            {
                // The caption is shared by help text, title and label.
                var stringWrapper17 = new StringValueWrapper("Go to work area");
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = stringWrapper17,
                    Title = stringWrapper17,
                    Text = stringWrapper17
                };
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.Text is StringFormatValueWrapper)
                {
                    List<object> values18 = new List<object>();
                    var args18 = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.Text as StringFormatValueWrapper;
                    foreach (var arg18 in args18.Values)
                        values18.Add(new
                        {
                            Key = string.Empty,
                            Value = arg18.HasValue ? arg18.Value : string.Empty
                        });
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values18);
                }
                // The dossier identifier is read from the model's current budget when the button
                // is built, not when it is clicked. So CurrentOpportunityBudget must already hold
                // a budget before this method runs, and the redirect carries that value.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Tendering",
                    ControllerName = "OpportunityWorkArea",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "docUniqueIdentifier",
                        Value = ((AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated.BudgetModelGenerated)((((AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel)base.Model).CurrentOpportunityBudget).Value)).OpportunityDossierUniqueIdentifier
                    })
                });
                // Only the redirect target is listed. The click runs no SaveViewModel or Save
                // trigger, so grid edits are not sent before leaving.
                GetServiceActionConfiguration(new List<string>()
                {
                    "OpportunityWorkArea.Index"
                }, _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack);
            }
        }
        /// <summary>
        /// Builds the second row of the main table under _frmMainFormTblMainTable, which must be
        /// set before this runs.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                // The row is created with only its Id, controller and parent. Its cells come from
                // the steps below.
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2",
                    ParentElement = _frmMainFormTblMainTable
                };
                // The cell collection must exist before the cell is built and added. The cell is
                // created first so the field added below is not null.
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                // This runs only when the row is first created, so the cell is added to the row
                // once, even if this method is called again.
                InitializeMainFormMainTableRow2Cell1Element();
                // Adds whatever instance the cell field holds after the call above.
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
            }
        }
    }
}
