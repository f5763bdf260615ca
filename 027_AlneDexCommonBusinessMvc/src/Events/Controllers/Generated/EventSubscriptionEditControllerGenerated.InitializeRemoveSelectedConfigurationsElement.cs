/*
 * Builds, on first use, part of the view-element tree for an event subscription edit screen: a
 * remove button and a create button for the configuration table, and a hidden email-message
 * container holding a fieldset, a table, its first row and that row's cells. Each Initialize
 * method creates its element only while its backing field is null, so repeated calls keep the same
 * instance. A parent initializer assigns its own field first, then calls each child initializer,
 * then appends the child field to its ChildElements or Cells. Because each child reads its parent
 * field as ParentElement when it is created, calling a child initializer before its parent leaves
 * that child with a null ParentElement.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.Runtime;
using AlneDex.CommonBusiness.Mvc.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.CoreLib;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conventions;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MultiTab;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CategorizationSystem.MetaModel;
using Fenlalio.Translator.Services.Contracts.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel>
    {
        public virtual void InitializeRemoveSelectedConfigurationsElement()
        {
            // The null check means the button, its attribute and its click trigger are set up
            // once; later calls leave the existing instance and its OnClick list unchanged.
            if (_btnRemoveSelectedConfigurations == null)
            {
                // One wrapper instance backs help text, title and text, so all three show the same
                // string.
                StringValueWrapper removeSelectedConfigurationsHelpText = new StringValueWrapper("Remove Selected");

                _btnRemoveSelectedConfigurations = new MVCViewButton("CommonBusiness.Events.EventSubscriptionEdit.btnRemoveSelectedConfigurations")
                {
                    Controller = this,
                    Id = "btnRemoveSelectedConfigurations",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The delegate reads the model each time visibility is evaluated, not at
                        // initialization. The button shows only when DateEventConfigurations has a
                        // value with at least one child node; for example, a ChildNodesCount of 0
                        // hides it and 2 shows it.
                        return Model.CurrentEventSub.Value.DateEventConfigurations.HasValue
                            && Model.CurrentEventSub.Value.DateEventConfigurations.Value.ChildNodesCount > 0;
                    }),

                    ParentElement = _tblEventConfigurationTableTrRowButtonsTdCell1DivButtons,

                    HelpText = removeSelectedConfigurationsHelpText,

                    Title = removeSelectedConfigurationsHelpText,

                    Text = removeSelectedConfigurationsHelpText

                };
                // This branch runs only when the text is a format wrapper; it exposes that
                // wrapper's arguments to the client as JSON in a data attribute.
                if (_btnRemoveSelectedConfigurations.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Each argument becomes a pair with an empty Key; an argument without a value
                    // contributes an empty string. For example, two arguments, "3" and one with no
                    // value, give [{Key:"",Value:"3"},{Key:"",Value:""}].
                    var sentenceValues = new List<object>();
                    var _tempStringFormatSentence = _btnRemoveSelectedConfigurations.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var _tempArg in _tempStringFormatSentence.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = _tempArg.HasValue ? _tempArg.Value : String.Empty });
                    }
                    // The serializer is the HTML-attribute variant because the JSON is written
                    // into an element attribute.
                    _btnRemoveSelectedConfigurations.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking posts through AJAX to the RemoveSelectedConfigurations action of this
                // controller's area and blocks the form while the request runs.
                _btnRemoveSelectedConfigurations
                .OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,

                    ControllerName = "EventSubscriptionEdit",

                    ActionName = "RemoveSelectedConfigurations",

                    UseAjax = true,

                    BlockForm = true,

                    Method = System.Web.Mvc.HttpVerbs.Post,

                    
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // The action receives the selection under this name; the grid's id
                                // is resolved through GetId, and MultiSelection lets several rows
                                // be sent in one request.
                                Name = "grdEventConfigurationListSelection",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
	                                    GridId = GetId("grdEventConfigurationList"), 
	                                    MultiSelection = true 
	                                }
                            }})

                });
                // The button is handed to the base class together with the action key it triggers,
                // so both stay tied to the same service action.
                base.GetServiceActionConfiguration(new string[] { 
					"EventSubscriptionEdit.RemoveSelectedConfigurations"
				}, _btnRemoveSelectedConfigurations);
            }
        }



        public virtual void InitializeAddConfigurationsElement()
        {
            // Same create-once guard as the remove button; the trigger below is added only on the
            // first call.
            if (_btnAddConfigurations == null)
            {
                // As with the remove button, one wrapper feeds help text, title and text.
                StringValueWrapper createHelpText = new StringValueWrapper("Create");

                _btnAddConfigurations = new MVCViewButton("CommonBusiness.Events.EventSubscriptionEdit.btnAddConfigurations")
                {
                    Controller = this,
                    Id = "btnAddConfigurations",

                    ParentElement = _tblEventConfigurationTableTrRowButtonsTdCell1DivButtons,

                    HelpText = createHelpText,

                    Title = createHelpText,

                    Text = createHelpText

                };
                // Same sentence-value export as for the remove button, keyed on whether the text
                // is a format wrapper.
                if (_btnAddConfigurations.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var _tempStringFormatSentence = _btnAddConfigurations.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var _tempArg in _tempStringFormatSentence.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = _tempArg.HasValue ? _tempArg.Value : String.Empty });
                    }
                    _btnAddConfigurations.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking opens the Index page of DateEventConfigurationEdit in a modal dialog
                // with the id DateEventConfigurationEdit. The dialog shows a title, has an iframe
                // scroll bar, has no outer scroll bar, and does not close on Esc.
                _btnAddConfigurations
                .OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "DateEventConfigurationEdit",

                    ScrollBar = false,

                    EscClose = false,

                    ModalClose = true,

                    ShowTitle = true,

                    IframeScrollBar = true,

                    AreaName = AREA_NAME,

                    ControllerName = "DateEventConfigurationEdit",

                    ActionName = "Index",

                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // The argument values are taken from the model when this element
                                // is built: the model key, the current subscription's Id and its
                                // EventCatalog. The callback URL is built from ModelKey.Value and
                                // points to this controller's OnDateEventConfigurationAdded
                                // action.
                                Name = "parentModelKey",
                                Value = Model.ModelKey
                            }, 

                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "eventSubscriptionId",
                                Value = Model.CurrentEventSub.Value.Id
                            }, 

                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "eventCatalog",
                                Value = Model.CurrentEventSub.Value.EventCatalog
                            }}),

                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EventSubscriptionEdit", "OnDateEventConfigurationAdded", false)

                });
                // Registers the button with the key of the page it opens rather than an action on
                // this controller.
                base.GetServiceActionConfiguration(new string[] { 
					"DateEventConfigurationEdit.Index"
				}, _btnAddConfigurations);
            }
        }
        public virtual void InitializeTypeSendEmailDIVElement()
        {
            // Create-once guard; the fieldset subtree below is built only together with this div.
            if (_divTypeSendEmailDIV == null)
            {
                _divTypeSendEmailDIV = new MVCViewDiv(null)
                {
                    Controller = this,

                    Id = "divTypeSendEmailDIV",

                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The delegate returns false on every evaluation, so the div reports
                        // itself invisible whatever the model state.
                        return false;
                    }),

                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()

                };


                // The child is created after the div field is set, so the fieldset's ParentElement
                // refers to this div; it is then appended to the div's children.
                InitializeMessageEmailP2GenElement();

                _divTypeSendEmailDIV.ChildElements.Add(_fdsMessageEmailP2Gen);
            }

        }



        public virtual void InitializeMessageEmailP2GenElement()
        {
            if (_fdsMessageEmailP2Gen == null)
            {
                // The same wrapper serves as help text, title and legend.
                StringValueWrapper fdsMessageEmailP2GenHelpText = new StringValueWrapper("Email Message Content");

                // Besides the shared wrapper, the fieldset carries a SentenceCode key for its help
                // text.
                _fdsMessageEmailP2Gen = new MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionEdit.fdsMessageEmailP2Gen")
                {
                    Controller = this,
                    Id = "fdsMessageEmailP2Gen",

                    ParentElement = _divTypeSendEmailDIV,

                    HelpText = fdsMessageEmailP2GenHelpText,

                    Title = fdsMessageEmailP2GenHelpText,

                    Legend = fdsMessageEmailP2GenHelpText,

                    SentenceCode = "CommonBusiness.Events.EventSubscriptionEdit.fdsMessageEmailP2Gen.ScreenElementHelpText",

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                // The table is built under the fieldset, which is already assigned, and then
                // appended to it.
                InitializeMessageEmailP2GenSendMessageTableElement();

                _fdsMessageEmailP2Gen.ChildElements.Add(_fdsMessageEmailP2GenTblSendMessageTable);
            }

        }

        public virtual void InitializeMessageEmailP2GenSendMessageTableElement()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTable == null)
            {
                // A container table with the Form CSS class; its rows are supplied by the row
                // initializers it calls.
                _fdsMessageEmailP2GenTblSendMessageTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsMessageEmailP2Gen_tblSendMessageTable",

                    CssClass = "Form",

                    ParentElement = _fdsMessageEmailP2Gen,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                // Rows are created and appended in this order: Row1, Row4, then ContentRow. The
                // order of the Add calls sets their order in the collection.
                InitializeMessageEmailP2GenSendMessageTableRow1Element();

                _fdsMessageEmailP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow1);


                InitializeMessageEmailP2GenSendMessageTableRow4Element();

                _fdsMessageEmailP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow4);


                InitializeMessageEmailP2GenSendMessageTableContentRowElement();

                _fdsMessageEmailP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageEmailP2GenTblSendMessageTableTrContentRow);
            }

        }

        public virtual void InitializeMessageEmailP2GenSendMessageTableRow1Element()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrRow1 == null)
            {
                // Rows keep their cells in a Cells collection instead of ChildElements, so the
                // cell initializers are appended there.
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow1",

                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTable,
					Cells = new MVCViewTableCellCollection()

                };


                // The three cells are built and appended in order, giving a label cell, a field
                // cell and a third cell.
                InitializeMessageEmailP2GenSendMessageTableRow1Cell1Element();

                _fdsMessageEmailP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1);


                InitializeMessageEmailP2GenSendMessageTableRow1Cell2Element();

                _fdsMessageEmailP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2);


                InitializeMessageEmailP2GenSendMessageTableRow1Cell3Element();

                _fdsMessageEmailP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell3);
            }

        }

        public virtual void InitializeMessageEmailP2GenSendMessageTableRow1Cell1Element()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1 == null)
            {
                // The first cell uses the Label CSS class and holds the priority label.
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow1_tdCell1",

                    CssClass = "Label",

                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow1,


                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                // The label is built after the cell field is set, so its ParentElement refers to
                // this cell.
                InitializePriorityGenElement();

                _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1.ChildElements.Add(_lblPriorityGen);
            }

        }

        public virtual void InitializePriorityGenElement()
        {
            if (_lblPriorityGen == null)
            {
                // As with the buttons, one wrapper supplies help text, title and text.
                StringValueWrapper lblPriorityGenHelpText = new StringValueWrapper("Priority");

                _lblPriorityGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblPriorityGen")
                {
                    Controller = this,
                    Id = "lblPriorityGen",

                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1,

                    HelpText = lblPriorityGenHelpText,

                    Title = lblPriorityGenHelpText,

                    Text = lblPriorityGenHelpText

                };
                // Same sentence-value export as for the buttons, applied to the label's text.
                if (_lblPriorityGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var _tempStringFormatSentence = _lblPriorityGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var _tempArg in _tempStringFormatSentence.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = _tempArg.HasValue ? _tempArg.Value : String.Empty });
                    }
                    _lblPriorityGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }

        }



        public virtual void InitializeMessageEmailP2GenSendMessageTableRow1Cell2Element()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2 == null)
            {
                // The second cell uses the Field CSS class and holds the email destination input.
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow1_tdCell2",

                    CssClass = "Field",

                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow1,


                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };


                // The destination element is initialized and then appended to this cell's
                // children.
                InitializeEmailDestinationP2GenElement();

                _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2.ChildElements.Add(_selEmailDestinationP2Gen);
            }

        }   
    }
}
