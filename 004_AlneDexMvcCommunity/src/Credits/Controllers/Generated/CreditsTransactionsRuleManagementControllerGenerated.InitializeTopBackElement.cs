/*
 * Builds the toolbar buttons of a credits transaction rule management page: a top and a lower
 * Back, Print/Pdf and Create New button. Each Initialize method creates its button only while the
 * backing field is null, then puts it into ViewData under its Id so the view can render it. Back
 * buttons run a client script, Print buttons call this controller's PrintPDF action, and Create
 * New buttons redirect to the Create action of CreditsTransactionsRuleEdit. The Print and Create
 * buttons also pass their target action key to GetServiceActionConfiguration. The top and lower
 * variants of each button are set up the same way and differ only in Id, command name and ViewData
 * key.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Xml.Serialization;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Services;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinder;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Service;
    using AlneDex.Mvc.Community.Credits.Models;
    
    
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
        /// <summary>
        /// Sets up the top Back button, which navigates back on the client and never calls the
        /// server. The method is virtual, so a derived controller can replace or extend this setup.
        /// </summary>
        public virtual void InitializeTopBackElement()
        {
            // The null check makes the method run once per instance. A second call skips the whole
            // block, so no second OnClick trigger is added and ViewData is not assigned again.
            if ((_btnTopBack == null))
            {
                // One wrapper instance is used for the help text, title and visible text, so the
                // button shows the same caption in all three places.
                StringValueWrapper btnTopBackText = new StringValueWrapper("Back");
                // The command name follows the pattern
                // Community.Credits.CreditsTransactionsRuleManagement plus the button Id. This
                // keeps each button's command name distinct from the others.
                this._btnTopBack = new MVCViewButton(CommandName: "Community.Credits.CreditsTransactionsRuleManagement.btnTopBack")
                {
                    Controller = this,
                    Id = "btnTopBack",
                    HelpText = btnTopBackText,
                    Title = btnTopBackText,
                    Text = btnTopBackText,
                    
                };
                // This branch runs only when the text is a format wrapper. Each of its values is
                // then sent to the client, so the page can fill the sentence placeholders there.
                if ((this._btnTopBack.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> __sentenceValues;
                    __sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __valueWrapper;
                    __valueWrapper = (this._btnTopBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in __valueWrapper.Values)
                    {
                        // Each entry gets an empty ViewPath, and a value that is not set becomes
                        // an empty string. For example, values "5" and one that is not set give
                        // [{ViewPath:"",Value:"5"},{ViewPath:"",Value:""}].
                        __sentenceValues.Add(new { ViewPath = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized as JSON into the data-sentencevalues HTML attribute
                    // and replaces any earlier value under that key.
                    this._btnTopBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                // The click runs the client-side JavaScript function historyGoBack. No server
                // action is involved, so this button, unlike the Print and Create buttons, does
                // not call GetServiceActionConfiguration.
                this._btnTopBack.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "historyGoBack" });
                // The ViewData key equals the button Id, and the view looks the button up by that
                // key. This step is reached only on the first call, while the field is still null.
                ViewData["btnTopBack"] = this._btnTopBack;
            }
        }
        
        /// <summary>
        /// Sets up the top Print/Pdf button, which triggers the PrintPDF action of this same
        /// controller.
        /// </summary>
        public virtual void InitializeTopPrintElement()
        {
            if ((_btnTopPrint == null))
            {
                StringValueWrapper btnTopPrintText = new StringValueWrapper("Print/Pdf");
                this._btnTopPrint = new MVCViewButton(CommandName: "Community.Credits.CreditsTransactionsRuleManagement.btnTopPrint")
                {
                    Controller = this,
                    Id = "btnTopPrint",
                    HelpText = btnTopPrintText,
                    Title = btnTopPrintText,
                    Text = btnTopPrintText,
                    
                };
                // This is the same sentence-value export as for the Back button. A Print caption
                // that uses format values would reach the client the same way.
                if ((this._btnTopPrint.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> __sentenceValues;
                    __sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __valueWrapper;
                    __valueWrapper = (this._btnTopPrint.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in __valueWrapper.Values)
                    {
                        __sentenceValues.Add(new { ViewPath = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnTopPrint.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                
                // The trigger targets CreditsTransactionsRuleManagement.PrintPDF in AREA_NAME as
                // an ordinary GET request, not an AJAX call. BlockForm is set to true for the
                // duration of the request.
                this._btnTopPrint.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleManagement",
                        ActionName = "PrintPDF",
                        UseAjax = false,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                // The button goes into ViewData before GetServiceActionConfiguration is called, so
                // both refer to the same button instance.
                ViewData["btnTopPrint"] = this._btnTopPrint;
                // The key "CreditsTransactionsRuleManagement.PrintPDF" is the
                // ControllerName.ActionName of the trigger above. Both must change together if the
                // target action is renamed.
                GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleManagement.PrintPDF" }, this._btnTopPrint);
            }
        }
        
        /// <summary>
        /// Sets up the top Create New button, which sends the user to the rule edit controller's
        /// Create action.
        /// </summary>
        public virtual void InitializeTopCreteNewButtonElement()
        {
            if ((_btnTopCreteNewButton == null))
            {
                StringValueWrapper btnTopCreteNewButtonText = new StringValueWrapper("Create New");
        // Only the two Create New buttons set a CssClass, "btn btn-sm btn-main". The Back and
        // Print buttons keep whatever default the button type has.
        this._btnTopCreteNewButton = new MVCViewButton(CommandName: "Community.Credits.CreditsTransactionsRuleManagement.btnTopCreteNewButton")
        {
            Controller = this,
            Id = "btnTopCreteNewButton",
            CssClass = "btn btn-sm btn-main",
            HelpText = btnTopCreteNewButtonText,
            Title = btnTopCreteNewButtonText,
            Text = btnTopCreteNewButtonText,
            
        };
                if ((this._btnTopCreteNewButton.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> __sentenceValues;
                    __sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __valueWrapper;
                    __valueWrapper = (this._btnTopCreteNewButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in __valueWrapper.Values)
                    {
                        __sentenceValues.Add(new { ViewPath = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnTopCreteNewButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                // Unlike the Print trigger, this one redirects to a different controller,
                // CreditsTransactionsRuleEdit. It passes this controller as its Controller.
                this._btnTopCreteNewButton.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleEdit",
                        ActionName = "Create"
                    });
                ViewData["btnTopCreteNewButton"] = this._btnTopCreteNewButton;
                // The key "CreditsTransactionsRuleEdit.Create" matches the redirect target, not
                // this controller's own name.
                GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleEdit.Create" }, this._btnTopCreteNewButton);
            }
        }
        
        /// <summary>
        /// Sets up the lower Back button. It matches the top Back button except for its Id, command
        /// name and ViewData key "btnBack".
        /// </summary>
        public virtual void InitializeBackElement()
        {
            if ((_btnBack == null))
            {
                StringValueWrapper btnBackText = new StringValueWrapper("Back");
                this._btnBack = new MVCViewButton(CommandName: "Community.Credits.CreditsTransactionsRuleManagement.btnBack")
                {
                    Controller = this,
                    Id = "btnBack",
                    HelpText = btnBackText,
                    Title = btnBackText,
                    Text = btnBackText,
                    
                };
                if ((this._btnBack.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> __sentenceValues;
                    __sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __valueWrapper;
                    __valueWrapper = (this._btnBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in __valueWrapper.Values)
                    {
                        __sentenceValues.Add(new { ViewPath = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                // As on the top Back button, the click only calls historyGoBack in the browser.
                this._btnBack.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "historyGoBack" });
                ViewData["btnBack"] = this._btnBack;
            }
        }
        
        /// <summary>
        /// Sets up the lower Print/Pdf button. It has the same trigger and the same service action
        /// key as the top Print button, so both buttons start the same PDF request.
        /// </summary>
        public virtual void InitializePrintElement()
        {
            if ((_btnPrint == null))
            {
                StringValueWrapper btnPrintText = new StringValueWrapper("Print/Pdf");
                this._btnPrint = new MVCViewButton(CommandName: "Community.Credits.CreditsTransactionsRuleManagement.btnPrint")
                {
                    Controller = this,
                    Id = "btnPrint",
                    HelpText = btnPrintText,
                    Title = btnPrintText,
                    Text = btnPrintText,
                    
                };
                if ((this._btnPrint.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> __sentenceValues;
                    __sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __valueWrapper;
                    __valueWrapper = (this._btnPrint.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in __valueWrapper.Values)
                    {
                        __sentenceValues.Add(new { ViewPath = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnPrint.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                
                // Both Print buttons get separate trigger instances with identical settings: a
                // non-AJAX GET to PrintPDF that blocks the form.
                this._btnPrint.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleManagement",
                        ActionName = "PrintPDF",
                        UseAjax = false,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                ViewData["btnPrint"] = this._btnPrint;
                // Both Print buttons pass the same action key, each with its own button instance.
                GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleManagement.PrintPDF" }, this._btnPrint);
            }
        }
        
        /// <summary>
        /// Sets up the lower Create New button, which mirrors the top one with Id
        /// "btnCreteNewButton".
        /// </summary>
        public virtual void InitializeCreteNewButtonElement()
        {
            if ((_btnCreteNewButton == null))
            {
                StringValueWrapper btnCreteNewButtonText = new StringValueWrapper("Create New");
        this._btnCreteNewButton = new MVCViewButton(CommandName: "Community.Credits.CreditsTransactionsRuleManagement.btnCreteNewButton")
        {
            Controller = this,
            Id = "btnCreteNewButton",
            CssClass = "btn btn-sm btn-main",
            HelpText = btnCreteNewButtonText,
            Title = btnCreteNewButtonText,
            Text = btnCreteNewButtonText,
            
        };
                if ((this._btnCreteNewButton.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> __sentenceValues;
                    __sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __valueWrapper;
                    __valueWrapper = (this._btnCreteNewButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in __valueWrapper.Values)
                    {
                        __sentenceValues.Add(new { ViewPath = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnCreteNewButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                // The redirect target, CreditsTransactionsRuleEdit.Create, is the same as for the
                // top Create New button.
                this._btnCreteNewButton.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleEdit",
                        ActionName = "Create"
                    });
                ViewData["btnCreteNewButton"] = this._btnCreteNewButton;
                // Each Create New button is passed on its own, so both receive the configuration
                // for "CreditsTransactionsRuleEdit.Create".
                GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleEdit.Create" }, this._btnCreteNewButton);
            }
        }
    }
}
