/*
 * Builds, on demand, the three interactive elements of the weighting model management search
 * screen: a quick-search button, an advanced-search button, and a link that returns from the
 * advanced search panel to the simple one. Each initializer creates its element once, guarded by a
 * null check on its backing field, and sets its id, style and labels. It then attaches click
 * triggers, registers the element through GetServiceActionConfiguration under the action keys it
 * uses, and stores it in ViewData under its id. The two buttons send AJAX GET requests to
 * QuickSearchAjax and AdvancedSearchAjax on this controller, passing Model values read when the
 * element is built, plus form fields looked up through delegates. The link only calls a browser
 * script, and the visibility of the advanced panel that it toggles is what the advanced search
 * button sends as displayAdvancedParams.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Using Statements

    #region Standard usings


    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    #endregion

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

    #endregion

    /// <summary>
    /// <para>
    /// Web MVC class for Evaluation.WeightingModelManagement controller, area EvaluationManagement.
    /// Path: Evaluation.WeightingModelManagement.Mvc.EvaluationManagement
    /// </para>
    /// </summary>
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<
            WeightingModelManagementModel>
    {
        #region Methods

        #region Element Initializers

        /// <summary>
        /// Initializes the goButton element.
        /// </summary>
        public virtual
            void
            InitializeGoButtonElement()
        {
            // The null check lets the body run at most once per controller instance. A repeated
            // call neither rebuilds the button nor adds a second click trigger, and it also skips
            // the ViewData store and the service action registration, since both sit inside this
            // block.
            if (this._btnGoButton == null)
            {

                #region Create element: button
                // One wrapper instance serves as help text, title and visible caption, so all
                // three show the same word.
                StringValueWrapper alternativeText = new StringValueWrapper("Search"); 

                // The element name is the area, module and controller path followed by the element
                // id that is set on the next lines.
                this._btnGoButton = new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelManagement.btnGoButton");
                this._btnGoButton.Controller = this;    
                this._btnGoButton.Id = "btnGoButton";
                this._btnGoButton.CssClass = "btn btn-main btn-sm";
                this._btnGoButton.HelpText = alternativeText;
                this._btnGoButton.Title = alternativeText;
                
                this._btnGoButton.Text = alternativeText;

            // This branch runs only when the caption is a StringFormatValueWrapper. It turns each
            // format value into an object with an empty id and that value's text, and a value
            // without HasValue becomes an empty string. For example, values "A" and a missing one
            // give [{id:"",text:"A"},{id:"",text:""}].
            if (this._btnGoButton.Text is StringFormatValueWrapper)
            {
                var data = new List<object>();
                var valueWrapper = this._btnGoButton.Text as StringFormatValueWrapper;
                foreach(var value in valueWrapper.Values)
                    data.Add(
                        new
                        {
                            id = "",
                            text =  value.HasValue ? value.Value : string.Empty
                        });

                // The list is serialized into a form fit for an HTML attribute value and stored on
                // the button as data-sentencevalues.
                this._btnGoButton.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
            }

                #region OnClick
                // A click sends an AJAX GET to QuickSearchAjax on this controller, with BlockForm
                // set on the trigger. The allWords2Search argument goes through a delegate, so
                // _txtAllWords2Search is read only when the argument value is resolved, and that
                // text box may be created after this button. displayAdvancedParams is fixed to the
                // string "false". The advanced button instead sends an expression that depends on
                // the page.
                this._btnGoButton.
                            OnClick.
                            Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "WeightingModelManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new
                            MVCViewArgumentCollection(new MVCViewArgument[]
                            {
                                
                                #region perspective
                                new MVCViewArgument()
                                {
                                    // perspective and initAction are turned into strings here, at
                                    // build time. Model must therefore be populated before this
                                    // method runs, and because the button is built only once,
                                    // later changes to these Model values are not sent.
                                    Name = "perspective",
                                    Value = new StringValueWrapper(
                                                    this.
                                                        Model.
                                                            CurrentPerspective.
                                                                    ToString())
                                },
                                #endregion
                                
                                #region initAction
                                new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(
                                                    this.
                                                        Model.
                                                            InitAction.
                                                                    ToString())
                                },
                                #endregion
                                
                                #region allWords2Search

                                new MVCViewArgument()
                                {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue()
                                            {
                                                    Element = () => this._txtAllWords2Search,
                                                    AddEncodeUri = true
                                                }
                                },

                                #endregion
                                
                                #region displayAdvancedParams
                                new MVCViewArgument()
                                {
                                    Name = "displayAdvancedParams",
                                    Value =  new StringValueWrapper("false")
                                                                    
                                },
                                #endregion
                            })
                    });
                #endregion



            // Store the button in the view so it can be used in other parts of the code
            this.ViewData["btnGoButton"] = this._btnGoButton;
                
            #region Init Service Action configurations
            // The button is registered under the single key
            // "WeightingModelManagement.QuickSearchAjax", which matches the controller and action
            // its trigger calls. It has already been stored in ViewData under its id, btnGoButton,
            // just before this call.
            GetServiceActionConfiguration(
                new
                string
                []
                {
                    
                    "WeightingModelManagement.QuickSearchAjax"
                },
                this.
                    _btnGoButton);
            #endregion

        
        #endregion
            }
        }
        /// <summary>
        /// Initializes the searchButton element.
        /// </summary>
        public virtual
            void
            InitializeSearchButtonElement()
        {
            // As with the go button, the body runs only while _btnSearchButton is null. Its
            // trigger, ViewData entry and service registration are therefore set up once per
            // controller instance.
            if (this._btnSearchButton == null)
            {

                #region Create element: button
                // The shared wrapper gives this button the same caption, title and help text.
                StringValueWrapper alternativeText = new StringValueWrapper("Go"); 

                this._btnSearchButton = new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelManagement.btnSearchButton");
                this._btnSearchButton.Controller = this;    
                this._btnSearchButton.Id = "btnSearchButton";
                this._btnSearchButton.CssClass = "btn btn-main btn-sm";
                this._btnSearchButton.HelpText = alternativeText;
                this._btnSearchButton.Title = alternativeText;
                
                this._btnSearchButton.Text = alternativeText;

            // Sentence-value handling is the same as on the go button. Only a
            // StringFormatValueWrapper caption produces data-sentencevalues, with one {id, text}
            // entry per format value and empty text for a missing value.
            if (this._btnSearchButton.Text is StringFormatValueWrapper)
            {
                var data = new List<object>();
                var valueWrapper = this._btnSearchButton.Text as StringFormatValueWrapper;
                foreach(var value in valueWrapper.Values)
                    data.Add(
                        new
                        {
                            id = "",
                            text =  value.HasValue ? value.Value : string.Empty
                        });

                this._btnSearchButton.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
            }

                #region OnClick
                // A click sends an AJAX GET to AdvancedSearchAjax carrying the full search state.
                // For displayAdvancedParams, the argument holds the jQuery expression
                // $('#trAdvancedSearchParams').is(':visible') as a literal with AvoidCommas and
                // AvoidEncode set, rather than a fixed string. The value sent therefore follows
                // whether the advanced row is visible in the page when the expression is
                // evaluated, which the collapse link changes.
                this._btnSearchButton.
                            OnClick.
                            Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "WeightingModelManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new
                            MVCViewArgumentCollection(new MVCViewArgument[]
                            {
                                
                                #region perspective
                                new MVCViewArgument()
                                {
                                    // perspective, initAction, pageNumber, startIndex, endIndex,
                                    // currentPagingStyle, searchExecuted and orderParam (taken
                                    // from Model.SearchCriteria.Value) are all converted with
                                    // ToString when the button is built. They reflect Model at
                                    // that moment and are not refreshed later. The search text,
                                    // name and isMainModel radio group go through delegates over
                                    // _txtAllWords2SearchAdvanced, _txtName and _rdbgIsMainModel,
                                    // so those fields are read only when the values are resolved.
                                    Name = "perspective",
                                    Value = new StringValueWrapper(
                                                    this.
                                                        Model.
                                                            CurrentPerspective.
                                                                    ToString())
                                },
                                #endregion
                                
                                #region initAction
                                new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(
                                                    this.
                                                        Model.
                                                            InitAction.
                                                                    ToString())
                                },
                                #endregion
                                
                                #region allWords2Search

                                new MVCViewArgument()
                                {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue()
                                            {
                                                    Element = () => this._txtAllWords2SearchAdvanced,
                                                    AddEncodeUri = true
                                                }
                                },

                                #endregion
                                
                                #region pageNumber
                                new MVCViewArgument()
                                {
                                    Name = "pageNumber",
                                    Value =  new StringValueWrapper(this.Model.PageNumber.ToString())
                                                                    
                                },
                                #endregion
                                
                                #region startIndex
                                new MVCViewArgument()
                                {
                                    Name = "startIndex",
                                    Value =  new StringValueWrapper(this.Model.StartIndex.ToString())
                                                                    
                                },
                                #endregion
                                
                                #region endIndex
                                new MVCViewArgument()
                                {
                                    Name = "endIndex",
                                    Value =  new StringValueWrapper(this.Model.EndIndex.ToString())
                                                                    
                                },
                                #endregion
                                
                                #region currentPagingStyle
                                new MVCViewArgument()
                                {
                                    Name = "currentPagingStyle",
                                    Value =  new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                                                                    
                                },
                                #endregion
                                
                                #region displayAdvancedParams
                                new MVCViewArgument()
                                {
                                    Name = "displayAdvancedParams",
                                    Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                    {
                                        AvoidCommas = true
                                         },
                                    AvoidEncode = true
                                                                    
                                },
                                #endregion
                                
                                #region orderParam
                                new MVCViewArgument()
                                {
                                    Name = "orderParam",
                                    Value =  new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                                                                    
                                },
                                #endregion
                                
                                #region searchExecuted
                                new MVCViewArgument()
                                {
                                    Name = "searchExecuted",
                                    Value =  new StringValueWrapper(this.Model.SearchExecuted.ToString())
                                                                    
                                },
                                #endregion
                                
                                #region name

                                new MVCViewArgument()
                                {
                                    Name = "name",
                                    Value = new MVCViewFormElementArgumentValue()
                                            {
                                                    Element = () => this._txtName,
                                                    AddEncodeUri = true
                                                }
                                },

                                #endregion
                                
                                #region isMainModel

                                new MVCViewArgument()
                                {
                                    Name = "isMainModel",
                                    Value = new MVCViewFormElementArgumentValue()
                                            {
                                                    Element = () => this._rdbgIsMainModel,
                                                    AddEncodeUri = true
                                                }
                                },

                                #endregion
                                
                            })
                    });
                #endregion



            // Store the button in the view so it can be used in other parts of the code
            this.ViewData["btnSearchButton"] = this._btnSearchButton;
                
            #region Init Service Action configurations
            // The button is registered under "WeightingModelManagement.AdvancedSearchAjax", the
            // action its click calls. ViewData["btnSearchButton"] has already been set just before
            // this call.
            GetServiceActionConfiguration(
                new
                string
                []
                {
                    
                    "WeightingModelManagement.AdvancedSearchAjax"
                },
                this.
                    _btnSearchButton);
            #endregion

        
        #endregion
            }
        }
        /// <summary>
        /// Initializes the collapseFields element.
        /// </summary>
        public virtual
            void
            InitializeCollapseFieldsElement()
        {
            // The link is built only while _lnkCollapseFields is null. Later calls do nothing, so
            // its two toggle triggers are added only once.
            if (this._lnkCollapseFields == null)
            {

                #region Create element: link
                
                // One caption wrapper is shared by the help text, title and visible text.
                StringValueWrapper alternativeText = new StringValueWrapper("(Back to simple search)");
                // As with the buttons, the element name is the area, module and controller path
                // followed by the id.
                this._lnkCollapseFields =
                    new MVCViewLink("EvaluationManagement.Evaluation.WeightingModelManagement.lnkCollapseFields");
                
                
                this._lnkCollapseFields.Controller = this;
                this._lnkCollapseFields.Id = "lnkCollapseFields";
                
                this._lnkCollapseFields.HelpText = alternativeText;
                this._lnkCollapseFields.Title = alternativeText;
                
                this._lnkCollapseFields.Text = alternativeText;
                // OpenInNewWindow is supplied as a delegate rather than a fixed value. This one
                // always returns false, so the link opens in the current window.
                this._lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>((delegate()
                    {
                        return false;
                    }));

                // The same data-sentencevalues handling as on the buttons applies here, and only
                // when the caption is a StringFormatValueWrapper.
                if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var data = new List<object>();
                    var valueWrapper = this._lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach(var value in valueWrapper.Values)
                        data.Add(
                            new
                            {
                                id = "",
                                text =  value.HasValue ? value.Value : string.Empty
                            });

                    this._lnkCollapseFields.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }

                #region OnClick
                // A click runs the page script function toggleVisibility twice, in this order:
                // first on #trQuickSearchParams, then on #trAdvancedSearchParams. These triggers
                // call a script function, not a controller action. Each receives its row selector
                // as a literal argument.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName  = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                // The second trigger targets the same row whose visibility the advanced search
                // button reads for displayAdvancedParams. After this toggle, a later advanced
                // search reports the new state of that row.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName  = "toggleVisibility", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});



                #endregion
                #endregion



            #region Init Service Action configurations
            // The link is registered under the key "toggleadvancedsearch". Unlike the buttons'
            // keys, it carries no controller prefix and names no action that the link calls. After
            // this call the link is stored in ViewData under its id.
            GetServiceActionConfiguration(
                new
                string
                []
                {
                    "toggleadvancedsearch"
                },
                this.
                    _lnkCollapseFields);
            #endregion

            // Store the link in the view so it can be used in other parts of the code
            this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
        
        }
    }
        #endregion
        #endregion
    }
}
