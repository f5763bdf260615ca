/*
 * Builds the per-row view elements and the button row of the event configuration table on the
 * event subscription edit screen. For each configuration row, given its row index, it creates a
 * span for the trigger, a span for the recipient and an edit link, each with an Id suffixed by
 * that index and attached to the parent column passed in. Spans whose text is a format wrapper get
 * their token help texts serialized into an HTML data attribute, and enabled value nodes get a
 * node identifier named after their span. The table-structure initializers share the controller's
 * element fields and build each field only while it is still null, so repeated calls reuse the
 * existing element.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Authentication;
    using Fenlalio.CommonLibrary.Common.Authentication.Interfaces;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Configuration.ConfigurationExtendedDetail;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Localization;
    using Fenlalio.CommonLibrary.Common.Sites;
    using Fenlalio.CommonLibrary.Common.Sites.Marketplace;
    using Fenlalio.CommonLibrary.Common.Sites.Portal;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Scripting;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models;

    public abstract partial class EventSubscriptionEditControllerGenerated : AlneDex.CommonBusiness.Mvc.CommonBusinessControllerBase< AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel>
    {
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTriggerSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement triggerColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationModelValueNode item, int rowIdxEventConfigurationList)
        {
            // This runs once per row, so the add-if-new call keeps the screen code from being
            // listed again for every row after the first.
            IncludedScreenCodes.AddIfNew("CommonBusiness.Events.WhenToTrigger");
            // The element key is the screen code followed by the trigger value's text, and the Id
            // carries the row index, so row 2 gets the Id "spnTriggerSpan_2".
            var _triggerSpan = new MVCViewSpan("CommonBusiness.Events.WhenToTrigger." + item.Value.WhenToTrigger.Value.ToString())
            {
                Controller = this,
                Id=string.Format("spnTriggerSpan_{0}",rowIdxEventConfigurationList),
                ValueNode = () => item.Value.WhenToTrigger,
                ParentElement = triggerColColumn
            }
;
            // The value node becomes the text only when both the row item and its trigger hold a
            // value; otherwise the text is null, the type test below fails and no data attribute
            // is written.
            _triggerSpan.Text = item.HasValue && item.Value.WhenToTrigger.HasValue ? item.Value.WhenToTrigger : null;
            // Each format token becomes an object with an empty Text and a HelpText taken from the
            // token, or an empty string when the token has no value. Two tokens, the first holding
            // "x", serialize as [{Text:"",HelpText:"x"},{Text:"",HelpText:""}].
            if (_triggerSpan.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var triggerSpan_TextFormat = _triggerSpan.Text as StringFormatValueWrapper;
                foreach(var sentenceToken in triggerSpan_TextFormat.Values)
                {
                    sentenceValues.Add(new {
                        Text = string.Empty,
                        HelpText = sentenceToken.HasValue ? sentenceToken.Value : string.Empty                      
                    });            
                }
                // The list is serialized in a form meant for an HTML attribute value, so the
                // markup can carry the token list.
                _triggerSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only enabled trigger nodes are tied to the rendered span; disabled or missing ones
            // keep whatever node identifier they already had.
            if (item.HasValue && item.Value.WhenToTrigger != null && item.Value.WhenToTrigger.IsEnabled)
            {
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.WhenToTrigger);
                    // The identifier name repeats the span Id exactly, so the model node and the
                    // element rendered for the same row share one name, such as
                    // "spnTriggerSpan_0".
                    nodeId.Name = string.Format("spnTriggerSpan_{0}", rowIdxEventConfigurationList);
                    item.Value.WhenToTrigger.NodeId = nodeId;
                }
            }
            return _triggerSpan;
        }
        /// <summary>
        /// Works the same way as the trigger span, but for the row's event recipient, with the
        /// "CommonBusiness.Events.EventRecipients" screen code and Ids of the form
        /// "spnRecipientSpan_{row}".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRecipientSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement recipientColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationModelValueNode item, int rowIdxEventConfigurationList)
        {
            IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventRecipients");
            var _recipientSpan = new MVCViewSpan("CommonBusiness.Events.EventRecipients." + item.Value.EventRecipient.Value.ToString())
            {
                Controller = this,
                Id=string.Format("spnRecipientSpan_{0}",rowIdxEventConfigurationList),
                ValueNode = () => item.Value.EventRecipient,
                ParentElement = recipientColColumn
            }
;
            // As for the trigger, the text stays null unless both the item and its recipient hold
            // a value.
            _recipientSpan.Text = item.HasValue && item.Value.EventRecipient.HasValue ? item.Value.EventRecipient : null;
            if (_recipientSpan.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var recipientSpan_TextFormat = _recipientSpan.Text as StringFormatValueWrapper;
                foreach(var sentenceToken in recipientSpan_TextFormat.Values)
                {
                    sentenceValues.Add(new {
                        Text = string.Empty,
                        HelpText = sentenceToken.HasValue ? sentenceToken.Value : string.Empty                      
                    });            
                }
                _recipientSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The recipient node gets an identifier only when the item has a value, the node is
            // present and it is enabled.
            if (item.HasValue && item.Value.EventRecipient != null && item.Value.EventRecipient.IsEnabled)
            {
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.EventRecipient);
                    // The identifier name matches the recipient span Id for this row index.
                    nodeId.Name = string.Format("spnRecipientSpan_{0}", rowIdxEventConfigurationList);
                    item.Value.EventRecipient.NodeId = nodeId;
                }
            }
            return _recipientSpan;
        }
        /// <summary>
        /// Builds the per-row edit link; it returns a new link on every call and keeps no
        /// controller field.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEditLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement actionsColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationModelValueNode item, int rowIdxEventConfigurationList)
        {
            // One wrapper instance serves as the help text, title and visible text, so all three
            // show the same "edit" string.
            StringValueWrapper _lnkEditLinkText = new StringValueWrapper("edit");
            var _lnkEditLink = new MVCViewLink("CommonBusiness.Events.EventSubscriptionEdit.lnkEditLink@")
            {
                Controller = this,
                Id=string.Format("lnkEditLink_{0}",rowIdxEventConfigurationList),
                ParentElement = actionsColColumn,
                HelpText = _lnkEditLinkText,
                Title = _lnkEditLinkText,
                Text = _lnkEditLinkText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            }
;
            // This is the same token serialization used by the spans, applied to the link text.
            if (_lnkEditLink.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var lnkEditLink_TextFormat = _lnkEditLink.Text as StringFormatValueWrapper;
                foreach(var sentenceToken in lnkEditLink_TextFormat.Values)
                {
                    sentenceValues.Add(new {
                        Text = string.Empty,
                        HelpText = sentenceToken.HasValue ? sentenceToken.Value : string.Empty                      
                    });            
                }
                _lnkEditLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking opens the Index action of the DateEventConfigurationEdit controller in a
            // modal dialog within this area. The dialog is closed through the modal rather than
            // the Escape key, and the call-back URL targets OnDateEventConfigurationAdded on this
            // screen for the current model key.
            _lnkEditLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                Arguments =  new MVCViewArgumentCollection(
                new MVCViewArgument[]{
                new MVCViewArgument()
                {
                    // The arguments pass the parent model key, the Id of this row's configuration
                    // and the event catalog of the subscription being edited, so the dialog opens
                    // on the right record.
                    Name = "parentModelKey",
                    Value = Model.ModelKey
                },new MVCViewArgument()
                {
                    Name = "id",
                    Value = item.Value.Id
                },new MVCViewArgument()
                {
                    Name = "eventCatalog",
                    Value = Model.CurrentEventSub.Value.EventCatalog
                }}),
                CallBackUrl = CreateUrl(Model.ModelKey.Value, AREA_NAME, "EventSubscriptionEdit", "OnDateEventConfigurationAdded")
          });
            // The target action's key is passed together with the link, so any service action
            // configuration for "DateEventConfigurationEdit.Index" is applied to this link before
            // it is returned.
            GetServiceActionConfiguration(new string[]{"DateEventConfigurationEdit.Index"}, _lnkEditLink);
            return _lnkEditLink;
        }
        /// <summary>
        /// Creates the validation cell of the first table row only while its field is null, and
        /// parents it to the first-row field. That row field must therefore already be set when
        /// this runs.
        /// </summary>
        public virtual void InitializeEventConfigurationTableRow1Cell3Element()
        {
            if (_tblEventConfigurationTableTrRow1TdCell3 == null)
            {
                _tblEventConfigurationTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id="tblEventConfigurationTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblEventConfigurationTableTrRow1
                }
;
            }
        }
        /// <summary>
        /// Builds the button row once and parents it to the table field.
        /// </summary>
        public virtual void InitializeEventConfigurationTableRowButtonsElement()
        {
            if (_tblEventConfigurationTableTrRowButtons == null)
            {
                _tblEventConfigurationTableTrRowButtons = new MVCViewTableRow()
                {
                    Controller = this,
                    Id="tblEventConfigurationTable_trRowButtons",
                    ParentElement = _tblEventConfigurationTable
                }
;
                // Each child initializer runs before its Add, because the child field is still
                // null until its initializer has filled it. Cell 2 is added first, so the Cells
                // collection holds cell 2 and then cell 1.
                _tblEventConfigurationTableTrRowButtons.Cells =  new MVCViewTableCellCollection();
                InitializeEventConfigurationTableRowButtonsCell2Element();
                _tblEventConfigurationTableTrRowButtons.Cells.Add(_tblEventConfigurationTableTrRowButtonsTdCell2);
                InitializeEventConfigurationTableRowButtonsCell1Element();
                _tblEventConfigurationTableTrRowButtons.Cells.Add(_tblEventConfigurationTableTrRowButtonsTdCell1);
            }
        }
        public virtual void InitializeEventConfigurationTableRowButtonsCell2Element()
        {
            // Cell 2 is an empty cell with no child elements.
            if (_tblEventConfigurationTableTrRowButtonsTdCell2 == null)
            {
                _tblEventConfigurationTableTrRowButtonsTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id="tblEventConfigurationTable_trRowButtons_tdCell2",
                    ParentElement = _tblEventConfigurationTableTrRowButtons
                }
;
            }
        }
        public virtual void InitializeEventConfigurationTableRowButtonsCell1Element()
        {
            // Cell 1 is parented to the button row, so that row field must be set before this
            // runs.
            if (_tblEventConfigurationTableTrRowButtonsTdCell1 == null)
            {
                _tblEventConfigurationTableTrRowButtonsTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id="tblEventConfigurationTable_trRowButtons_tdCell1",
                    ParentElement = _tblEventConfigurationTableTrRowButtons
                }
;
                // Cell 1 holds a single div that carries the action buttons.
                _tblEventConfigurationTableTrRowButtonsTdCell1.ChildElements =  new MVCViewElementCollection<MVCViewElement>();
                InitializeEventConfigurationTableRowButtonsCell1ButtonsElement();
                _tblEventConfigurationTableTrRowButtonsTdCell1.ChildElements.Add(_tblEventConfigurationTableTrRowButtonsTdCell1DivButtons);
            }
        }
        public virtual void InitializeEventConfigurationTableRowButtonsCell1ButtonsElement()
        {
            if (_tblEventConfigurationTableTrRowButtonsTdCell1DivButtons == null)
            {
                // The button div takes the "FenlalioButtonLine" CSS class and is parented to cell
                // 1.
                _tblEventConfigurationTableTrRowButtonsTdCell1DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id="tblEventConfigurationTable_trRowButtons_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _tblEventConfigurationTableTrRowButtonsTdCell1
                }
;
                // The remove-selected button is added before the add button, which fixes their
                // order in the child collection. Each field is filled by its initializer just
                // before it is added.
                _tblEventConfigurationTableTrRowButtonsTdCell1DivButtons.ChildElements =  new MVCViewElementCollection<MVCViewElement>();
                InitializeRemoveSelectedConfigurationsElement();
                _tblEventConfigurationTableTrRowButtonsTdCell1DivButtons.ChildElements.Add(_btnRemoveSelectedConfigurations);
                InitializeAddConfigurationsElement();
                _tblEventConfigurationTableTrRowButtonsTdCell1DivButtons.ChildElements.Add(_btnAddConfigurations);
            }
        }
    }
}
