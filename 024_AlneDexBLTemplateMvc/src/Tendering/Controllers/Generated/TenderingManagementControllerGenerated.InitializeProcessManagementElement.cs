/*
 * Builds, on first use, the view elements of a tendering management screen: four navigation links
 * and one button, each kept in its own controller field and published to ViewData under its Id.
 * Every initializer follows the same steps: create the element with one caption wrapper, copy any
 * format parameters of its text into a data-sentencevalues attribute, attach one click trigger,
 * store the element in ViewData, then pass a "Controller.Action" key and the element to
 * GetServiceActionConfiguration. The two management links redirect to the Index action of another
 * controller, while the three paging-style links and the button call an action named on
 * TenderingManagement. The initializers touch no shared state, so they can run in any order, but a
 * view reading an element from ViewData needs the matching initializer to have run first.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Class TenderingManagementControllerGenerated.
    /// </summary>
    /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Controllers.BusinessLineControllerBase&lt;AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementModel&gt;" />
    public abstract partial class TenderingManagementControllerGenerated : BusinessLineControllerBase<TenderingManagementModel>
    {
        /// <summary>
        /// Initializes the process management element.
        /// </summary>
        public virtual void InitializeProcessManagementElement()
        {
            // Lazy guard: the link is built only while the field is null, so a second call on the
            // same controller instance does nothing and cannot add a second click trigger or
            // rewrite the ViewData entry.
            if (this._lnkProcessManagement == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text below, so all three
                // show the same caption.
                StringValueWrapper lnkProcessManagementText = new StringValueWrapper("Procedures Management");
                // The dotted string given to the constructor ends in the same short name that is
                // used as Id and as the ViewData key, and the three should be kept in step when
                // renaming.
                this._lnkProcessManagement = new MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkProcessManagement")
                {
                    Controller = this, 
                	Id = "lnkProcessManagement", 
                	HelpText = lnkProcessManagementText, 
                	Title = lnkProcessManagementText, 
                	Text = lnkProcessManagementText, 
                	OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                };
                // Only a text of type StringFormatValueWrapper carries parameters; for any other
                // wrapper this block is skipped and no data-sentencevalues attribute is set.
                if (this._lnkProcessManagement.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = this._lnkProcessManagement.Text as StringFormatValueWrapper;
                    // Parameters are read in the order format.Values yields them, and that order
                    // is kept in the serialized list.
                    foreach (IValueWrapper<string> parameter in format.Values)
                    {
                        // Each parameter becomes an object with an empty Key and its value, or an
                        // empty string when HasValue is false; two parameters holding "X" and
                        // nothing give [{Key:"",Value:"X"},{Key:"",Value:""}].
                        values.Add(new { Key = String.Empty, Value = parameter.HasValue ? parameter.Value : String.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into a string for the
                    // attribute, overwriting any earlier value under that key.
                    this._lnkProcessManagement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A redirect trigger targeting the Index action of ProcessManagement in AREA_NAME;
                // unlike the call-action triggers further down, this one also gets Controller =
                // this.
                this._lnkProcessManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this, 
                	AreaName = AREA_NAME, 
                	ControllerName =  "ProcessManagement", 
                	ActionName = "Index", 
                });
                // The view looks this element up by the string "lnkProcessManagement", which
                // matches the Id set above.
                this.ViewData["lnkProcessManagement"] = _lnkProcessManagement;
                // The key is the trigger's ControllerName and ActionName joined by a dot,
                // "ProcessManagement" + "." + "Index"; changing the target action without this
                // string would leave the two out of step.
                GetServiceActionConfiguration(new string[]{"ProcessManagement.Index"},this._lnkProcessManagement);
            }
        }
        
        /// <summary>
        /// Initializes the task management element.
        /// </summary>
        public virtual void InitializeTaskManagementElement()
        {
            // Same lazy pattern as the procedures link: built once per controller instance while
            // the field is null.
            if (this._lnkTaskManagement == null)
            {
                StringValueWrapper lnkTaskManagementText = new StringValueWrapper("Tasks Management");
                this._lnkTaskManagement = new MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkTaskManagement")
                {
                    Controller = this, 
                	Id = "lnkTaskManagement", 
                	HelpText = lnkTaskManagementText, 
                	Title = lnkTaskManagementText, 
                	Text = lnkTaskManagementText, 
                	OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                };
                if (this._lnkTaskManagement.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = this._lnkTaskManagement.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> parameter in format.Values)
                    {
                        values.Add(new { Key = String.Empty, Value = parameter.HasValue ? parameter.Value : String.Empty });
                    }
                    this._lnkTaskManagement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Redirects to the Index action of UserTaskManagement, so the link's Id and
                // caption name a different word than the target controller.
                this._lnkTaskManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this, 
                	AreaName = AREA_NAME, 
                	ControllerName =  "UserTaskManagement", 
                	ActionName = "Index", 
                });
                this.ViewData["lnkTaskManagement"] = _lnkTaskManagement;
                // Key "UserTaskManagement.Index" follows the trigger's ControllerName and
                // ActionName, not the link's Id.
                GetServiceActionConfiguration(new string[]{"UserTaskManagement.Index"},this._lnkTaskManagement);
            }
        }
        
        /// <summary>
        /// Initializes the task change paging style element.
        /// </summary>
        public virtual void InitializeTaskChangePagingStyleElement()
        {
            // Built once per controller instance; later calls leave the existing link and its
            // trigger untouched.
            if (this._lnkTaskChangePagingStyle == null)
            {
                // All three paging-style links share this caption and differ only in Id,
                // constructor name, ViewData key and ActionName.
                StringValueWrapper lnkTaskChangePagingStyleText = new StringValueWrapper("Change paging style");
                this._lnkTaskChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkTaskChangePagingStyle")
                {
                    Controller = this, 
                	Id = "lnkTaskChangePagingStyle", 
                	HelpText = lnkTaskChangePagingStyleText, 
                	Title = lnkTaskChangePagingStyleText, 
                	Text = lnkTaskChangePagingStyleText, 
                	OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                };
                if (this._lnkTaskChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = this._lnkTaskChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> parameter in format.Values)
                    {
                        values.Add(new { Key = String.Empty, Value = parameter.HasValue ? parameter.Value : String.Empty });
                    }
                    this._lnkTaskChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A call-action trigger aimed at TaskChangePagingStyle on TenderingManagement with
                // UseAjax and BlockForm set and the GET verb; it sets no Controller property,
                // unlike the redirect triggers.
                this._lnkTaskChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                	ControllerName = "TenderingManagement", 
                	ActionName = "TaskChangePagingStyle", 
                	UseAjax = true, 
                	BlockForm = true, 
                	Method = HttpVerbs.Get, 
                });
                // Stored under its Id so a view can find it apart from the other two links with
                // the same caption.
                this.ViewData["lnkTaskChangePagingStyle"] = _lnkTaskChangePagingStyle;
                // Key built from the trigger target, "TenderingManagement" + "." +
                // "TaskChangePagingStyle".
                GetServiceActionConfiguration(new string[]{"TenderingManagement.TaskChangePagingStyle"},this._lnkTaskChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Initializes the process change paging style element.
        /// </summary>
        public virtual void InitializeProcessChangePagingStyleElement()
        {
            // Lazy guard, as in the other initializers.
            if (this._lnkProcessChangePagingStyle == null)
            {
                StringValueWrapper lnkProcessChangePagingStyleText = new StringValueWrapper("Change paging style");
                this._lnkProcessChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkProcessChangePagingStyle")
                {
                    Controller = this, 
                	Id = "lnkProcessChangePagingStyle", 
                	HelpText = lnkProcessChangePagingStyleText, 
                	Title = lnkProcessChangePagingStyleText, 
                	Text = lnkProcessChangePagingStyleText, 
                	OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                };
                if (this._lnkProcessChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = this._lnkProcessChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> parameter in format.Values)
                    {
                        values.Add(new { Key = String.Empty, Value = parameter.HasValue ? parameter.Value : String.Empty });
                    }
                    this._lnkProcessChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Same Ajax GET trigger settings as the task paging link, but the action is
                // ProcessChangePagingStyle.
                this._lnkProcessChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                	ControllerName = "TenderingManagement", 
                	ActionName = "ProcessChangePagingStyle", 
                	UseAjax = true, 
                	BlockForm = true, 
                	Method = HttpVerbs.Get, 
                });
                this.ViewData["lnkProcessChangePagingStyle"] = _lnkProcessChangePagingStyle;
                // Key matches the trigger, "TenderingManagement.ProcessChangePagingStyle".
                GetServiceActionConfiguration(new string[]{"TenderingManagement.ProcessChangePagingStyle"},this._lnkProcessChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Initializes the request change paging style element.
        /// </summary>
        public virtual void InitializeRequestChangePagingStyleElement()
        {
            // Lazy guard, as in the other initializers.
            if (this._lnkRequestChangePagingStyle == null)
            {
                StringValueWrapper lnkRequestChangePagingStyleText = new StringValueWrapper("Change paging style");
                this._lnkRequestChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkRequestChangePagingStyle")
                {
                    Controller = this, 
                	Id = "lnkRequestChangePagingStyle", 
                	HelpText = lnkRequestChangePagingStyleText, 
                	Title = lnkRequestChangePagingStyleText, 
                	Text = lnkRequestChangePagingStyleText, 
                	OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                };
                if (this._lnkRequestChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = this._lnkRequestChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> parameter in format.Values)
                    {
                        values.Add(new { Key = String.Empty, Value = parameter.HasValue ? parameter.Value : String.Empty });
                    }
                    this._lnkRequestChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Same Ajax GET trigger settings as the other paging links, with
                // RequestChangePagingStyle as the action.
                this._lnkRequestChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                	ControllerName = "TenderingManagement", 
                	ActionName = "RequestChangePagingStyle", 
                	UseAjax = true, 
                	BlockForm = true, 
                	Method = HttpVerbs.Get, 
                });
                this.ViewData["lnkRequestChangePagingStyle"] = _lnkRequestChangePagingStyle;
                // Key matches the trigger, "TenderingManagement.RequestChangePagingStyle".
                GetServiceActionConfiguration(new string[]{"TenderingManagement.RequestChangePagingStyle"},this._lnkRequestChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Initializes the create new button element.
        /// </summary>
        public virtual void InitializeCreateNewButtonElement()
        {
            // The button follows the same build-once pattern, but as an MVCViewButton.
            if (this._btnCreateNewButton == null)
            {
                StringValueWrapper btnCreateNewButtonText = new StringValueWrapper("New Create Procedure");
                // Unlike the links it sets CssClass and has no OpenInNewWindow value.
                this._btnCreateNewButton = new MVCViewButton("BusinessLine.Tendering.TenderingManagement.btnCreateNewButton")
                {
                    Controller = this, 
                	Id = "btnCreateNewButton", 
                	CssClass = "btn btn-sm btn-main", 
                	HelpText = btnCreateNewButtonText, 
                	Title = btnCreateNewButtonText, 
                	Text = btnCreateNewButtonText, 
                };
                if (this._btnCreateNewButton.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = this._btnCreateNewButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> parameter in format.Values)
                    {
                        values.Add(new { Key = String.Empty, Value = parameter.HasValue ? parameter.Value : String.Empty });
                    }
                    this._btnCreateNewButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Calls StartupBpmnProcess on TenderingManagement with UseAjax false and the GET
                // verb, the only trigger here with both of these settings.
                this._btnCreateNewButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                	ControllerName = "TenderingManagement", 
                	ActionName = "StartupBpmnProcess", 
                	UseAjax = false, 
                	BlockForm = true, 
                	Method = HttpVerbs.Get, 
                	Arguments= new MVCViewArgumentCollection(new MVCViewArgument[]{
                		new MVCViewArgument()
                		{
                			// The sole argument is named bpmnName and always carries the fixed
                			// string "sample"; the receiving action's parameter name must match
                			// this string.
                			Name = "bpmnName", 
                			Value = new StringValueWrapper("sample"), 
                		},
                	}), 
                });
                // Published under "btnCreateNewButton", matching the button's Id.
                this.ViewData["btnCreateNewButton"] = _btnCreateNewButton;
                // Key built from the trigger target, "TenderingManagement" + "." +
                // "StartupBpmnProcess".
                GetServiceActionConfiguration(new string[]{"TenderingManagement.StartupBpmnProcess"},this._btnCreateNewButton);
            }
        }
    }
}
