/*
 * Runs an MVC screen for adding or editing a credits transactions rule. The GET actions Create and
 * Update build the model and render a form. InitModelInternal fills the model from a credits
 * service call. Save and SaveAndReturn read the posted form back, validate it and pass it to
 * overridable internal methods. Every public action runs the same sequence: a credit check, a
 * before-action meta action, the overridable Internal method, an after-action meta action and, on
 * success, a credit-view record. View elements live in fields, are built lazily by
 * InitializeElements and are stored in ViewData under their Id; some texts depend on the model's
 * current perspective.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using DM = Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Messages;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core;
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{ 
   /// <summary>
   /// <para type="description">
   /// Controller 'CreditsTransactionsRuleEditControllerGenerated' for:Add/Edit credits transactions rule
   /// </para>
   /// </summary>
   public abstract class CreditsTransactionsRuleEditControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditModel>
   {
       /// <summary>
       /// The related area name.
       /// </summary>
       private const System.String AREA_NAME = "Credits";
       /// <summary>
       /// The related controller name.
       /// </summary>
       private const System.String CONTROLLER_NAME = "CreditsTransactionsRuleEdit";
       /// <summary>
       /// The related view name.
       /// </summary>
       private const System.String VIEW_NAME = "CreditsTransactionsRuleEdit";
   
       /// <summary>
       /// Gets the related release name.
       /// </summary>
       public override System.String ReleaseName
       {
           get { return  "Community"; }
       }
       /// <summary>
       /// Gets the name of the related area.
       /// </summary>
       public override System.String AreaName
       {
           get { return  AREA_NAME; }
       }
       /// <summary>
       /// Gets the name of the related controller.
       /// </summary>
       public override System.String ControllerName
       {
           get { return  CONTROLLER_NAME; }
       }
       /// <summary>
       /// Gets the name of the related view.
       /// </summary>
       public override System.String ViewName
       {
           get { return  VIEW_NAME; }
       }
       /// <summary>
       /// Gets the related screen code.
       /// </summary>
       public override System.String ScreenCode
       {
           // This code is the prefix for the per-action credit keys built in the action methods.
           // For example, Save records
           // "Community.Credits.CreditsTransactionsRuleEdit.CreditsTransactionsRuleEdit.Save"
           // through CreditViewAction.
           get { return "Community.Credits.CreditsTransactionsRuleEdit"; }
       }
   	
   
   	/// <summary>
       /// The current perspective for the instance.
       /// </summary>
       private System.Nullable<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum> _currentPerspective;
   
   	/// <summary>
       /// The current initial action for the instance.
       /// </summary>
       private System.Nullable<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditInitActionEnum> _currentInitAction;
   	
       /// <summary>
       /// <para type="description">
       /// Main form.
       /// </para>
       /// </summary>
       protected MVCViewForm _frmMainForm;
   	
       /// <summary>
       /// <para type="description">
       /// Action title.
       /// </para>
       /// </summary>
       protected MVCViewSpan _spnActionTitle;
   	
       /// <summary>
       /// <para type="description">
       /// Event
       /// </para>
       /// </summary>
       protected MVCViewLookup _lkpEvent;
   	
       /// <summary>
       /// <para type="description">
       /// Event
       /// </para>
       /// </summary>
       protected MVCViewHidden _hdnEventHidden;
   	
       /// <summary>
       /// <para type="description">
       /// Event
       /// </para>
       /// </summary>
       protected MVCViewTextBox _txtEventText;
   	
       /// <summary>
       /// <para type="description">
       /// Event
       /// </para>
       /// </summary>
       protected MVCViewButton _btnEventButton;
   	
       /// <summary>
       /// <para type="description">
       /// Item name.
       /// </para>
       /// </summary>
       protected MVCViewSpan spnItemName;
   	
       /// <summary>
       /// <para type="description">
       /// Select for the credit type.
       /// </para>
       /// </summary>
       protected MVCViewSelect _selCreditType;
   	
       /// <summary>
       /// <para type="description">
       /// Numbe rof credits.
       /// </para>
       /// </summary>
       protected MvcViewNumericBox _nbxNumberCredits;
   	
       /// <summary>
       /// <para type="description">
       /// Transaction type.
       /// </para>
       /// </summary>
       protected MVCViewSelect _selTransactionType;
   	
       /// <summary>
       /// <para type="description">
       /// Not charged
       /// </para>
       /// </summary>
       protected MVCViewCheckBox _chkNotCharged;
   	
       /// <summary>
       /// <para type="description">
       /// Save button.
       /// </para>
       /// </summary>
       protected MVCViewButton _btnSave;
   	
       /// <summary>
       /// <para type="description">
       /// Save and back button.
       /// </para>
       /// </summary>
       protected MVCViewButton _btnUpdateAndReturn;
   	
       /// <summary>
       /// <para type="description">
       /// Cancel button.
       /// </para>
       /// </summary>
       protected MVCViewButton _btnCancel;
   	
       /// <summary>
       /// <para type="description">
       /// Top save button.
       /// </para>
       /// </summary>
       protected MVCViewButton _btnTopSaveButton;
   	
       /// <summary>
       /// <para type="description">
       /// Back link.
       /// </para>
       /// </summary>
       protected MVCViewLink _lnkBack;
   	
       /// <summary>
       /// <para type="description">
       /// Screen number.
       /// </para>
       /// </summary>
       protected MVCViewSpan _spnScreenNumber;
   	
       /// <summary>
       /// <para type="description">
       /// Help link.
       /// </para>
       /// </summary>
       protected MVCViewLink _lnkHelp;
   
       /// <summary>
       /// Holds the objectId argument of the last Update call. Update stores it before the model is
       /// built, so ProcessUpdateBoundArguments and later steps of the same request can read it.
       /// </summary>
       private System.Nullable<System.Int64> _updateobjectId;
       /// <summary>
       /// Holds the transactionType bound by RefreshNotChargedField. It is assigned first in that
       /// action, so overrides of ProcessRefreshNotChargedFieldBoundArguments and
       /// RefreshNotChargedFieldInternal see the value sent by the select's change trigger.
       /// </summary>
       private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditsTransactionsRuleTransactionTypeDataContract> _refreshNotChargedFieldTransactionType;
       /// <summary>
       /// Holds the inputText bound by GetBTM, which is the lookup text box content that the
       /// lookup's bind trigger sends URI-encoded.
       /// </summary>
       private System.String _getBTMInputText;
   
       public System.Nullable<System.Int64> UpdateobjectId
       {
           get { return _updateobjectId;}
           set
           {
               _updateobjectId = value;
           }
       }
       public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditsTransactionsRuleTransactionTypeDataContract> RefreshNotChargedFieldTransactionType
       {
           get { return _refreshNotChargedFieldTransactionType;}
           set
           {
               _refreshNotChargedFieldTransactionType = value;
           }
       }
       public System.String GetBTMInputText
       {
           get { return _getBTMInputText;}
           set
           {
               _getBTMInputText = value;
           }
       }
   	
       /// <summary>
       /// Provides the screen codes that are included (several elements per screen code).
       /// </summary>
       /// <returns>The screen codes.</returns>
       private System.Collections.Generic.List<System.String> availableScreenCodes;
       
       /// <summary>
       /// Creates the list on first use and returns that same instance on every later call. Entries
       /// a caller adds therefore stay for the life of this controller instance; the list starts
       /// empty.
       /// </summary>
       public override System.Collections.Generic.List<System.String> BreadCrumbAvailabledScreenCodes()
       {
           if (availableScreenCodes == null)
           {
               availableScreenCodes = new System.Collections.Generic.List<System.String>();
           }
           return availableScreenCodes;
       }
   
       /// <summary>
       /// Initializes the main form.
       /// </summary>
       public virtual void InitializeMainFormElement()
       {
           // Each Initialize method builds its element only while the field is null, so calling
           // InitializeElements several times in one request reuses the existing elements.
           // CleanElements resets the fields so they can be rebuilt.
           if (_frmMainForm == null)
           {
               _frmMainForm = new MVCViewForm
               {
                   Controller = this, 
                   Id = "frmMainForm", 
               };
               // The element is stored in ViewData under its Id, so the view can fetch it by that
               // key. The same pattern closes every Initialize method.
               ViewData[_frmMainForm.Id] = _frmMainForm;
           }
       }
       /// <summary>
       /// Initializes the action title.
       /// </summary>
       public virtual void InitializeActionTitleElement()
       {
           if (_spnActionTitle == null)
           {
               // The span's help text, tooltip and text all come from the perspective placeholder
               // methods with key "Title". In the Create perspective the text is "Create New
               // Credits Transactions Rule"; in the Default perspective no Title case exists and
               // the text stays null.
               _spnActionTitle = new MVCViewSpan
               {
                   Controller = this, 
                   Id = "spnActionTitle", 
                   HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                   Title = InitializePerspectivePlaceholderToolTip("Title"),
               };
   			// Beyond returning the text, InitializePerspectivePlaceholderValue also sets a
   			// sentence code on the element when the perspective and key match. That is why the
   			// element is passed in.
   			_spnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _spnActionTitle);
   			InitializePerspectivePlaceholderValue("Title", _spnActionTitle);
               ViewData[_spnActionTitle.Id] = _spnActionTitle;
           }
       }
       /// <summary>
       /// Initializes the Event.
       /// </summary>
       public virtual void InitializeEventElement()
       {
           if (_lkpEvent == null)
           {
               // The lookup shows the BTMs name node as its visible value and the rule's EventId
               // as its hidden value. The model must therefore already hold BTMs and
               // CreditsTransactionsRuleToEdit values when this runs, which
               // InitializeModelAttributes and FillModel provide.
               _lkpEvent = new MVCViewLookup
               {
                   Controller = this, 
                   Id = "lkpEvent", 
                   ValueNode = () => Model.BTMs.Value.Name, 
                   Value = Model.BTMs.Value.Name, 
                   HiddenValue = Model.CreditsTransactionsRuleToEdit.Value.EventId, 
                   RemoveInputText = true, 
               };
               // The hidden field, text box and open button are built through their own guarded
               // initializers and then wired into the lookup. A subclass that created one of them
               // earlier gets its instance reused here rather than replaced.
               InitializeEventHiddenElement();
               _lkpEvent.HiddenField = _hdnEventHidden;
               _lkpEvent.HiddenField.Controller = this;
               InitializeEventTextElement();
               _lkpEvent.TextField = _txtEventText;
               _lkpEvent.TextField.Controller = this;
               InitializeEventButtonElement();
               _lkpEvent.OpenViewButton = _btnEventButton;
               _lkpEvent.OpenViewButton.Controller = this;
               _lkpEvent.AutoComplete.Controller = this;
               // Whenever the lookup binds, it calls GetBTM on this controller with an Ajax GET
               // that blocks the form. The one argument, inputText, is read from the event text
               // box and URI-encoded.
               _lkpEvent.BindTrigger = new MVCViewElementCallActionTrigger 
               {
                   AreaName = AREA_NAME,
                   ControllerName = "CreditsTransactionsRuleEdit",
                   ActionName = "GetBTM",
                   UseAjax = true,
                   BlockForm = true,
                   Method = HttpVerbs.Get,
                   Arguments = new MVCViewArgumentCollection(
                       new MVCViewArgument
                       {
                           Name = "inputText",
                           Value = new MVCViewFormElementArgumentValue
                           {
                               Element = () => _txtEventText,
                               AddEncodeUri = true,
                           },
                       }
                   ),
               };
               _lkpEvent.DisplayButton = true;
               // Autocomplete rows are produced from Model.BTM, one row per item. The lambda
               // receives the row index and the item, and builds one column per row.
               _lkpEvent.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Community.Common.Models.BTMGetBillableBTMsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Common.Models.BTMGetBillableBTMsQueryResultSetModel>(
                   Model.BTM,
                   (rowIdxAutoComplete1, item) =>
                   {
                       var row = new MVCViewAutoCompleteRow(_lkpEvent.AutoComplete, rowIdxAutoComplete1);
                       var column = new MVCViewAutoCompleteColumn(row);
                       // The column carries two data keys: HiddenValue, set to the item's BTMId,
                       // and TextValue, set to its BTMName. These match the lookup's hidden-value
                       // and text-value pair.
                       column.DataKeyValues.Add("HiddenValue", item.Value.BTMId);
                       column.DataKeyValues.Add("TextValue", item.Value.BTMName);
                       row.Columns.Add(column);
   						// Each row gets its own name span. Its Id embeds the row index, so the
   						// spans stay distinct across rows.
   						var itemNameElement = InitializeItemNameElement(row, item, rowIdxAutoComplete1);
                       column.Elements.Add(itemNameElement);
                       return row;
                   });
               // The BTMs name node is given an identifier named "lkpEvent" with the label
               // "Event". The same label object feeds the lookup's associated label, so both show
               // the same text. This assignment runs after InitializeEventTextElement and replaces
               // the "txtEventText" identifier that method may have set on the same node.
               var nodeIdEventName = new MVCViewElementNodeIdentifier(Model.BTMs.Value.Name);
               nodeIdEventName.Name = "lkpEvent";
               Model.BTMs.Value.Name.NodeId = nodeIdEventName;
               nodeIdEventName.Label = new StringValueWrapper("Event");
               _lkpEvent.AssociatedLabel = new MVCViewLabel
               {
                   Id = "EventLabel", 
                   Controller = this, 
                   Text = nodeIdEventName.Label
               };
               ViewData[_lkpEvent.Id] = _lkpEvent;
           }
       }
       /// <summary>
       /// Initializes the Event hidden element.
       /// </summary>
       public virtual void InitializeEventHiddenElement()
       {
           if (_hdnEventHidden == null)
           {
               _hdnEventHidden = new MVCViewHidden
               {
                   Controller = this, 
                   Id = "hdnEventHidden", 
                   Name = "hdnEventHidden", 
                   ValueNode = () => Model.CreditsTransactionsRuleToEdit.Value.EventId,
                   Value = Model.CreditsTransactionsRuleToEdit.Value.EventId, 
               };
               // The identifier is attached only when the edited rule exists and its EventId node
               // is present and enabled. Otherwise the hidden field is still created and
               // registered, but the node gets no identifier.
               if (Model.CreditsTransactionsRuleToEdit.HasValue && Model.CreditsTransactionsRuleToEdit.Value.EventId !=null && Model.CreditsTransactionsRuleToEdit.Value.EventId.IsEnabled)
               {
                  var nodeIdEventId = new MVCViewElementNodeIdentifier(Model.CreditsTransactionsRuleToEdit.Value.EventId);
                  nodeIdEventId.Name = _hdnEventHidden.Name;
                  Model.CreditsTransactionsRuleToEdit.Value.EventId.NodeId = nodeIdEventId;
               }
               ViewData[_hdnEventHidden.Id] = _hdnEventHidden;
           }
       }
       /// <summary>
       /// Initializes the Event text element.
       /// </summary>
       public virtual void InitializeEventTextElement()
       {
           if (_txtEventText == null)
           {
               StringValueWrapper txtEventTextHelpText = new StringValueWrapper("");
               StringValueWrapper txtEventTextTitle = new StringValueWrapper("");
               // The text box shows the BTMs name and allows at most 200 characters. Its help text
               // and tooltip are empty wrappers.
               _txtEventText = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleEdit.txtEventText")
               {
                   Controller = this, 
                   Id = "txtEventText", 
                   Name = "txtEventText", 
                   ValueNode = () => Model.BTMs.Value.Name,
                   HelpText = txtEventTextHelpText, 
                   Title = txtEventTextTitle, 
                   Value = Model.BTMs.Value.Name, 
                   MaxLength = 200, 
               };
               // Same guard as for the hidden field: the name node is tagged with the text box's
               // name only when BTMs has a value and the node exists and is enabled.
               if (Model.BTMs.HasValue && Model.BTMs.Value.Name !=null && Model.BTMs.Value.Name.IsEnabled)
               {
                  var nodeIdName = new MVCViewElementNodeIdentifier(Model.BTMs.Value.Name);
                  nodeIdName.Name = _txtEventText.Name;
                  Model.BTMs.Value.Name.NodeId = nodeIdName;
               }
               ViewData[_txtEventText.Id] = _txtEventText;
           }
       }
       /// <summary>
       /// Initializes the Event button element.
       /// </summary>
       public virtual void InitializeEventButtonElement()
       {
           if (_btnEventButton == null)
           {
               _btnEventButton = new MVCViewButton
               {
                   Controller = this, 
                   Id = "btnEventButton", 
               };
               // This branch runs only when the button text is a StringFormatValueWrapper. Each
               // format value is then serialized into the data-sentencevalues attribute as a pair
               // with an empty key. A value that has none becomes an empty string, so two values
               // where the second is empty give two entries, the second with value "".
               if (_btnEventButton.Text is StringFormatValueWrapper)
               {
                   var sentenceValues = new System.Collections.Generic.List<object>();
                   var sentence = _btnEventButton.Text as StringFormatValueWrapper;
                   foreach (var item in sentence.Values)
                   {
                       sentenceValues.Add(new {key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                   }
   				_btnEventButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
               }
               // Clicking the button opens the Select action of EventSelectionSupport in the same
               // area inside a modal with id "EventModal". The dialog shows a title and has
               // scrolling only in its frame; Escape is turned off as a way to close it.
               _btnEventButton.OnClick.Add(
                   new MVCViewElementOpenNewModalSupportViewTrigger
                   {
                       AreaName = AREA_NAME,
                       ControllerName = "EventSelectionSupport",
                       ActionName = "Select",
                       ModalDialogId = "EventModal",
                       ScrollBar = false,
                       EscClose = false,
                       ModalClose = true,
                       ShowTitle = true,
                       IframeScrollBar = true,
                   });
               ViewData[_btnEventButton.Id] = _btnEventButton;
           }
       }
       /// <summary>
       /// Builds the name span for one autocomplete row. When item holds no value or its BTMName is
       /// empty, the span text is null; the span is still returned and added to the column.
       /// </summary>
       public virtual MVCViewSpan InitializeItemNameElement(MVCViewElement parent, AlneDex.Mvc.Community.Common.Models.BTMGetBillableBTMsQueryResultSetModelValueNode item, Int32 rowIdxAutoComplete1)
       {
           MVCViewSpan itemNameElement = new MVCViewSpan
           {
               Controller = this, 
               Id = string.Format("lkpEvent_acplAutoComplete1_spnItemName_{0}", rowIdxAutoComplete1), 
               ValueNode = () => item.Value.BTMName, 
               ParentElement = parent, 
               Text = (item.HasValue && item.Value.BTMName.HasValue ? item.Value.BTMName : null), 
           };
           // The same sentence-values serialization as on the buttons, here for the span text. It
           // applies only when the BTMName wrapper is a StringFormatValueWrapper.
           if (itemNameElement.Text is StringFormatValueWrapper)
           {
               var sentenceValues = new System.Collections.Generic.List<object>();
               var sentence = itemNameElement.Text as StringFormatValueWrapper;
               foreach (var item2 in sentence.Values)
               {
                   sentenceValues.Add(new {key = String.Empty, value = item2.HasValue ? item2.Value : String.Empty});
               }
               itemNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
           }
           // The per-row identifier reuses the span Id format, so a row at index 3 tags its
           // BTMName node as "lkpEvent_acplAutoComplete1_spnItemName_3".
           if (item.HasValue && item.Value.BTMName !=null && item.Value.BTMName.IsEnabled)
           {
              var nodeIdBTMName = new MVCViewElementNodeIdentifier(item.Value.BTMName);
              nodeIdBTMName.Name = string.Format("lkpEvent_acplAutoComplete1_spnItemName_{0}", rowIdxAutoComplete1);
              item.Value.BTMName.NodeId = nodeIdBTMName;
           }
           return itemNameElement;
       }
   
       /// <summary>
       /// Initializes the Credit type.
       /// </summary>
       public virtual void InitializeCreditTypeElement()
       {
           if (_selCreditType == null)
           {
               StringValueWrapper selCreditTypeHelpText = new StringValueWrapper("");
               StringValueWrapper selCreditTypeTitle = new StringValueWrapper("");
               // The select binds to the edited rule's CreditType node. Its options come from
               // Model.CreditPackTypes, which FillModel fills only when the service returns a
               // non-empty list.
               _selCreditType = new MVCViewSelect("Community.Credits.CreditsTransactionsRuleEdit.selCreditType")
               {
                   Controller = this, 
                   Id = "selCreditType", 
                   Name = "selCreditType", 
                   ValueNode = () => Model.CreditsTransactionsRuleToEdit.Value.CreditType,
                   HelpText = selCreditTypeHelpText, 
                   Title = selCreditTypeTitle,
                   LoadMSDropdownScript = false,
                   DropDownOrientation = MVCViewEnumDropDownOrientation.Automatic,
               };
               // Each option shows the enum member name and posts the member's integer value as a
               // string; a member whose underlying value is 2 posts "2". An option is selected
               // only when the rule's CreditType has a value equal to that member. The option's
               // sentence code is "CommonLibrary.Common.CreditPackType." followed by the member
               // name.
               _selCreditType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CreditPackTypeValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract>>(Model.CreditPackTypes, itemCreditType => new MVCViewOption("CommonLibrary.Common.CreditPackType." + itemCreditType.Value.ToString())
               {
                   Text = new StringValueWrapper(itemCreditType.Value.ToString()),
                   Value = new StringValueWrapper(((Int32)itemCreditType.Value).ToString()),
                   Selected = Model.CreditsTransactionsRuleToEdit.Value.CreditType.HasValue && Model.CreditsTransactionsRuleToEdit.Value.CreditType.Value.Equals(itemCreditType.Value),
               });
               // The screen code of the credit pack type enumeration is added to
               // IncludedScreenCodes unless it is already there. Repeated initialization therefore
               // adds no duplicate.
               this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditPackType");
               // Unlike the lookup's hidden and text fields, the CreditType node gets its
               // identifier without a HasValue check. This line reads
               // Model.CreditsTransactionsRuleToEdit.Value directly.
               var nodeIdCreditType = new MVCViewElementNodeIdentifier(Model.CreditsTransactionsRuleToEdit.Value.CreditType);
               nodeIdCreditType.Name = _selCreditType.Name;
               Model.CreditsTransactionsRuleToEdit.Value.CreditType.NodeId = nodeIdCreditType;
               nodeIdCreditType.Label = new StringValueWrapper("Credits Type");
               _selCreditType.AssociatedLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleEdit.selCreditType")
               {
                   Id = "CreditTypeLabel", 
                   Controller = this, 
                   Text = nodeIdCreditType.Label
               };
               ViewData[_selCreditType.Id] = _selCreditType;
           }
       }
       /// <summary>
       /// Initializes the Number of Credits.
       /// </summary>
       public virtual void InitializeNumberCreditsElement()
       {
           if (_nbxNumberCredits == null)
           {
               StringValueWrapper nbxNumberCreditsHelpText = new StringValueWrapper("");
               StringValueWrapper nbxNumberCreditsTitle = new StringValueWrapper("");
               // The numeric box binds to the rule's Credits node; its help text and tooltip are
               // empty wrappers.
               _nbxNumberCredits = new MvcViewNumericBox("Community.Credits.CreditsTransactionsRuleEdit.nbxNumberCredits")
               {
                   Controller = this, 
                   Id = "nbxNumberCredits", 
                   Name = "nbxNumberCredits", 
                   ValueNode = () => Model.CreditsTransactionsRuleToEdit.Value.Credits,
                   HelpText = nbxNumberCreditsHelpText, 
                   Title = nbxNumberCreditsTitle, 
               };
   			// No number mask is applied, and the box starts with the model's current Credits
   			// value.
   			_nbxNumberCredits.MaskType = NumberDataMask.None;
   			_nbxNumberCredits.Value = Model.CreditsTransactionsRuleToEdit.Value.Credits;
   			// Minimum and maximum limits are copied from the Credits node only when the node and
   			// the respective limit both exist and hold a value. With no limits on the node, the
   			// box gets none.
   			if (Model.CreditsTransactionsRuleToEdit.Value.Credits != null && Model.CreditsTransactionsRuleToEdit.Value.Credits.MinValue != null && Model.CreditsTransactionsRuleToEdit.Value.Credits.MinValue.HasValue) {
   				_nbxNumberCredits.MinValue = Model.CreditsTransactionsRuleToEdit.Value.Credits.MinValue;
   			}if (Model.CreditsTransactionsRuleToEdit.Value.Credits != null && Model.CreditsTransactionsRuleToEdit.Value.Credits.MaxValue != null && Model.CreditsTransactionsRuleToEdit.Value.Credits.MaxValue.HasValue) {
   				_nbxNumberCredits.MaxValue = Model.CreditsTransactionsRuleToEdit.Value.Credits.MaxValue;
   			}
               // The identifier takes the box's name "nbxNumberCredits". Its Label, whatever it
               // holds after construction, becomes the text of the associated label.
               var nodeIdNumberOfCredits = new MVCViewElementNodeIdentifier(Model.CreditsTransactionsRuleToEdit.Value.Credits);
               nodeIdNumberOfCredits.Name = _nbxNumberCredits.Name;
               Model.CreditsTransactionsRuleToEdit.Value.Credits.NodeId = nodeIdNumberOfCredits;
               _nbxNumberCredits.AssociatedLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleEdit.nbxNumberCredits")
               {
                   Id = "NumberCreditsLabel", 
                   Controller = this, 
                   Text = nodeIdNumberOfCredits.Label
               };
               ViewData[_nbxNumberCredits.Id] = _nbxNumberCredits;
           }
       }
       /// <summary>
       /// Initializes the Transaction type.
       /// </summary>
       public virtual void InitializeTransactionTypeElement()
       {
           if (_selTransactionType == null)
           {
               StringValueWrapper selTransactionTypeHelpText = new StringValueWrapper("");
               StringValueWrapper selTransactionTypeTitle = new StringValueWrapper("");
               // The transaction type select binds to the rule's TransactionType node. Its options
               // come from Model.CreditsTransactionsRuleTransactionTypes, using the same
               // name-as-text, integer-as-value scheme as the credit type select.
               _selTransactionType = new MVCViewSelect("Community.Credits.CreditsTransactionsRuleEdit.selTransactionType")
               {
                   Controller = this, 
                   Id = "selTransactionType", 
                   Name = "selTransactionType", 
                   ValueNode = () => Model.CreditsTransactionsRuleToEdit.Value.TransactionType,
                   HelpText = selTransactionTypeHelpText, 
                   Title = selTransactionTypeTitle,
                   LoadMSDropdownScript = false,
                   DropDownOrientation = MVCViewEnumDropDownOrientation.Automatic,
               };
               // An option is marked selected when the rule's TransactionType has a value equal to
               // the option's member. With no stored value, no option is marked.
               _selTransactionType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CreditsTransactionsRuleTransactionTypeValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditsTransactionsRuleTransactionTypeDataContract>>(Model.CreditsTransactionsRuleTransactionTypes, itemTransactionType => new MVCViewOption("CommonLibrary.Common.CreditsTransactionsRuleTransactionType." + itemTransactionType.Value.ToString())
               {
                   Text = new StringValueWrapper(itemTransactionType.Value.ToString()),
                   Value = new StringValueWrapper(((Int32)itemTransactionType.Value).ToString()),
                   Selected = Model.CreditsTransactionsRuleToEdit.Value.TransactionType.HasValue && Model.CreditsTransactionsRuleToEdit.Value.TransactionType.Value.Equals(itemTransactionType.Value),
               });
               this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditsTransactionsRuleTransactionType");
               // Changing the selection sends an Ajax GET to RefreshNotChargedField with
               // transactionType set to the selected option's value, which is the member's integer
               // as text. The form is blocked until the call returns.
               _selTransactionType.OnChange.Add(
                   new MVCViewElementCallActionTrigger 
                   {
                       AreaName = AREA_NAME,
                       ControllerName = "CreditsTransactionsRuleEdit",
                       ActionName = "RefreshNotChargedField",
                       UseAjax = true,
                       BlockForm = true,
                       Method = HttpVerbs.Get,
                       Arguments = new MVCViewArgumentCollection(
                           new MVCViewArgument
                           {
                               Name = "transactionType",
                               Value = new MVCViewFormElementArgumentValue
                               {
                                   Element = () => _selTransactionType,
                                   AddEncodeUri = true,
                               },
                           }
                       ),
                   });
               var nodeIdTransactionType = new MVCViewElementNodeIdentifier(Model.CreditsTransactionsRuleToEdit.Value.TransactionType);
               nodeIdTransactionType.Name = _selTransactionType.Name;
               Model.CreditsTransactionsRuleToEdit.Value.TransactionType.NodeId = nodeIdTransactionType;
               nodeIdTransactionType.Label = new StringValueWrapper("Transaction type");
               _selTransactionType.AssociatedLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleEdit.selTransactionType")
               {
                   Id = "TransactionTypeLabel", 
                   Controller = this, 
                   Text = nodeIdTransactionType.Label
               };
               ViewData[_selTransactionType.Id] = _selTransactionType;
               // The select is registered with GetServiceActionConfiguration under the action key
               // "CreditsTransactionsRuleEdit.RefreshNotChargedField", the same action its change
               // trigger calls.
               GetServiceActionConfiguration(new string[]{"CreditsTransactionsRuleEdit.RefreshNotChargedField"}, _selTransactionType);
           }
       }
       /// <summary>
       /// Initializes the Not Charged.
       /// </summary>
       public virtual void InitializeNotChargedElement()
       {
           if (_chkNotCharged == null)
           {
               StringValueWrapper chkNotChargedHelpText = new StringValueWrapper("");
               StringValueWrapper chkNotChargedTitle = new StringValueWrapper("");
               // The check box binds to the rule's NoCharge node. RefreshNotChargedField is the
               // action tied to this field through the transaction type select.
               _chkNotCharged = new MVCViewCheckBox("Community.Credits.CreditsTransactionsRuleEdit.chkNotCharged")
               {
                   Controller = this, 
                   Id = "chkNotCharged", 
                   Name = "chkNotCharged", 
                   ValueNode = () => Model.CreditsTransactionsRuleToEdit.Value.NoCharge,
                   HelpText = chkNotChargedHelpText, 
                   Title = chkNotChargedTitle, 
               };
               // The NoCharge node is tagged with the check box's name. The identifier's Label
               // becomes the associated label text.
               var nodeIdNotCharged = new MVCViewElementNodeIdentifier(Model.CreditsTransactionsRuleToEdit.Value.NoCharge);
               nodeIdNotCharged.Name = _chkNotCharged.Name;
               Model.CreditsTransactionsRuleToEdit.Value.NoCharge.NodeId = nodeIdNotCharged;
               _chkNotCharged.AssociatedLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleEdit.chkNotCharged")
               {
                   Id = "NotChargedLabel", 
                   Controller = this, 
                   Text = nodeIdNotCharged.Label
               };
               ViewData[_chkNotCharged.Id] = _chkNotCharged;
           }
       }
       /// <summary>
       /// Initializes the Save button.
       /// </summary>
       public virtual void InitializeSaveElement()
       {
           if (_btnSave == null)
           {
               // The Save button takes its help text, tooltip and text from the perspective
               // placeholders with key "SaveButton". It reads "Create" in the Create perspective
               // and "Update" in the Update perspective; no text is set in the Default
               // perspective.
               _btnSave = new MVCViewButton
               {
                   Controller = this, 
                   Id = "btnSave", 
                   HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                   Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
               };
   			_btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
   			InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
               // A click posts the form with Ajax to this controller's Save action, blocking the
               // form. BypassFormSubmit is false, so the form fields are sent.
               _btnSave.OnClick.Add(
                   new MVCViewElementPostBackTrigger()
                   {
                       AreaName = this.AreaName,
                       ControllerName = this.ControllerName,
                       BypassFormSubmit = false,
                       ActionName = "Save",
                       UseAjax = true, 
                       BlockForm = true,
                   });
               ViewData[_btnSave.Id] = _btnSave;
               GetServiceActionConfiguration(new string[]{"CreditsTransactionsRuleEdit.Save"}, _btnSave);
           }
       }
       /// <summary>
       /// Initializes the Save and back button.
       /// </summary>
       public virtual void InitializeUpdateAndReturnElement()
       {
           if (_btnUpdateAndReturn == null)
           {
               // The button's fixed help text, tooltip and text are all "Update & back". The
               // constructor's string is the element's translation code.
               StringValueWrapper btnUpdateAndReturnHelpText = new StringValueWrapper("Update & back");
               StringValueWrapper btnUpdateAndReturnTitle = new StringValueWrapper("Update & back");
               StringValueWrapper btnUpdateAndReturnValue = new StringValueWrapper("Update & back");
               _btnUpdateAndReturn = new MVCViewButton("Community.Credits.CreditsTransactionsRuleEdit.btnUpdateAndReturn")
               {
                   Controller = this, 
                   Id = "btnUpdateAndReturn", 
                   HelpText = btnUpdateAndReturnHelpText, 
                   Title = btnUpdateAndReturnTitle, 
                   Text = btnUpdateAndReturnValue, 
               };
               if (_btnUpdateAndReturn.Text is StringFormatValueWrapper)
               {
                   var sentenceValues = new System.Collections.Generic.List<object>();
                   var sentence = _btnUpdateAndReturn.Text as StringFormatValueWrapper;
                   foreach (var item in sentence.Values)
                   {
                       sentenceValues.Add(new {key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                   }
   				_btnUpdateAndReturn.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
               }
               // A click posts the form with Ajax to SaveAndReturn. It also goes through
               // GetServiceActionConfiguration under the key
               // "CreditsTransactionsRuleEdit.SaveAndReturn".
               _btnUpdateAndReturn.OnClick.Add(
                   new MVCViewElementPostBackTrigger()
                   {
                       AreaName = this.AreaName,
                       ControllerName = this.ControllerName,
                       BypassFormSubmit = false,
                       ActionName = "SaveAndReturn",
                       UseAjax = true, 
                       BlockForm = true,
                   });
               ViewData[_btnUpdateAndReturn.Id] = _btnUpdateAndReturn;
               GetServiceActionConfiguration(new string[]{"CreditsTransactionsRuleEdit.SaveAndReturn"}, _btnUpdateAndReturn);
           }
       }
       /// <summary>
       /// Initializes the Cancel button.
       /// </summary>
       public virtual void InitializeCancelElement()
       {
           if (_btnCancel == null)
           {
               StringValueWrapper btnCancelHelpText = new StringValueWrapper("Cancel");
               StringValueWrapper btnCancelTitle = new StringValueWrapper("Cancel");
               StringValueWrapper btnCancelValue = new StringValueWrapper("Cancel");
               // The Cancel button posts nothing. It only runs client script, so it is not
               // registered with GetServiceActionConfiguration.
               _btnCancel = new MVCViewButton("Community.Credits.CreditsTransactionsRuleEdit.btnCancel")
               {
                   Controller = this, 
                   Id = "btnCancel", 
                   CssClass = "FenlalioButton", 
                   HelpText = btnCancelHelpText, 
                   Title = btnCancelTitle, 
                   Text = btnCancelValue, 
               };
               if (_btnCancel.Text is StringFormatValueWrapper)
               {
                   var sentenceValues = new System.Collections.Generic.List<object>();
                   var sentence = _btnCancel.Text as StringFormatValueWrapper;
                   foreach (var item in sentence.Values)
                   {
                       sentenceValues.Add(new {key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                   }
   				_btnCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
               }
               // A click calls the client function historyGoBack after a confirmation. The
               // confirmation text is translated under
               // "Community.Credits.CreditsTransactionsRuleEdit.confMsg_Cancel" in the application
               // interface scope and falls back to the default sentence shown.
               _btnCancel.OnClick.Add(
                   new MVCViewElementJavascriptMethodCallTrigger
                   {
                       MethodName = "historyGoBack",
                       ConfirmationMessage = new TranslatorValueWrapper()
                       {
                           ScreenCode = "Community.Credits.CreditsTransactionsRuleEdit" + ".confMsg_Cancel",
                           ScopeCode = SentenceTypeDataContract.AppInterface,
                           DefaultValue = new StringValueWrapper("Do you really with to cancel this operation?"),
                       },
                   });
               ViewData[_btnCancel.Id] = _btnCancel;
           }
       }
       /// <summary>
       /// Initializes the Top save button.
       /// </summary>
       public virtual void InitializeTopSaveButtonElement()
       {
           if (_btnTopSaveButton == null)
           {
               // The top save button repeats the Save button's behaviour with its own placeholder
               // key "TopSaveButton". It reads "Create" or "Update" depending on the perspective
               // and posts to the same Save action.
               _btnTopSaveButton = new MVCViewButton
               {
                   Controller = this, 
                   Id = "btnTopSaveButton", 
                   CssClass = "btn btn-sm btn-main", 
                   HelpText = InitializePerspectivePlaceholderHelpText("TopSaveButton"),
                   Title = InitializePerspectivePlaceholderToolTip("TopSaveButton"),
               };
   			_btnTopSaveButton.Text = InitializePerspectivePlaceholderValue("TopSaveButton", _btnTopSaveButton);
   			InitializePerspectivePlaceholderValue("TopSaveButton", _btnTopSaveButton);
               // Both save buttons post to Save, so validation and credit checks are identical
               // whichever one is clicked.
               _btnTopSaveButton.OnClick.Add(
                   new MVCViewElementPostBackTrigger()
                   {
                       AreaName = this.AreaName,
                       ControllerName = this.ControllerName,
                       BypassFormSubmit = false,
                       ActionName = "Save",
                       UseAjax = true, 
                       BlockForm = true,
                   });
               ViewData[_btnTopSaveButton.Id] = _btnTopSaveButton;
               GetServiceActionConfiguration(new string[]{"CreditsTransactionsRuleEdit.Save"}, _btnTopSaveButton);
           }
       }
       /// <summary>
       /// Initializes the Back link.
       /// </summary>
       public virtual void InitializeBackElement()
       {
           if (_lnkBack == null)
           {
               // The link's help text, tooltip and text are fixed English strings; OpenInNewWindow
               // always evaluates to false.
               StringValueWrapper lnkBackHelpText = new StringValueWrapper("Back to Credits Transactions Rule Management");
               StringValueWrapper lnkBackTitle = new StringValueWrapper("Back to Credits Transactions Rule Management");
               StringValueWrapper lnkBackValue = new StringValueWrapper("Back to Credits Transactions Rule Management");
               _lnkBack = new MVCViewLink("Community.Credits.CreditsTransactionsRuleEdit.lnkBack")
               {
                   Controller = this, 
                   Id = "lnkBack", 
                   CssClass = "FenlalioButton", 
                   HelpText = lnkBackHelpText, 
                   Title = lnkBackTitle, 
                   Text = lnkBackValue, 
                   OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
               };
               if (_lnkBack.Text is StringFormatValueWrapper)
               {
                   var sentenceValues = new System.Collections.Generic.List<object>();
                   var sentence = _lnkBack.Text as StringFormatValueWrapper;
                   foreach (var item in sentence.Values)
                   {
                       sentenceValues.Add(new {key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                   }
   				_lnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
               }
               // A click redirects to the Index action of CreditsTransactionsRuleManagement in the
               // Credits area. The link is registered under
               // "CreditsTransactionsRuleManagement.Index".
               _lnkBack.OnClick.Add(
                   new MVCViewElementRedirectToActionTrigger
                   {
                       Controller = this,
                       AreaName = AREA_NAME,
                       ControllerName = "CreditsTransactionsRuleManagement",
                       ActionName = "Index",
                   });
               ViewData[_lnkBack.Id] = _lnkBack;
               GetServiceActionConfiguration(new string[]{"CreditsTransactionsRuleManagement.Index"}, _lnkBack);
           }
       }
       /// <summary>
       /// Initializes the Screen number.
       /// </summary>
       public virtual void InitializeScreenNumberElement()
       {
           if (_spnScreenNumber == null)
           {
               // The screen number span gets a value only in the Default perspective, where the
               // placeholder text is "TBD". In the Create and Update perspectives its text, help
               // text and tooltip stay null.
               _spnScreenNumber = new MVCViewSpan
               {
                   Controller = this, 
                   Id = "spnScreenNumber", 
                   HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
                   Title = InitializePerspectivePlaceholderToolTip("ScreenNumber"),
               };
   			_spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
   			InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
               ViewData[_spnScreenNumber.Id] = _spnScreenNumber;
           }
       }
       /// <summary>
       /// Initializes the Help link.
       /// </summary>
       public virtual void InitializeHelpElement()
       {
           if (_lnkHelp == null)
           {
               StringValueWrapper lnkHelpHelpText = new StringValueWrapper("Help");
               StringValueWrapper lnkHelpTitle = new StringValueWrapper("Help");
               StringValueWrapper lnkHelpValue = new StringValueWrapper("Help");
               // The Help link opens in the same window and, when clicked, redirects to Index of
               // the Help controller in the Common area.
               _lnkHelp = new MVCViewLink("Community.Credits.CreditsTransactionsRuleEdit.lnkHelp")
               {
                   Controller = this, 
                   Id = "lnkHelp", 
                   HelpText = lnkHelpHelpText, 
                   Title = lnkHelpTitle, 
                   Text = lnkHelpValue, 
                   OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
               };
               if (_lnkHelp.Text is StringFormatValueWrapper)
               {
                   var sentenceValues = new System.Collections.Generic.List<object>();
                   var sentence = _lnkHelp.Text as StringFormatValueWrapper;
                   foreach (var item in sentence.Values)
                   {
                       sentenceValues.Add(new {key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                   }
   				_lnkHelp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
               }
               _lnkHelp.OnClick.Add(
                   new MVCViewElementRedirectToActionTrigger
                   {
                       Controller = this,
                       AreaName = "Common",
                       ControllerName = "Help",
                       ActionName = "Index",
                   });
               ViewData[_lnkHelp.Id] = _lnkHelp;
               GetServiceActionConfiguration(new string[]{"Help.Index"}, _lnkHelp);
           }
       }
   
   
       public override void InitializeElements()
       {
           // The base elements are built first, then this screen's elements in a fixed order, and
           // OnAfterInitializeElements runs last. An override of that hook therefore sees every
           // field filled.
           base.InitializeElements();
           InitializeMainFormElement();
           InitializeScreenNumberElement();
           InitializeHelpElement();
           InitializeActionTitleElement();
           // The event lookup also builds its hidden field, text box and open button. The name
           // span for autocomplete rows is built per row and is not created here.
           InitializeEventElement();
           InitializeCreditTypeElement();
           InitializeNumberCreditsElement();
           InitializeTransactionTypeElement();
           InitializeNotChargedElement();
           InitializeSaveElement();
           InitializeUpdateAndReturnElement();
           InitializeCancelElement();
           InitializeTopSaveButtonElement();
           InitializeBackElement();
   		// The cancel button is built in this sequence but never receives a
   		// GetServiceActionConfiguration call, unlike the other action-bound elements.
   		OnAfterInitializeElements();
       }
   	
       #region PerspectiveHelpTexts
   	
       /// <summary>
       /// Initializes the Perspective Placeholder value for an element.
       /// </summary>
       /// <param name="key">Placeholder key.</param>
       /// <param name="element">The element, of type MVCViewElement.</param>
       /// <returns>The value read form context.</returns>
       protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
       {
           // The result stays null for any key the current perspective does not list. Callers then
           // set a null text, as with Title in the Default perspective.
           Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
           // Cases are chosen by Model.CurrentPerspective, so the model must exist before any
           // perspective-dependent element is built. An unmatched perspective falls to the default
           // case and returns null.
           switch (Model.CurrentPerspective)
           {
               case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.Default:
                   // In the Default perspective only the ScreenNumber key is handled. It yields
                   // "TBD" and, for a non-null element, the sentence code
                   // "Community.Credits.CreditsTransactionsRuleEdit.Default_ScreenNumber".
                   if (key == "ScreenNumber")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("TBD");
                       if (element != null)
                       {
                           element.SetSentenceCode(@"Community.Credits.CreditsTransactionsRuleEdit.Default_ScreenNumber");
                       }
   				}
                   break;
               case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleCreate:
                   // The Create perspective handles Title, SaveButton and TopSaveButton. Each sets
                   // a default text and a sentence code ending in "CreditsTransactionsRuleCreate_"
                   // plus the key, so the save buttons read "Create".
                   if (key == "Title")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create New Credits Transactions Rule");
                       if (element != null)
                       {
                           element.SetSentenceCode(@"Community.Credits.CreditsTransactionsRuleEdit.CreditsTransactionsRuleCreate_Title");
                       }
                   }
                   else if (key == "SaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                       if (element != null)
                       {
                           element.SetSentenceCode(@"Community.Credits.CreditsTransactionsRuleEdit.CreditsTransactionsRuleCreate_SaveButton");
                       }
                   }
                   else if (key == "TopSaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                       if (element != null)
                       {
                           element.SetSentenceCode(@"Community.Credits.CreditsTransactionsRuleEdit.CreditsTransactionsRuleCreate_TopSaveButton");
                       }
                   }
                   break;
               case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleUpdate:
                   if (key == "Title")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Credits Transactions Rule");
                       if (element != null)
                       {
                           element.SetSentenceCode(@"Community.Credits.CreditsTransactionsRuleEdit.CreditsTransactionsRuleUpdate_Title");
                       }
                   }
                   else if (key == "SaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                       if (element != null)
                       {
                           element.SetSentenceCode(@"Community.Credits.CreditsTransactionsRuleEdit.CreditsTransactionsRuleUpdate_SaveButton");
                       }
                   }
                   else if (key == "TopSaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                       if (element != null)
                       {
                           element.SetSentenceCode(@"Community.Credits.CreditsTransactionsRuleEdit.CreditsTransactionsRuleUpdate_TopSaveButton");
                       }
                   }
                   break;
               default:
                   break;
           }
           return value;
       }
   	
       /// <summary>
       /// Initializes the Perspective Placeholder help text for an element key.
       /// </summary>
       /// <param name="key">Placeholder key.</param>
       /// <returns>The help text read from context.</returns>
       protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
       {
           // The help text lookup mirrors the value lookup's cases. Every matched key yields an
           // empty wrapper, and any other key or perspective yields null.
           Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
           switch (Model.CurrentPerspective)
           {
               case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.Default:
                   if (key == "ScreenNumber")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
   				}
                   break;
               case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleCreate:
                   if (key == "Title")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   else if (key == "SaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   else if (key == "TopSaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   break;
               case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleUpdate:
                   if (key == "Title")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   else if (key == "SaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   else if (key == "TopSaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   break;
               default:
                   break;
           }
           return value;
       }
   	
       /// <summary>
       /// Initializes the Perspective Placeholder tool tip for an element key.
       /// </summary>
       /// <param name="key">Placeholder key.</param>
       /// <returns>The tool tip read from context.</returns>
       protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
       {
           // The tooltip lookup follows the same key and perspective table as the help text. It
           // returns an empty wrapper for matched keys and null otherwise.
           Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
           switch (Model.CurrentPerspective)
           {
               case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.Default:
                   if (key == "ScreenNumber")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
   				}
                   break;
               case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleCreate:
                   if (key == "Title")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   else if (key == "SaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   else if (key == "TopSaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   break;
               case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleUpdate:
                   if (key == "Title")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   else if (key == "SaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   else if (key == "TopSaveButton")
                   {
                       value =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                   }
                   break;
               default:
                   break;
           }
           return value;
       }
   	
       #endregion
   	
       #region Clean elements
   
       /// <summary>
       /// Clears the elements.
       /// </summary>
       protected virtual void CleanElements()
       {
           // Nulling every element field lets the next InitializeElements call rebuild them all,
           // since each initializer only builds while its field is null.
           _frmMainForm = null;
           _spnActionTitle = null;
           _lkpEvent = null;
           _hdnEventHidden = null;
           _txtEventText = null;
           _btnEventButton = null;
           spnItemName = null;
           _selCreditType = null;
           _nbxNumberCredits = null;
           _selTransactionType = null;
           _chkNotCharged = null;
           _btnSave = null;
           _btnUpdateAndReturn = null;
           _btnCancel = null;
           _btnTopSaveButton = null;
           _lnkBack = null;
           _spnScreenNumber = null;
           _lnkHelp = null;
       }
       #endregion
       #region Logic
   
       /// <summary>
       /// Sets Model attributes that have not been set previously.
       /// </summary>
       protected override void SetModelDefaultValues()
       {
           // Only empty paging values are filled, so values set earlier in the request stay as
           // they are. For example, StartIndex 5 stays 5 while an empty StartIndex becomes 1.
           if (Model.StartIndex == null || !Model.StartIndex.HasValue)
           {
               Model.StartIndex.Value = 1;
           }
           if (Model.EndIndex == null || !Model.EndIndex.HasValue)
           {
               // EndIndex comes from the "DefaultGridDatasourceSize" app setting. A missing or
               // non-numeric setting makes Int32.Parse throw.
               Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
           }
           if (Model.PageNumber == null || !Model.PageNumber.HasValue)
           {
               // An empty PageNumber starts at 0, while an empty StartIndex starts at 1.
               Model.PageNumber.Value = 0;
           }
       }
   
       /// <summary>
       /// Sets Model attributes that have not been set previously.
       /// </summary>
       protected override void InitializeModelAttributes()
       {
           // A fresh BTMs model is set before defaults and service data. The lookup and text box
           // read Model.BTMs.Value.Name, and FillModel's adapter transforms this instance when the
           // service returns BTMs.
           Model.BTMs.Value = new AlneDex.Mvc.Community.Common.Models.BTMModel();
       }
       #endregion
   
       #region SaveAction
       /// <summary>
       /// <para type="description">
       /// Save
       /// </para>
       /// </summary>
       public System.Web.Mvc.ActionResult Save(FormCollection frmData)
       {
           // A model is created here only when model storage is disabled and none exists yet; with
           // storage enabled, the existing model is used as is.
           if (!ModelStorageEnabled && Model == null)
           {
               InitializeModel();
           }
           // The posted form values are applied to the model's value nodes before validation, so
           // Validate checks what the user submitted.
           UpdateValueNodes(frmData);
           MainFormUpdateReferenceDataVersionNorm();
   		// Validate is called only when IsValid is already true, because the && operator
   		// short-circuits. With an invalid model, an Ajax request gets an empty result and a normal
   		// post re-renders the form with the model.
   		if (Model.IsValid && Model.Validate())
   		{
               ActionResult result = new EmptyResult();
               // When HasCreditsToPerformAction rejects the key
               // "CreditsTransactionsRuleEdit.Save", an insufficient-credits message is added. A
               // normal post re-renders the view, while an Ajax request gets an empty result.
               if (HasCreditsToPerformAction("CreditsTransactionsRuleEdit.Save"))
               {
                   // SaveInternal runs only when the before-action meta action succeeds; a failure
                   // adds a message instead and skips both SaveInternal and the after-action step.
                   if (ExecuteBeforeActionMetaAction("Save"))
                   {
                       result = SaveInternal(frmData);
                       ExecuteAfterActionMetaAction("Save");
                       // The credit-view record is written only after the after-action step and
                       // only when IsActionSuccesful reports success.
                       if (IsActionSuccesful())
                       {
                           Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleEdit.Save", "CreditsTransactionsRuleEdit", "Community");
                       }
                   }
                   else
                   {
                       AddExecuteBeforeActionFailedMessage("Save");
                       // After a failed pre-check, only non-Ajax requests get the view back; Ajax
                       // callers receive the EmptyResult set at the start.
                       if (!Request.IsAjaxRequest())
                       {
                           this.InitializeElements();
                           result = View(this.ViewName, Model);
                       }
                   }
               }
               else
               {
                   AddCreditsInsufficientMessage();
                   if (!Request.IsAjaxRequest())
                   {
                       this.InitializeElements();
                       result = View(this.ViewName, Model);
                   }
               }
               return result;
           }
           else
           {
               // An invalid Ajax save returns nothing, so the response carries no rendered view.
               if (Request.IsAjaxRequest())
               {
                   return new EmptyResult();
               }
               else
               {
                   this.InitializeElements();
                   return View(this.ViewName, Model);
               }
           }
       }
   
       /// <summary>
       /// <para type="description">
       /// Internal logic for Save. Save internal.
       /// </para>
       /// </summary>
       protected virtual System.Web.Mvc.ActionResult SaveInternal(FormCollection frmData)
       {
           // The default body makes no service call. It rebuilds the elements and renders the same
           // view with the posted model.
           this.InitializeElements();
           return View(this.ViewName, Model);
       }
       protected virtual void AddValidationNodesForSave()
       {
       }
   
       #endregion
   
       #region SaveAndReturnAction
       /// <summary>
       /// <para type="description">
       /// Save and back
       /// </para>
       /// </summary>
       public System.Web.Mvc.ActionResult SaveAndReturn(FormCollection frmData)
       {
           // SaveAndReturn repeats Save's sequence step for step. It differs only in the action
           // key "CreditsTransactionsRuleEdit.SaveAndReturn" and in calling SaveAndReturnInternal.
           if (!ModelStorageEnabled && Model == null)
           {
               InitializeModel();
           }
           UpdateValueNodes(frmData);
           MainFormUpdateReferenceDataVersionNorm();
   		if (Model.IsValid && Model.Validate())
   		{
               ActionResult result = new EmptyResult();
               if (HasCreditsToPerformAction("CreditsTransactionsRuleEdit.SaveAndReturn"))
               {
                   if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                   {
                       // The result of SaveAndReturnInternal is returned as is. By default it
                       // re-renders this view; it performs no redirect here.
                       result = SaveAndReturnInternal(frmData);
                       ExecuteAfterActionMetaAction("SaveAndReturn");
                       if (IsActionSuccesful())
                       {
                           Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleEdit.SaveAndReturn", "CreditsTransactionsRuleEdit", "Community");
                       }
                   }
                   else
                   {
                       AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                       if (!Request.IsAjaxRequest())
                       {
                           this.InitializeElements();
                           result = View(this.ViewName, Model);
                       }
                   }
               }
               else
               {
                   AddCreditsInsufficientMessage();
                   if (!Request.IsAjaxRequest())
                   {
                       this.InitializeElements();
                       result = View(this.ViewName, Model);
                   }
               }
               return result;
           }
           else
           {
               if (Request.IsAjaxRequest())
               {
                   return new EmptyResult();
               }
               else
               {
                   this.InitializeElements();
                   return View(this.ViewName, Model);
               }
           }
       }
   
       /// <summary>
       /// <para type="description">
       /// Internal logic for Save. Save and back
       /// </para>
       /// </summary>
       protected virtual System.Web.Mvc.ActionResult SaveAndReturnInternal(FormCollection frmData)
       {
           this.InitializeElements();
           return View(this.ViewName, Model);
       }
       protected virtual void AddValidationNodesForSaveAndReturn()
       {
       }
       #endregion
   
       #region FillModelWithFormData
   
       /// <summary>
       /// Fills the model with main form form data.
       /// </summary>
       /// <param name="frmData">Form data.</param>
       public virtual void FillModelWithMainFormFormData(FormCollection frmData)
       {
       }
   
       #endregion
   		
   	#region Modal type specific
   
       /// <summary>
       /// Updates values of extensible attributes from MainForm form.
       /// </summary>
       private void MainFormUpdateReferenceDataVersionNorm()
       {
       }
   
       /// <summary>
       /// Updates extensible attributes from MainForm form.
       /// </summary>
       private void MainFormExtensibleAttributesUpdate()
       {
       }
   	#endregion
   
   
       /// <summary>
       /// Creates the model of type CreditsTransactionsRuleEditModel.
       /// </summary>
       /// <returns>Created model.</returns>
       protected override AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditModel CreateModel()
       {
           // The model gets the stored init action and perspective, either of which may be null
           // when no action has set them.
           return new AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditModel(_currentInitAction, _currentPerspective);
       }    
       /// <summary>
       /// <para type="description">
       /// Create Credits Transactions Rule
       /// </para>
       /// </summary>
       [AcceptVerbs(HttpVerbs.Get)]
       public ActionResult Create()
       {
           // With model storage enabled, Create builds a new model on every request, discarding
           // any stored one. With it disabled, no model is built here.
           if (ModelStorageEnabled)
           {
               BeforeModelInstanciation();
               // The perspective is the stored one when present, otherwise
               // CreditsTransactionsRuleCreate. With nothing stored, the title reads "Create New
               // Credits Transactions Rule" and the save buttons read "Create".
               Model = new AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditModel(initAction: AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditInitActionEnum.Create, perspective: _currentPerspective != null ? _currentPerspective.Value : AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleCreate);
               AfterModelInstanciation();
               // Attributes are initialized before the defaults, so SetModelDefaultValues fills
               // only paging values that are still empty.
               InitializeModelAttributes();
               SetModelDefaultValues();
           }
           ActionResult result = new EmptyResult();
           // The credit key for opening the screen is "CreditsTransactionsRuleEdit.Create",
           // separate from the keys for saving.
           if (HasCreditsToPerformAction("CreditsTransactionsRuleEdit.Create"))
           {
               if (ExecuteBeforeActionMetaAction("Create"))
               {
                   result = CreateInternal();
                   ExecuteAfterActionMetaAction("Create");
                   if (IsActionSuccesful())
                   {
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleEdit.Create", "CreditsTransactionsRuleEdit", "Community");
                   }
               }
               else
               {
                   AddExecuteBeforeActionFailedMessage("Create");
                   if (!Request.IsAjaxRequest())
                   {
                       this.InitializeElements();
                       result = View(this.ViewName, Model);
                   }
               }
           }
           else
           {
               AddCreditsInsufficientMessage();
               if (!Request.IsAjaxRequest())
               {
                   this.InitializeElements();
                   result = View(this.ViewName, Model);
               }
           }
           return result;
       }
   
       /// <summary>
       /// Internal logic for 'Create' action.
       /// </summary>
       /// <remarks>
       /// Create Credits Transactions Rule.
       /// </remarks>
       protected virtual ActionResult CreateInternal()
       {
           // InitModel runs first so the model is filled before any element reads it.
           this.InitModel();
   
           // When the request is being redirected, no view is built and an empty result is
           // returned.
           if (this.IsRequestBeingRedirected)
           {
               return new System.Web.Mvc.EmptyResult();
           }
   
           // Setting AvoidInitializingElements skips both element and view-action initialization;
           // the view is rendered with whatever elements already exist.
           if (!this.AvoidInitializingElements)
           {
               this.InitializeElements();
               this.InitializeViewActions();
           }
   
           return View(this.ViewName, Model);
       }
   
   
       /// <summary>
       /// Gets the create hyper link.
       /// </summary>
       /// <returns>The hyper link.</returns>
       protected virtual System.String GetCreateHyperLink()
       {
           // Builds the screen path plus a Perspective query argument. With the Create perspective
           // the result is
           // "Credits/CreditsTransactionsRuleEdit/Create?Perspective=CreditsTransactionsRuleCreate".
           var sb = new System.Text.StringBuilder();
           sb.Append("Credits/CreditsTransactionsRuleEdit/Create");
   
           // The perspective is written with its default string form, which for an enum value is
           // the member name.
           sb.AppendFormat("?{0}={1}","Perspective", Model.CurrentPerspective);
   
           return sb.ToString();
       }
   
       /// <summary>
       /// <para type="description">
       /// Update Credits Transactions Rule
       /// </para>
       /// </summary>
       /// <param name="objectId">
       /// <para type="parameterrestrictions">
       /// Type: Nullable Int64
       /// </para>
       /// </param>
       [AcceptVerbs(HttpVerbs.Get)]
       public ActionResult Update(System.Nullable<System.Int64> objectId)
       {
   		// The argument is stored before the storage check, so it is kept even when model storage
   		// is disabled.
   		this.UpdateobjectId = objectId;
           if (ModelStorageEnabled)
           {
               BeforeModelInstanciation();
               // The Update model uses the stored perspective or falls back to
               // CreditsTransactionsRuleUpdate, which gives the "Update Credits Transactions Rule"
               // title and "Update" buttons.
               Model = new AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditModel(initAction: AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditInitActionEnum.Update, perspective: _currentPerspective != null ? _currentPerspective.Value : AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleUpdate);
               AfterModelInstanciation();
               InitializeModelAttributes();
               // Bound arguments are processed after the attributes and before the defaults.
               // Values an override sets there are then left in place, since SetModelDefaultValues
               // only fills empty paging values.
               ProcessUpdateBoundArguments();
               SetModelDefaultValues();
               UpdateCurrentContextUrl();
           }
           ActionResult result = new EmptyResult();
           // Update is checked under its own credit key, "CreditsTransactionsRuleEdit.Update".
           if (HasCreditsToPerformAction("CreditsTransactionsRuleEdit.Update"))
           {
               if (ExecuteBeforeActionMetaAction("Update"))
               {
                   result = UpdateInternal();
                   ExecuteAfterActionMetaAction("Update");
                   if (IsActionSuccesful())
                   {
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleEdit.Update", "CreditsTransactionsRuleEdit", "Community");
                   }
               }
               else
               {
                   AddExecuteBeforeActionFailedMessage("Update");
                   if (!Request.IsAjaxRequest())
                   {
                       this.InitializeElements();
                       result = View(this.ViewName, Model);
                   }
               }
           }
           else
           {
               AddCreditsInsufficientMessage();
               if (!Request.IsAjaxRequest())
               {
                   this.InitializeElements();
                   result = View(this.ViewName, Model);
               }
           }
           return result;
       }
   
       /// <summary>
       /// Internal logic for 'Update' action.
       /// </summary>
       /// <remarks>
       /// Update Credits Transactions Rule.
       /// </remarks>
       protected virtual ActionResult UpdateInternal()
       {
           // Same flow as CreateInternal: fill the model, stop on redirect, then build elements
           // unless told not to.
           this.InitModel();
   
           if (this.IsRequestBeingRedirected)
           {
               return new System.Web.Mvc.EmptyResult();
           }
   
           if (!this.AvoidInitializingElements)
           {
               this.InitializeElements();
               this.InitializeViewActions();
           }
   
           return View(this.ViewName, Model);
       }
   
       /// <summary>
       /// Processes the bound arguments from the Update action.
       /// </summary>
       protected virtual void ProcessUpdateBoundArguments()
       {
       }
   
       /// <summary>
       /// Gets the update hyper link.
       /// </summary>
       /// <returns>The hyper link.</returns>
       protected virtual System.String GetUpdateHyperLink()
       {
           // Produces the Update path with the perspective, for example
           // "Credits/CreditsTransactionsRuleEdit/Update?Perspective=CreditsTransactionsRuleUpdate".
           // No objectId is included.
           var sb = new System.Text.StringBuilder();
           sb.Append("Credits/CreditsTransactionsRuleEdit/Update");
   
           sb.AppendFormat("?{0}={1}","Perspective", Model.CurrentPerspective);
   
           return sb.ToString();
       }
   
       protected override string GetHyperLink()
       {
           // The link is chosen by the model's init action. A null model or any other init action
           // yields null.
           string hyperLink = null;
           if (Model != null)
           {
               // Create and Update models differ only in their init action here, so a model built
               // by Update always gets the Update link.
               if (Model.InitAction == AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditInitActionEnum.Create)
               {
                   hyperLink = GetCreateHyperLink();
               }
               else if (Model.InitAction == AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditInitActionEnum.Update)
               {
                   hyperLink = GetUpdateHyperLink();
               }
           }
           return hyperLink;
       }
   
       protected override string GetPageId()
       {
           // The page id is picked by perspective; an unmatched perspective leaves it null.
           string pageId = null;
           if (Model != null)
           {
               if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.Default)
               {
                   pageId = "12002597";
               }
               else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleCreate)
               {
                   pageId = "12002603";
               }
               else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleUpdate)
               {
                   pageId = "12002612";
               }
           }
           else
           {
               // Without a model, the Default perspective's page id is used, whereas GetPackageId
               // returns null in that case.
               pageId = "12002597";
           }
           return pageId;
       }
   
       protected override string GetPackageId()
       {
           // Each package id is the matching page id prefixed with "credits.". A null model or an
           // unmatched perspective gives null.
           string packageId = null;
           if (Model != null)
           {
               if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.Default)
               {
                   packageId = "credits.12002597";
               }
               else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleCreate)
               {
                   packageId = "credits.12002603";
               }
               else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleUpdate)
               {
                   packageId = "credits.12002612";
               }
           }
           return packageId;
       }
       /// <summary>
       /// <para type="description">
       /// Refreshes Information regarding the not charged field 
       /// </para>
       /// </summary>
       /// <param name="transactionType">
       /// <para type="parameterrestrictions">
       /// Type: Nullable CreditsTransactionsRuleTransactionTypeDataContract
       /// </para>
       /// </param>
       [AcceptVerbs(HttpVerbs.Get)]
       public ActionResult RefreshNotChargedField(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditsTransactionsRuleTransactionTypeDataContract> transactionType)
       {
           // The selected transaction type is stored for overrides to use. This action builds no
           // model itself, so it relies on the model already present for this controller.
           this.RefreshNotChargedFieldTransactionType = transactionType;
           // Only with model storage enabled are the bound arguments processed and the current
           // context URL updated.
           if (ModelStorageEnabled)
           {
               ProcessRefreshNotChargedFieldBoundArguments();
               UpdateCurrentContextUrl();
           }
           ActionResult result = new EmptyResult();
           if (HasCreditsToPerformAction("CreditsTransactionsRuleEdit.RefreshNotChargedField"))
           {
               if (ExecuteBeforeActionMetaAction("RefreshNotChargedField"))
               {
                   // By default the whole view is rebuilt and returned; nothing here changes the
                   // NoCharge value.
                   result = RefreshNotChargedFieldInternal();
                   ExecuteAfterActionMetaAction("RefreshNotChargedField");
                   if (IsActionSuccesful())
                   {
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleEdit.RefreshNotChargedField", "CreditsTransactionsRuleEdit", "Community");
                   }
               }
               else
               {
                   AddExecuteBeforeActionFailedMessage("RefreshNotChargedField");
                   if (!Request.IsAjaxRequest())
                   {
                       this.InitializeElements();
                       result = View(this.ViewName, Model);
                   }
               }
           }
           else
           {
               AddCreditsInsufficientMessage();
               if (!Request.IsAjaxRequest())
               {
                   this.InitializeElements();
                   result = View(this.ViewName, Model);
               }
           }
           return result;
       }
   
       /// <summary>
       /// Internal logic for 'RefreshNotChargedField' action.
       /// </summary>
       /// <remarks>
       /// Refreshes Information regarding the not charged field.
       /// </remarks>
       protected virtual ActionResult RefreshNotChargedFieldInternal()
       {
           // Elements and view actions are always initialized here, with no
           // AvoidInitializingElements check as in CreateInternal.
           this.InitializeElements();
           this.InitializeViewActions();
           return View(this.ViewName, Model);
       }
   
       /// <summary>
       /// Processes the bound arguments from the RefreshNotChargedField action.
       /// </summary>
       protected virtual void ProcessRefreshNotChargedFieldBoundArguments()
       {
       }
       /// <param name="inputText">
       /// <para type="parameterrestrictions">
       /// Type: String
       /// </para>
       /// </param>
       [AcceptVerbs(HttpVerbs.Get)]
       public ActionResult GetBTM(System.String inputText)
       {
           // The typed lookup text is kept for overrides. The lookup's bind trigger sends it from
           // the event text box.
           this.GetBTMInputText = inputText;
           if (ModelStorageEnabled)
           {
               ProcessGetBTMBoundArguments();
               UpdateCurrentContextUrl();
           }
           ActionResult result = new EmptyResult();
           if (HasCreditsToPerformAction("CreditsTransactionsRuleEdit.GetBTM"))
           {
               if (ExecuteBeforeActionMetaAction("GetBTM"))
               {
                   // GetBTM uses the same credit-check and meta-action sequence under the key
                   // "CreditsTransactionsRuleEdit.GetBTM".
                   result = GetBTMInternal();
                   ExecuteAfterActionMetaAction("GetBTM");
                   if (IsActionSuccesful())
                   {
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleEdit.GetBTM", "CreditsTransactionsRuleEdit", "Community");
                   }
               }
               else
               {
                   AddExecuteBeforeActionFailedMessage("GetBTM");
                   if (!Request.IsAjaxRequest())
                   {
                       this.InitializeElements();
                       result = View(this.ViewName, Model);
                   }
               }
           }
           else
           {
               AddCreditsInsufficientMessage();
               if (!Request.IsAjaxRequest())
               {
                   this.InitializeElements();
                   result = View(this.ViewName, Model);
               }
           }
           return result;
       }
   
       /// <summary>
       /// Internal logic for 'GetBTM' action.
       /// </summary>
       protected virtual ActionResult GetBTMInternal()
       {
           // The default response is the full view rendered with the current model. No BTM query
           // is made with the input text here.
           this.InitializeElements();
           this.InitializeViewActions();
           return View(this.ViewName, Model);
       }
   
       /// <summary>
       /// Processes the bound arguments from the GetBTM action.
       /// </summary>
       protected virtual void ProcessGetBTMBoundArguments()
       {
       }
   
       /// <summary>
       /// <para type="description">
       /// Refreshes Information regarding the event 
       /// </para>
       /// </summary>
       [AcceptVerbs(HttpVerbs.Get)]
       public ActionResult RefreshEventLookup()
       {
           // RefreshEventLookup takes no arguments and has no model-storage step, so it goes
           // straight to the credit check.
           ActionResult result = new EmptyResult();
           if (HasCreditsToPerformAction("CreditsTransactionsRuleEdit.RefreshEventLookup"))
           {
               if (ExecuteBeforeActionMetaAction("RefreshEventLookup"))
               {
                   result = RefreshEventLookupInternal();
                   ExecuteAfterActionMetaAction("RefreshEventLookup");
                   if (IsActionSuccesful())
                   {
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleEdit.RefreshEventLookup", "CreditsTransactionsRuleEdit", "Community");
                   }
               }
               else
               {
                   AddExecuteBeforeActionFailedMessage("RefreshEventLookup");
                   if (!Request.IsAjaxRequest())
                   {
                       this.InitializeElements();
                       result = View(this.ViewName, Model);
                   }
               }
           }
           else
           {
               AddCreditsInsufficientMessage();
               if (!Request.IsAjaxRequest())
               {
                   this.InitializeElements();
                   result = View(this.ViewName, Model);
               }
           }
           return result;
       }
   
       /// <summary>
       /// Internal logic for 'RefreshEventLookup' action.
       /// </summary>
       /// <remarks>
       /// Refreshes Information regarding the event.
       /// </remarks>
       protected virtual ActionResult RefreshEventLookupInternal()
       {
           // The default body rebuilds elements and view actions and renders the view.
           this.InitializeElements();
           this.InitializeViewActions();
           return View(this.ViewName, Model);
       }
   
       /// <summary>
       /// Method responsible by performing all calls to the necessary services to retrieve all content of the InitModel action.
       /// </summary>
       protected override void InitModelInternal()
       {
           // Setting AvoidCallingInitTransaction skips the service call, FillModel and the page
           // name, leaving the model as built.
           if (!this.AvoidCallingInitTransaction)
           {
               AlneDex.Services.Community.Contracts.Credits.InitCreditsTransactionsRuleEditModelResponseMessage resp = null;
               // The service client is disposed when the using block ends, even if the call
               // throws. FillModel then runs on the response outside the block.
               using (AlneDex.Services.Community.Contracts.Credits.CreditsServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Credits.CreditsServiceClient())
               {
                   AlneDex.Services.Community.Contracts.Credits.InitCreditsTransactionsRuleEditModelRequestMessage req = new AlneDex.Services.Community.Contracts.Credits.InitCreditsTransactionsRuleEditModelRequestMessage(base.CurrentUserContext);
                   // The request carries the current user context and, for Update models, the init
                   // action name. It is sent right after being filled.
                   this.FillInitModelRequestMessage(req);
                   resp = serviceClient.InitCreditsTransactionsRuleEditModel(req);
               }
               // The page name is set after FillModel, from the screen label sentence for this
               // ScreenCode with "CreditsTransactionsRuleEdit" as the fallback.
               FillModel(resp);
   			Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CreditsTransactionsRuleEdit"));
           }
       }
   
       /// <summary>
       /// Performs UI-Model adaptation for the resulting InitModel action response messages.
       /// </summary>
       /// <param name="resp">Response message containing the list of CreditsTransactionsRuleTransactionTypeValueNode.</param>
       protected virtual void FillModel(AlneDex.Services.Community.Contracts.Credits.InitCreditsTransactionsRuleEditModelResponseMessage resp)
       {
           // Each response part replaces its model part only when present. OriginalValue is set to
           // the same value, so the loaded data counts as the starting state.
           if (resp.CreditsTransactionsRuleToEdit != null)
           {
               Model.CreditsTransactionsRuleToEdit.Value = AlneDex.Mvc.Community.Credits.Models.CreditsModelsAdapter.Transform(Model.CreditsTransactionsRuleToEdit.Value, resp.CreditsTransactionsRuleToEdit);
               Model.CreditsTransactionsRuleToEdit.OriginalValue = Model.CreditsTransactionsRuleToEdit.Value;
           }
           // The BTM list and the two enum lists are copied only when non-empty. An empty list
           // leaves the model's existing values untouched.
           if (resp.BTM != null && resp.BTM.Count > 0)
           {
               Model.BTM.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.BTM.Value, resp.BTM);
               Model.BTM.OriginalValue = Model.BTM.Value;
           }
           if (resp.BTMs != null)
           {
               Model.BTMs.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.BTMs.Value, resp.BTMs);
               Model.BTMs.OriginalValue = Model.BTMs.Value;
           }
           if (resp.EventToSearch != null)
           {
               // EventToSearch is assigned directly rather than passed through a models adapter.
               Model.EventToSearch.Value = resp.EventToSearch;
               Model.EventToSearch.OriginalValue = Model.EventToSearch.Value;
           }
           if (resp.CreditPackTypes != null && resp.CreditPackTypes.Count > 0)
           {
               Model.CreditPackTypes.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.CreditPackTypes.Value, resp.CreditPackTypes);
               Model.CreditPackTypes.OriginalValue = Model.CreditPackTypes.Value;
           }
           if (resp.CreditsTransactionsRuleTransactionTypes != null && resp.CreditsTransactionsRuleTransactionTypes.Count > 0)
           {
               Model.CreditsTransactionsRuleTransactionTypes.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.CreditsTransactionsRuleTransactionTypes.Value, resp.CreditsTransactionsRuleTransactionTypes);
               Model.CreditsTransactionsRuleTransactionTypes.OriginalValue = Model.CreditsTransactionsRuleTransactionTypes.Value;
           }
   		// Paging values from the response override those the model already has. Missing ones keep
   		// any defaults set earlier.
   		if (resp.PageNumber != null)
           {
               Model.PageNumber.Value = resp.PageNumber;
               Model.PageNumber.OriginalValue = Model.PageNumber.Value;
           }
   		if (resp.StartIndex != null)
           {
               Model.StartIndex.Value = resp.StartIndex;
               Model.StartIndex.OriginalValue = Model.StartIndex.Value;
           }
           if (resp.EndIndex != null)
           {
               Model.EndIndex.Value = resp.EndIndex;
               Model.EndIndex.OriginalValue = Model.EndIndex.Value;
           }
   
           // OnAfterFillModel runs once every response part has been copied.
           OnAfterFillModel();
       }
   
       /// <summary>
       /// Performs Model-UI adaptation for the InitModel action request messages InitCreditsTransactionsRuleEditModelRequestMessage.
       /// </summary>
       /// <param name="req">Request message containing the InitCreditsTransactionsRuleEditModelRequestMessage.</param>
       protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Credits.InitCreditsTransactionsRuleEditModelRequestMessage req)
       {
           // Only Update models set ControllerInitActionName. For Create models it keeps whatever
           // the request message was built with.
           if (Model.InitAction == AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditInitActionEnum.Update)
           {
               req.ControllerInitActionName = AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleEditInitActionEnum.Update.ToString();
           }
       }
   }
}
