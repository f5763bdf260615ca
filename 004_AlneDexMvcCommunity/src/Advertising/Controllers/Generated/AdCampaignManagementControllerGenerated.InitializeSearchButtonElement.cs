/*
 * Lazily builds two view elements for the ad campaign management page and registers them for
 * rendering. The search button, when clicked, sends an AJAX GET to the AdvancedSearchAjax action
 * of the same controller and area. That request carries values copied from the model when the
 * button is built, plus the live contents of the advanced search form fields. The collapse link
 * runs two client-side toggleVisibility calls, one on the quick search row and one on the advanced
 * search row. Each initializer returns early once its backing field is set, and both store the
 * finished element in ViewData and pass it to GetServiceActionConfiguration.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Advertising.Models;
    using System.Web.Mvc;
    
    
    public abstract partial class AdCampaignManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AdCampaignManagementModel>
    {

        /// <summary>
        /// Builds the button only on the first call, so any model values baked into its click
        /// arguments are the ones current at that moment. The model must therefore be filled in
        /// before this runs.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Later calls keep the first instance. Clearing _btnSearchButton is the only way to
            // make a new call rebuild the button with fresh model values.
            if ((_btnSearchButton == null))
            {
                // One wrapper instance is shared by help text, title and text, so all three read
                // "Go".
                StringValueWrapper defaultMVCElementValue345 = new StringValueWrapper("Go");
                this._btnSearchButton = new MVCViewButton("Community.Advertising.AdCampaignManagement.btnSearchButton");

                // Gives the button a back-reference to this controller.
                this._btnSearchButton.Controller = this;
                this._btnSearchButton.Id = "btnSearchButton";
                this._btnSearchButton.CssClass = @"btn btn-main btn-sm";
                this._btnSearchButton.HelpText = defaultMVCElementValue345;
                this._btnSearchButton.Title = defaultMVCElementValue345;
                this._btnSearchButton.Text = defaultMVCElementValue345;
                // The branch runs only when Text holds a StringFormatValueWrapper. Each format
                // value becomes an object with an empty Key, and a missing value becomes an empty
                // string. For example, the values "a" and an empty wrapper give
                // [{Key:"",Value:"a"},{Key:"",Value:""}] in data-sentencevalues.
                if ((this._btnSearchButton.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> data = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatString = (this._btnSearchButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> entry in formatString.Values)
                    {
                        data.Add(new { Key=string.Empty, Value=(entry.HasValue ? entry.Value : string.Empty) });
                    }
                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }
                // The trigger is appended to the button's existing OnClick collection; nothing
                // that is already there is removed.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection @__onclick_collection_of_t = this._btnSearchButton.OnClick;
                MVCViewElementCallActionTrigger trigger346 = new MVCViewElementCallActionTrigger();
                trigger346.AreaName = AREA_NAME;
                trigger346.ControllerName = "AdCampaignManagement";
                trigger346.ActionName = "AdvancedSearchAjax";
                // With UseAjax and BlockForm set, the click is sent as an asynchronous GET instead
                // of a full page post.
                trigger346.UseAjax = true;
                trigger346.BlockForm = true;
                trigger346.Method = System.Web.Mvc.HttpVerbs.Get;
                // Three kinds of argument values are built here. StringValueWrapper values are
                // model values turned into strings now and then fixed.
                // MVCViewFormElementArgumentValue holds a lambda that reads the field later, so
                // those text boxes, selects and date boxes may be initialized after this button.
                // The literal value is a jQuery expression that the browser evaluates to report
                // whether the advanced search row is visible. The orderParam entry dereferences
                // Model.SearchCriteria.Value, so a null Model or SearchCriteria throws a
                // NullReferenceException at this point.
                trigger346.Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="perspective", Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="initAction", Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="allWords2Search", Value=new MVCViewFormElementArgumentValue {Element=() => _txtAllWords2SearchAdvanced, AddEncodeUri=true}},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="pageNumber", Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="startIndex", Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="endIndex", Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="currentPagingStyle", Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="displayAdvancedParams", Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(\':visible\')") {AvoidCommas=true}, AvoidEncode=true},
                new MVCViewArgument {Name="orderParam", Value= new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                new MVCViewArgument {Name="searchExecuted", Value= new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="name", Value=new MVCViewFormElementArgumentValue {Element=() => _txtName, AddEncodeUri=true}},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="ownerName", Value=new MVCViewFormElementArgumentValue {Element=() => _txtOwnerName, AddEncodeUri=true}},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="target", Value=new MVCViewFormElementArgumentValue {Element=() => _selTarget, AddEncodeUri=true}},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="startDateFrom", Value=new MVCViewFormElementArgumentValue {Element=() => _dtmbStartDateFrom, AddEncodeUri=true}},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="startDateTo", Value=new MVCViewFormElementArgumentValue {Element=() => _dtmbStartDateTo, AddEncodeUri=true}},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="endDateFrom", Value=new MVCViewFormElementArgumentValue {Element=() => _dtmbEndDateFrom, AddEncodeUri=true}},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="endDateTo", Value=new MVCViewFormElementArgumentValue {Element=() => _dtmbEndDateTo, AddEncodeUri=true}},
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name="state", Value=new MVCViewFormElementArgumentValue {Element=() => _selState, AddEncodeUri=true}}});
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger>)(@__onclick_collection_of_t)).Add(trigger346);
                // The ViewData key is the same string as the element Id.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // Passes the single action name "AdCampaignManagement.AdvancedSearchAjax" together
                // with the button, which matches the action the click trigger calls.
                this.GetServiceActionConfiguration(new string[] {
                            "AdCampaignManagement.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }
        
        /// <summary>
        /// Builds, on the first call only, the link that switches from the advanced search
        /// parameters back to the simple ones.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Same lazy guard as the search button: once _lnkCollapseFields is set, this method
            // does nothing.
            if ((_lnkCollapseFields == null))
            {
                // As with the button, one wrapper supplies help text, title and text.
                StringValueWrapper defaultMVCElementValue348 = new StringValueWrapper("(Back to simple search)");
                this._lnkCollapseFields = new MVCViewLink("Community.Advertising.AdCampaignManagement.lnkCollapseFields");

                this._lnkCollapseFields.Controller = this;
                this._lnkCollapseFields.Id = "lnkCollapseFields";
                this._lnkCollapseFields.HelpText = defaultMVCElementValue348;
                this._lnkCollapseFields.Title = defaultMVCElementValue348;
                this._lnkCollapseFields.Text = defaultMVCElementValue348;
                // The delegate returns false on every read, so the link never opens a new window.
                this._lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // Same data-sentencevalues serialization as the search button, applied to the
                // link's text.
                if ((this._lnkCollapseFields.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> data = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatString = (this._lnkCollapseFields.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> entry in formatString.Values)
                    {
                        data.Add(new { Key=string.Empty, Value=(entry.HasValue ? entry.Value : string.Empty) });
                    }
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }
                // Two JavaScript call triggers are appended to the link's OnClick, in order: the
                // quick search row toggle first, then the advanced search row toggle.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection trigger = _lnkCollapseFields.OnClick;
                MVCViewElementJavascriptMethodCallTrigger trigger349 = new MVCViewElementJavascriptMethodCallTrigger();
                // Client-side call by name, so the page must define a toggleVisibility function.
                // The literal "#trQuickSearchParams" is passed to it as its only argument.
                trigger349.MethodName = "toggleVisibility";
                trigger349.Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")}});
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger>)(trigger)).Add(trigger349);
                // Reads OnClick again for the second trigger. The first trigger added above stays
                // in place.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection @__onclick_collection_of_t = _lnkCollapseFields.OnClick;
                MVCViewElementJavascriptMethodCallTrigger trigger350 = new MVCViewElementJavascriptMethodCallTrigger();
                trigger350.MethodName = "toggleVisibility";
                // Toggles "#trAdvancedSearchParams", the same row whose visibility the search
                // button sends as displayAdvancedParams.
                trigger350.Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}});
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger>)(@__onclick_collection_of_t)).Add(trigger350);
                // Unlike the button, this passes the key "toggleadvancedsearch" rather than a
                // controller-qualified action name. It is also called before the ViewData entry is
                // stored, the reverse of the button's order.
                this.GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, _lnkCollapseFields);
                // Stored under a key equal to the link's Id.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
    }
}
