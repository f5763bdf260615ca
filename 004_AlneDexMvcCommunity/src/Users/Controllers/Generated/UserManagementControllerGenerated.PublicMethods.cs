/*
 * Builds the search button for this controller's view and wires its click to an Ajax GET call to
 * the UserManagement controller's AdvancedSearchAjax action. The button is created only while its
 * field is still null, so repeated calls leave the first button and its single trigger in place.
 * The click carries two kinds of arguments: model values such as perspective, paging, order and
 * search state, turned into strings when the button is built, and filter form fields, read later
 * through lambdas over the controller's element fields. The finished button is kept in
 * _btnSearchButton, stored in ViewData under its Id and passed with the action name to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// This generated base class is used for simple interaction with <see cref="UserManagementModel"/>.
    /// </summary>
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        #region Public Methods
        /// <summary>
        /// Initializes the view element that responds with <see cref="AlneDex.Mvc.Community.Users.Controllers.Generated.UserManagementControllerGenerated._btnSearchButton" />
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The whole body sits inside this null check, so only the first call on a controller
            // instance builds the button. Later calls do nothing and add no second click trigger.
            // If _btnSearchButton were reset to null, the next call would build a new button and
            // store it in ViewData again.
            if ((_btnSearchButton == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Go". Changing the wrapper object itself would change all three, while assigning
                // a new wrapper to one property would not affect the others.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
                // The dotted name given to the constructor and the Id are separate values. The Id
                // "btnSearchButton" is also the ViewData key used below. Controller is set to this
                // controller instance.
                _btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.UserManagement.btnSearchButton")
                {
                    Controller = (this),
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = _textWrapper,
                    Title = _textWrapper,
                    Text = _textWrapper
                };
                // Format values are exported only when Text is a StringFormatValueWrapper.
                // Otherwise no data-sentencevalues attribute is written.
                if ((_btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // The list is declared as dynamic but built as a list of object, so it can
                    // hold the anonymous entries created in the loop.
                    System.Collections.Generic.List<dynamic> _sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentenceFormatWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_btnSearchButton.Text));
                    foreach (var _item in _sentenceFormatWrapper.Values)
                    {
                        // Each format value becomes one anonymous entry with an empty Key, in the
                        // same order as Values. An item without a value still produces an entry,
                        // with an empty string, so the entry count always equals the value count.
                        // For example, one item holding "3" and one holding nothing give Value "3"
                        // and Value "".
                        _sentenceValues.Add(new {
                            Key = string.Empty,
                            Value = ((_item.HasValue 
                                            ? _item.Value
                                            : string.Empty))
                        });
                    }
                    // JsonHelper serializes the entries into a form meant for an HTML attribute,
                    // and the result is stored under data-sentencevalues on the button.
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // OnClick is the button's own trigger collection. The trigger is fully set up
                // first and added to this collection only at the end.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection _triggerscol = _btnSearchButton.OnClick;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _trigger = new MVCViewElementCallActionTrigger();
                // The area comes from AREA_NAME, so the target action is resolved within that area
                // rather than from a literal here.
                _trigger.AreaName = AREA_NAME;
                _trigger.ControllerName = "UserManagement";
                // "UserManagement" and "AdvancedSearchAjax" are the same controller and action
                // named in the string passed to GetServiceActionConfiguration at the end. If one
                // is renamed, the other must be changed to match.
                _trigger.ActionName = "AdvancedSearchAjax";
                // The call goes through Ajax with BlockForm set and uses the GET verb. Every value
                // below is therefore sent as a named argument of that request.
                _trigger.UseAjax = true;
                _trigger.BlockForm = true;
                _trigger.Method = System.Web.Mvc.HttpVerbs.Get;
                // Arguments are given in a fixed order. Most of them either read the model now or
                // point at a form element. displayAdvancedParams is different: it is a literal
                // jQuery expression that tests whether #trAdvancedSearchParams is visible, with
                // AvoidCommas on the value and AvoidEncode on the argument, unlike the others.
                // orderParam reads SearchCriteria.Value.OrderParam, so SearchCriteria must hold a
                // value when the button is built.
                _trigger.Arguments = (new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        // Model values like this one are converted with ToString when the method
                        // runs. They show the model's state when the button was built, not when it
                        // is clicked. A null property throws a NullReferenceException here,
                        // because ToString is called on it directly.
                        Name = "perspective",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(base.Model.CurrentPerspective)).ToString()),},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "initAction",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(base.Model.InitAction)).ToString()),},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "allWords2Search",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        // The lambda reads _txtAllWords2SearchAdvanced only when
                                        // it is invoked, not now. The search text box may
                                        // therefore be created after this button. This deferred
                                        // lookup and AddEncodeUri apply to every form-element
                                        // argument that follows.
                                        return _txtAllWords2SearchAdvanced;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "pageNumber",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(base.Model.PageNumber)).ToString()),},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "startIndex",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(base.Model.StartIndex)).ToString()),},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "endIndex",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(base.Model.EndIndex)).ToString()),},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "currentPagingStyle",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(base.Model.CurrentPagingStyle)).ToString()),},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "displayAdvancedParams",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
                        {
                            AvoidCommas = true
                        },
                        AvoidEncode = true,},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "orderParam",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(base.Model.SearchCriteria.Value.OrderParam)).ToString())},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "searchExecuted",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(base.Model.SearchExecuted)).ToString()),},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "userCode",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        // Each filter field from here on supplies one argument
                                        // whose name matches its element. userCode comes from
                                        // _txtUserCode, completeName from _txtCompleteName, and so
                                        // on.
                                        return _txtUserCode;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "completeName",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtCompleteName;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "displayName",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtDisplayName;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "userName",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtUserName;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "email",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtEmail;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "createDateFrom",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        // The creation date range uses two separate elements,
                                        // createDateFrom and createDateTo, each sent as its own
                                        // argument.
                                        return _dtmbCreateDateFrom;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "createDateTo",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _dtmbCreateDateTo;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "jobTitle",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtJobTitle;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "idNumber",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtIdNumber;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "phone",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtPhone;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "fax",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtFax;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "memberIn",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        // memberIn is read from the hidden element
                                        // _hdnMemberInHidden, while memberInText below comes from
                                        // the visible text box. Both are sent, so the action
                                        // receives the hidden value and the typed text side by
                                        // side.
                                        return _hdnMemberInHidden;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "memberInText",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtMemberInText;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "state",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        // state, gender and country are read from select elements
                                        // rather than text boxes, through the same deferred lambda
                                        // lookup.
                                        return _selState;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "gender",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _selGender;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "address",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtAddress;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "zipCode",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtZipCode;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "province",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        return _txtProvince;
                                    }),
                            AddEncodeUri = true,},},
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "country",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = (() =>
                                    {
                                        // country is the last argument, and this line also closes
                                        // the argument array and collection.
                                        return _selCountry;
                                    }),
                            AddEncodeUri = true,},}}));
                // The trigger is added once, inside the null check, so the button never has
                // duplicate search triggers from this method.
                _triggerscol.Add(_trigger);
                // Storing the button under its Id in ViewData lets the view get the same instance
                // that holds the trigger.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // GetServiceActionConfiguration receives the controller-qualified action name
                // "UserManagement.AdvancedSearchAjax" together with the button. It runs only after
                // the trigger and ViewData entry are in place.
                this.GetServiceActionConfiguration(new string[] {
                            "UserManagement.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }
        #endregion
    }
}
