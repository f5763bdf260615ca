/*
 * Builds the buttons of the credits transaction rule bulk-action view on first use and wires each
 * one to what happens when it is clicked. Each Initialize method checks its own backing field and
 * creates an MVCViewButton whose text, title and help text share one wrapper. When that text is a
 * StringFormatValueWrapper, it writes the sentence values into a data attribute. It then attaches
 * one click trigger, publishes the button in ViewData under its Id and, for action buttons, passes
 * the matching service action name to GetServiceActionConfiguration. The Top buttons and the plain
 * Activate, Deactivate and Delete buttons call the same three actions over Ajax with the grid's
 * multi-row selection, using GET for Top and POST for the others, while Back calls the client-side
 * historyGoBack function. Because each method returns at once when its field is already set,
 * repeat calls leave the existing button, its triggers and its ViewData entry as they were.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
  using System;
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary.Authentication;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Services;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Maps;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewSections;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
  using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Common.Config;
  using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
  using Fenlalio.CommonLibrary.Services.Contracts.User;
  using Fenlalio.CommonLibrary.Services.Contracts.Security;
  using Fenlalio.CommonLibrary.Common.MultiLanguage;
  using Fenlalio.CommonLibrary.Services.Contracts.Translator;
  using Fenlalio.CommonLibrary.Common.Logging;
  
  
  public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionModel> {
    
    /// <summary>
    ///Activate trigger.Call action trigger
    ///</summary>
    public virtual void InitializeTopActivateElement() {
      // Skipping initialization if already done so
      if ((this._btnTopActivate == null)) {
        // Introducing new scope for Activate sentence values construction
        {
          // One wrapper instance is used as Text, Title and HelpText, so all three show the same
          // literal, and changing this one string changes all three.
          var btnTopActivateTextServiceExpression = new StringValueWrapper("Activate");
          // The constructor argument is a dotted name made of the module, controller and button
          // names. Id is the short name that is reused below as the ViewData key, so a rename has
          // to change both. Controller = this ties the button to this controller instance.
          this._btnTopActivate = new MVCViewButton("Community.Credits.CreditsTransactionsRuleBulkAction.btnTopActivate") {
            Controller = this,
            Id = "btnTopActivate",
            HelpText = btnTopActivateTextServiceExpression,
            Title = btnTopActivateTextServiceExpression,
            Text = btnTopActivateTextServiceExpression};
          // Sentence values serialization stuff
          if ((this._btnTopActivate.Text is StringFormatValueWrapper)) {
            // This branch runs only when the label is a format wrapper. Each of its values becomes
            // an object with an empty Name and either the value's string or an empty string when
            // the wrapper holds no value.
            var sentenceValues = new System.Collections.Generic.List<System.Object>();
            var sentenceExpression = (this._btnTopActivate.Text as StringFormatValueWrapper);
            // Entries are added in the order Values enumerates them. For example, a value holding
            // "5" followed by an unset one yields [{Name:"",Value:"5"},{Name:"",Value:""}].
            foreach (IValueWrapper<string> item in sentenceExpression.Values) {
              // HasValue is read through the non-generic IValueWrapper interface and checked
              // before item.Value, so an unset wrapper never has its Value read.
              sentenceValues.Add(new
                {
                Name = string.Empty,
                Value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty
                });
            }
            // The list goes through the library's HTML-attribute serializer into
            // data-sentencevalues. A format wrapper with no values still gets the attribute,
            // serialized from an empty list.
            this._btnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
          // Start OnClick Actions definition
          var btnTopActivateOnClickTriggers = this._btnTopActivate.OnClick;
          {
            // The click runs a server action in the AREA_NAME area. It targets the
            // ActivateCreditRulePacks action of CreditsTransactionsRuleBulkAction, the same action
            // the plain Activate button calls.
            var callActionTrigger = new MVCViewElementCallActionTrigger();
            callActionTrigger.AreaName = AREA_NAME;
            callActionTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
            callActionTrigger.ActionName = "ActivateCreditRulePacks";
            // The call goes out over Ajax, and the trigger's form-blocking flag is set for it.
            callActionTrigger.UseAjax = true;
            callActionTrigger.BlockForm = true;
            // The Top buttons use GET, while the plain Activate, Deactivate and Delete buttons
            // send the same actions with POST. Any verb restriction placed on these actions
            // therefore decides which of the two button rows can reach them.
            callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
            // The single argument refers to the grdMatchingResults grid by the id that GetId
            // returns, not by the raw name, and MultiSelection is on so the selection can cover
            // several rows.
            callActionTrigger.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[] {
                        new MVCViewArgument {
                            // The argument is named grdMatchingResultsSelection, and all six
                            // action buttons send their selection under this same name.
                            Name = "grdMatchingResultsSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = this.GetId("grdMatchingResults"),
                                MultiSelection = true
                            }
                        }});
            // Expression setup for button Activate on click trigger
            btnTopActivateOnClickTriggers.Add(callActionTrigger);
            // The button goes into ViewData only after its trigger is attached, so the view gets
            // it fully wired. The configuration call that follows passes
            // "CreditsTransactionsRuleBulkAction.ActivateCreditRulePacks", the same controller and
            // action the trigger names, so the two must be kept in step.
            this.ViewData["btnTopActivate"] = this._btnTopActivate;
            // Configuring services for element 
            this.GetServiceActionConfiguration(new string[] {
                        "CreditsTransactionsRuleBulkAction.ActivateCreditRulePacks"}, this._btnTopActivate);
          }
        }
      }
    }
    
    /// <summary>
    ///Deactivate trigger.Call action trigger
    ///</summary>
    public virtual void InitializeTopDeactivateElement() {
      // Skipping initialization if already done so
      if ((this._btnTopDeactivate == null)) {
        // Introducing new scope for Deactivate sentence values construction
        {
          // Built the same way as the Top Activate button, with "Deactivate" as the shared text,
          // title and help text.
          var btnTopDeactivateTextServiceExpression = new StringValueWrapper("Deactivate");
          this._btnTopDeactivate = new MVCViewButton("Community.Credits.CreditsTransactionsRuleBulkAction.btnTopDeactivate") {
            Controller = this,
            Id = "btnTopDeactivate",
            HelpText = btnTopDeactivateTextServiceExpression,
            Title = btnTopDeactivateTextServiceExpression,
            Text = btnTopDeactivateTextServiceExpression};
          // Sentence values serialization stuff
          if ((this._btnTopDeactivate.Text is StringFormatValueWrapper)) {
            // As for Top Activate, entries are built only for a format-wrapper label, one per
            // value, with unset values written as empty strings.
            var sentenceValues = new System.Collections.Generic.List<System.Object>();
            var sentenceExpression = (this._btnTopDeactivate.Text as StringFormatValueWrapper);
            foreach (IValueWrapper<string> item in sentenceExpression.Values) {
              sentenceValues.Add(new
                {
                Name = string.Empty,
                Value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty
                });
            }
            this._btnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
          // Start OnClick Actions definition
          var btnTopDeactivateOnClickTriggers = this._btnTopDeactivate.OnClick;
          {
            // This trigger calls DeactivateCreditRulePacks on the same controller and sends the
            // same multi-row selection of grdMatchingResults.
            var callActionTrigger = new MVCViewElementCallActionTrigger();
            callActionTrigger.AreaName = AREA_NAME;
            callActionTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
            callActionTrigger.ActionName = "DeactivateCreditRulePacks";
            callActionTrigger.UseAjax = true;
            callActionTrigger.BlockForm = true;
            // GET here, while the plain Deactivate button sends the same action with POST.
            callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
            callActionTrigger.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[] {
                        new MVCViewArgument {
                            // This uses the same argument name and grid as the other action
                            // buttons, so the server action sees the selection in the same shape
                            // whichever button sent it.
                            Name = "grdMatchingResultsSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = this.GetId("grdMatchingResults"),
                                MultiSelection = true
                            }
                        }});
            // Expression setup for button Deactivate on click trigger
            btnTopDeactivateOnClickTriggers.Add(callActionTrigger);
            // Published under btnTopDeactivate, which matches the button's Id. The configuration
            // call after it names DeactivateCreditRulePacks, matching the trigger's action.
            this.ViewData["btnTopDeactivate"] = this._btnTopDeactivate;
            // Configuring services for element 
            this.GetServiceActionConfiguration(new string[] {
                        "CreditsTransactionsRuleBulkAction.DeactivateCreditRulePacks"}, this._btnTopDeactivate);
          }
        }
      }
    }
    
    /// <summary>
    ///Delete trigger.Call action trigger
    ///</summary>
    public virtual void InitializeTopDeleteElement() {
      // Skipping initialization if already done so
      if ((this._btnTopDelete == null)) {
        // Introducing new scope for Delete sentence values construction
        {
          // Same pattern once more, with the shared text "Delete".
          var btnTopDeleteTextServiceExpression = new StringValueWrapper("Delete");
          this._btnTopDelete = new MVCViewButton("Community.Credits.CreditsTransactionsRuleBulkAction.btnTopDelete") {
            Controller = this,
            Id = "btnTopDelete",
            HelpText = btnTopDeleteTextServiceExpression,
            Title = btnTopDeleteTextServiceExpression,
            Text = btnTopDeleteTextServiceExpression};
          // Sentence values serialization stuff
          if ((this._btnTopDelete.Text is StringFormatValueWrapper)) {
            // The sentence-values branch matches the other buttons: it runs only for a
            // format-wrapper label and yields one Name/Value entry per value.
            var sentenceValues = new System.Collections.Generic.List<System.Object>();
            var sentenceExpression = (this._btnTopDelete.Text as StringFormatValueWrapper);
            foreach (IValueWrapper<string> item in sentenceExpression.Values) {
              sentenceValues.Add(new
                {
                Name = string.Empty,
                Value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty
                });
            }
            this._btnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
          // Start OnClick Actions definition
          var btnTopDeleteOnClickTriggers = this._btnTopDelete.OnClick;
          {
            // Calls DeleteCreditRulePacks and sends the grid's multi-row selection. Nothing in
            // this trigger asks the user to confirm before the request goes out.
            var callActionTrigger = new MVCViewElementCallActionTrigger();
            callActionTrigger.AreaName = AREA_NAME;
            callActionTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
            callActionTrigger.ActionName = "DeleteCreditRulePacks";
            callActionTrigger.UseAjax = true;
            callActionTrigger.BlockForm = true;
            // GET for the Top Delete button, while the plain Delete button sends the same action
            // with POST.
            callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
            callActionTrigger.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[] {
                        new MVCViewArgument {
                            Name = "grdMatchingResultsSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = this.GetId("grdMatchingResults"),
                                MultiSelection = true
                            }
                        }});
            // Expression setup for button Delete on click trigger
            btnTopDeleteOnClickTriggers.Add(callActionTrigger);
            // The ViewData key btnTopDelete and the service action name passed after it must stay
            // in step with the Id and the trigger's ActionName above.
            this.ViewData["btnTopDelete"] = this._btnTopDelete;
            // Configuring services for element 
            this.GetServiceActionConfiguration(new string[] {
                        "CreditsTransactionsRuleBulkAction.DeleteCreditRulePacks"}, this._btnTopDelete);
          }
        }
      }
    }
    
    /// <summary>
    ///Back trigger.Javascript method call trigger
    ///</summary>
    public virtual void InitializeBackElement() {
      // Skipping initialization if already done so
      if ((this._btnBack == null)) {
        // Introducing new scope for Back sentence values construction
        {
          // The Back button uses the same text-wrapper setup as the action buttons, with "Back" as
          // its only literal.
          var btnBackTextServiceExpression = new StringValueWrapper("Back");
          this._btnBack = new MVCViewButton("Community.Credits.CreditsTransactionsRuleBulkAction.btnBack") {
            Controller = this,
            Id = "btnBack",
            HelpText = btnBackTextServiceExpression,
            Title = btnBackTextServiceExpression,
            Text = btnBackTextServiceExpression};
          // Sentence values serialization stuff
          if ((this._btnBack.Text is StringFormatValueWrapper)) {
            // The same sentence-values handling applies here, even though Back has no server
            // action.
            var sentenceValues = new System.Collections.Generic.List<System.Object>();
            var sentenceExpression = (this._btnBack.Text as StringFormatValueWrapper);
            foreach (IValueWrapper<string> item in sentenceExpression.Values) {
              sentenceValues.Add(new
                {
                Name = string.Empty,
                Value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty
                });
            }
            this._btnBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
          // Start OnClick Actions definition
          var btnBackOnClickTriggers = this._btnBack.OnClick;
          {
            // The click only invokes the client-side function historyGoBack. No area, controller,
            // verb or grid selection is involved, so Back never sends a request of its own.
            var javascriptMethodTrigger = new MVCViewElementJavascriptMethodCallTrigger();
            javascriptMethodTrigger.MethodName = "historyGoBack";
            // Expression setup for button Back on click trigger
            btnBackOnClickTriggers.Add(javascriptMethodTrigger);
            // Back is only placed in ViewData. Unlike the action buttons, it gets no
            // GetServiceActionConfiguration call, because it has no service action to configure.
            this.ViewData["btnBack"] = this._btnBack;
          }
        }
      }
    }
    
    /// <summary>
    ///Activate trigger.Call action trigger
    ///</summary>
    public virtual void InitializeActivateElement() {
      // Skipping initialization if already done so
      if ((this._btnActivate == null)) {
        // Introducing new scope for Activate sentence values construction
        {
          // This is the plain Activate button, a second button with the same label as
          // btnTopActivate but its own field, name and Id. Both can exist in one view.
          var btnActivateTextServiceExpression = new StringValueWrapper("Activate");
          // Its name and Id end in btnActivate, so its ViewData entry does not collide with
          // btnTopActivate.
          this._btnActivate = new MVCViewButton("Community.Credits.CreditsTransactionsRuleBulkAction.btnActivate") {
            Controller = this,
            Id = "btnActivate",
            HelpText = btnActivateTextServiceExpression,
            Title = btnActivateTextServiceExpression,
            Text = btnActivateTextServiceExpression};
          // Sentence values serialization stuff
          if ((this._btnActivate.Text is StringFormatValueWrapper)) {
            // Sentence values are built exactly as for the other buttons, and only when the label
            // is a format wrapper.
            var sentenceValues = new System.Collections.Generic.List<System.Object>();
            var sentenceExpression = (this._btnActivate.Text as StringFormatValueWrapper);
            foreach (IValueWrapper<string> item in sentenceExpression.Values) {
              sentenceValues.Add(new
                {
                Name = string.Empty,
                Value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty
                });
            }
            this._btnActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
          // Start OnClick Actions definition
          var btnActivateOnClickTriggers = this._btnActivate.OnClick;
          {
            // This trigger targets the same ActivateCreditRulePacks action as btnTopActivate.
            var callActionTrigger = new MVCViewElementCallActionTrigger();
            callActionTrigger.AreaName = AREA_NAME;
            callActionTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
            callActionTrigger.ActionName = "ActivateCreditRulePacks";
            callActionTrigger.UseAjax = true;
            callActionTrigger.BlockForm = true;
            // POST is the one setting that differs from the Top Activate trigger. Everything else,
            // including Ajax, form blocking and the argument, is the same.
            callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
            callActionTrigger.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[] {
                        new MVCViewArgument {
                            // The selection comes from the same grid under the same argument name
                            // as the Top button, so the action receives the same input from either
                            // button.
                            Name = "grdMatchingResultsSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = this.GetId("grdMatchingResults"),
                                MultiSelection = true
                            }
                        }});
            // Expression setup for button Activate on click trigger
            btnActivateOnClickTriggers.Add(callActionTrigger);
            // Stored under btnActivate, then configured with the same service action name as
            // btnTopActivate.
            this.ViewData["btnActivate"] = this._btnActivate;
            // Configuring services for element 
            this.GetServiceActionConfiguration(new string[] {
                        "CreditsTransactionsRuleBulkAction.ActivateCreditRulePacks"}, this._btnActivate);
          }
        }
      }
    }
    
    /// <summary>
    ///Deactivate trigger.Call action trigger
    ///</summary>
    public virtual void InitializeDeactivateElement() {
      // Skipping initialization if already done so
      if ((this._btnDeactivate == null)) {
        // Introducing new scope for Deactivate sentence values construction
        {
          // The plain Deactivate button is the lower twin of btnTopDeactivate, with the same
          // shared text.
          var btnDeactivateTextServiceExpression = new StringValueWrapper("Deactivate");
          this._btnDeactivate = new MVCViewButton("Community.Credits.CreditsTransactionsRuleBulkAction.btnDeactivate") {
            Controller = this,
            Id = "btnDeactivate",
            HelpText = btnDeactivateTextServiceExpression,
            Title = btnDeactivateTextServiceExpression,
            Text = btnDeactivateTextServiceExpression};
          // Sentence values serialization stuff
          if ((this._btnDeactivate.Text is StringFormatValueWrapper)) {
            // Same sentence-values handling as the other buttons.
            var sentenceValues = new System.Collections.Generic.List<System.Object>();
            var sentenceExpression = (this._btnDeactivate.Text as StringFormatValueWrapper);
            foreach (IValueWrapper<string> item in sentenceExpression.Values) {
              sentenceValues.Add(new
                {
                Name = string.Empty,
                Value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty
                });
            }
            this._btnDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
          // Start OnClick Actions definition
          var btnDeactivateOnClickTriggers = this._btnDeactivate.OnClick;
          {
            // This trigger targets DeactivateCreditRulePacks, the same action btnTopDeactivate
            // calls.
            var callActionTrigger = new MVCViewElementCallActionTrigger();
            callActionTrigger.AreaName = AREA_NAME;
            callActionTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
            callActionTrigger.ActionName = "DeactivateCreditRulePacks";
            callActionTrigger.UseAjax = true;
            callActionTrigger.BlockForm = true;
            // POST, where the Top twin uses GET.
            callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
            callActionTrigger.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[] {
                        new MVCViewArgument {
                            Name = "grdMatchingResultsSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = this.GetId("grdMatchingResults"),
                                MultiSelection = true
                            }
                        }});
            // Expression setup for button Deactivate on click trigger
            btnDeactivateOnClickTriggers.Add(callActionTrigger);
            // Stored under btnDeactivate and then configured with
            // "CreditsTransactionsRuleBulkAction.DeactivateCreditRulePacks".
            this.ViewData["btnDeactivate"] = this._btnDeactivate;
            // Configuring services for element 
            this.GetServiceActionConfiguration(new string[] {
                        "CreditsTransactionsRuleBulkAction.DeactivateCreditRulePacks"}, this._btnDeactivate);
          }
        }
      }
    }
    
    /// <summary>
    ///Delete trigger.Call action trigger
    ///</summary>
    public virtual void InitializeDeleteElement() {
      // Skipping initialization if already done so
      if ((this._btnDelete == null)) {
        // Introducing new scope for Delete sentence values construction
        {
          // The plain Delete button is the lower twin of btnTopDelete, with the shared text
          // "Delete".
          var btnDeleteTextServiceExpression = new StringValueWrapper("Delete");
          this._btnDelete = new MVCViewButton("Community.Credits.CreditsTransactionsRuleBulkAction.btnDelete") {
            Controller = this,
            Id = "btnDelete",
            HelpText = btnDeleteTextServiceExpression,
            Title = btnDeleteTextServiceExpression,
            Text = btnDeleteTextServiceExpression};
          // Sentence values serialization stuff
          if ((this._btnDelete.Text is StringFormatValueWrapper)) {
            // Same sentence-values handling as the other buttons.
            var sentenceValues = new System.Collections.Generic.List<System.Object>();
            var sentenceExpression = (this._btnDelete.Text as StringFormatValueWrapper);
            foreach (IValueWrapper<string> item in sentenceExpression.Values) {
              sentenceValues.Add(new
                {
                Name = string.Empty,
                Value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty
                });
            }
            this._btnDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
          // Start OnClick Actions definition
          var btnDeleteOnClickTriggers = this._btnDelete.OnClick;
          {
            // This trigger targets DeleteCreditRulePacks, the same action btnTopDelete calls.
            var callActionTrigger = new MVCViewElementCallActionTrigger();
            callActionTrigger.AreaName = AREA_NAME;
            callActionTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
            callActionTrigger.ActionName = "DeleteCreditRulePacks";
            callActionTrigger.UseAjax = true;
            callActionTrigger.BlockForm = true;
            // POST, where the Top twin uses GET.
            callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
            callActionTrigger.Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[] {
                        new MVCViewArgument {
                            // As with every action button, the selection is sent under
                            // grdMatchingResultsSelection with MultiSelection on.
                            Name = "grdMatchingResultsSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = this.GetId("grdMatchingResults"),
                                MultiSelection = true
                            }
                        }});
            // Expression setup for button Delete on click trigger
            btnDeleteOnClickTriggers.Add(callActionTrigger);
            // Stored under btnDelete and then configured with the DeleteCreditRulePacks service
            // action name. This completes the set of buttons built in this part of the controller.
            this.ViewData["btnDelete"] = this._btnDelete;
            // Configuring services for element 
            this.GetServiceActionConfiguration(new string[] {
                        "CreditsTransactionsRuleBulkAction.DeleteCreditRulePacks"}, this._btnDelete);
          }
        }
      }
    }
  }
}
