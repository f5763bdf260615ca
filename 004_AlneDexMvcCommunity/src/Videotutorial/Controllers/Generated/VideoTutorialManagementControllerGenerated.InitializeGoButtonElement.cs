/*
 * Lazily builds three view elements for the video tutorial management page: a quick-search button,
 * an advanced-search button and a link that switches between the simple and advanced search
 * panels. Each initializer creates its element only while the backing field is null, so later
 * calls reuse the first instance and do not add its click triggers again. Each one also publishes
 * the element in ViewData under its id and passes it to GetServiceActionConfiguration with the
 * names of its targeted services. Button clicks post through Ajax to QuickSearchAjax or
 * AdvancedSearchAjax, with some arguments fixed from the Model when the element is built and
 * others read from form elements through lambdas.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    #region Using Directives
    
    using System.Collections.Generic;
	using System.Web.Mvc;
	
	using AlneDex.Mvc.Community.Videotutorial.Controllers;
    using AlneDex.Mvc.Community.Videotutorial.Models;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Enumerations;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    #endregion
    
    /// <summary>
    /// Controller for the Community.Videotutorial.VideoTutorialManagement
    /// webpart 
	/// </summary>
    public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel>
    {
        
        #region InitializeGoButtonElement Initializer
        /// <summary>
        /// Builds the quick-search button once, wires its click to an Ajax post of the simple
        /// search arguments, and registers it in ViewData and with the service action
        /// configuration. Calling it again after the field is set does nothing.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            #region Element Initialization
            // The null check makes this method idempotent. Without it, each call would create a
            // new button and attach another trigger to a fresh OnClick list.
            if (this._btnGoButton == null)
            {
                // The string passed to the constructor is a dotted key of webpart path plus
                // element id, while Id is the bare id used in markup and as the ViewData key
                // below.
                this._btnGoButton = new MVCViewButton("Community.Videotutorial.VideoTutorialManagement.btnGoButton")
                                    {
                                        Controller = this,
                                        Id = "btnGoButton",
                                        CssClass = "btn btn-main btn-sm",
                                        HelpText = new StringValueWrapper("Search"),
                                        Title = new StringValueWrapper("Search"),
										Text = new StringValueWrapper("Search")
                                    };

                // This branch applies only when Text is a StringFormatValueWrapper. Here Text is
                // assigned a StringValueWrapper just above, so whether it runs depends on that
                // wrapper's type.
                if(this._btnGoButton.Text is StringFormatValueWrapper)
                {
					// Collects one anonymous object per format value so the client side receives
					// the sentence parts in the same order as the wrapper's Values.
					List<object> __Sentence__ = new List<object>();
					StringFormatValueWrapper __Sentence__FormatValueWrapper = (StringFormatValueWrapper)this._btnGoButton.Text;

                    foreach (IValueWrapper<string> val in __Sentence__FormatValueWrapper.Values)
                    {
						// A value with HasValue false becomes an empty string rather than null.
						// For example, values "a" and an unset one become
						// [{Name:"",Value:"a"},{Name:"",Value:""}].
						__Sentence__.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }																			
					   
                    // The list is serialized into the data-sentencevalues attribute, so the values
                    // travel with the rendered element instead of through a separate request.
                    this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__Sentence__);
                }

                #region Onclick Trigger Initialization
                // The trigger posts to VideoTutorialManagement/QuickSearchAjax in this
                // controller's area by Ajax, with the form blocked while the request runs. Its
                // displayAdvancedParams argument is the fixed string "false", so a quick search
                // always reports the advanced panel as hidden.
                this._btnGoButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "VideoTutorialManagement",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection
												{
                                                    new MVCViewArgument( )
                                                    {
                                                        // perspective and initAction are turned into strings
                                                        // now, while the initializer runs. Model must
                                                        // therefore be set before this call, and later
                                                        // changes to those model values are not reflected in
                                                        // this button. allWords2Search is different: the
                                                        // lambda defers reading _txtAllWords2Search until
                                                        // the argument is evaluated, so that field may still
                                                        // be null here.
                                                        Name = "perspective",
                                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "initAction",
                                                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "allWords2Search",
                                                        Value =  new MVCViewFormElementArgumentValue
                                                                 {
                                                                     Element = () => _txtAllWords2Search,
                                                                     AddEncodeUri = true
                                                                 }
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "displayAdvancedParams",
                                                        Value = new StringValueWrapper("false")
                                                    }
                                                }
                    });
                

                // Stored under the same key as its Id so the view can look the element up by name.
                this.ViewData["btnGoButton"] = this._btnGoButton;
                
                // The _btnGoButton service action configuration used to render the javascript
                // "new Fenlalio.Agent" for the targeted services
                this.GetServiceActionConfiguration(new List<string> {"VideoTutorialManagement.QuickSearchAjax"},this._btnGoButton);

				#endregion
			}
            #endregion
            
        }
        #endregion


        #region InitializeSearchButtonElement Initializer
        /// <summary>
        /// Builds the advanced-search button once and wires its click to an Ajax post of the full
        /// search state. That state includes paging, ordering and the filter fields, and the button
        /// is then registered in ViewData and with the service action configuration. Repeated calls
        /// leave the first instance untouched.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            #region Element Initialization
            // Same guard as the quick-search button. It keeps a single button and a single click
            // trigger, however many times the initializer is called.
            if (this._btnSearchButton == null)
            {
                // Built like the quick-search button but with the label "Go". Despite the field
                // names, this is the button that targets the advanced search action.
                this._btnSearchButton = new MVCViewButton("Community.Videotutorial.VideoTutorialManagement.btnSearchButton")
                                    {
                                        Controller = this,
                                        Id = "btnSearchButton",
                                        CssClass = "btn btn-main btn-sm",
                                        HelpText = new StringValueWrapper("Go"),
                                        Title = new StringValueWrapper("Go"),
										Text = new StringValueWrapper("Go")
                                    };

                // Applies only when Text is a StringFormatValueWrapper. With the plain
                // StringValueWrapper assigned above, it depends on that wrapper's type.
                if(this._btnSearchButton.Text is StringFormatValueWrapper)
                {
					List<object> __Sentence__ = new List<object>();
					StringFormatValueWrapper __Sentence__FormatValueWrapper = (StringFormatValueWrapper)this._btnSearchButton.Text;

                    // Walks the format values in order and maps each to an entry with an empty
                    // Name, using an empty string for any value without HasValue.
                    foreach (IValueWrapper<string> val in __Sentence__FormatValueWrapper.Values)
                    {
						__Sentence__.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }																			
					   
                    // Exposes the collected sentence values on the rendered element as a
                    // data-sentencevalues HTML attribute.
                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__Sentence__);
                }

                #region Onclick Trigger Initialization
                // Posts to VideoTutorialManagement/AdvancedSearchAjax by Ajax with the form
                // blocked. displayAdvancedParams is a literal jQuery expression that tests whether
                // the row with id trAdvancedSearchParams is visible. Because AvoidCommas and
                // AvoidEncode are set, it is emitted as script and evaluated in the browser when
                // clicked, instead of being sent as a fixed string.
                this._btnSearchButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "VideoTutorialManagement",
                        ActionName = "AdvancedSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection
												{
                                                    new MVCViewArgument( )
                                                    {
                                                        // perspective, initAction, pageNumber, startIndex,
                                                        // endIndex, currentPagingStyle, orderParam and
                                                        // searchExecuted are converted with ToString when
                                                        // the element is built. They therefore reflect the
                                                        // Model at that moment, and Model and
                                                        // Model.SearchCriteria must be populated before this
                                                        // call. The allWords2Search, pageId, message, state
                                                        // and language arguments instead wrap lambdas over
                                                        // the form element fields, so those are read only
                                                        // when the argument is evaluated.
                                                        Name = "perspective",
                                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "initAction",
                                                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "allWords2Search",
                                                        Value =  new MVCViewFormElementArgumentValue
                                                                 {
                                                                     Element = () => _txtAllWords2SearchAdvanced,
                                                                     AddEncodeUri = true
                                                                 }
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "pageNumber",
                                                        Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "startIndex",
                                                        Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "endIndex",
                                                        Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "currentPagingStyle",
                                                        Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "displayAdvancedParams",
                                                        Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                                                 {
                                                                     AvoidCommas = true
                                                                 },
														AvoidEncode = true
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "orderParam",
                                                        Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "searchExecuted",
                                                        Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "pageId",
                                                        Value =  new MVCViewFormElementArgumentValue
                                                                 {
                                                                     Element = () => _txtPageId,
                                                                     AddEncodeUri = true
                                                                 }
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "message",
                                                        Value =  new MVCViewFormElementArgumentValue
                                                                 {
                                                                     Element = () => _txtMessage,
                                                                     AddEncodeUri = true
                                                                 }
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "state",
                                                        Value =  new MVCViewFormElementArgumentValue
                                                                 {
                                                                     Element = () => _selState,
                                                                     AddEncodeUri = true
                                                                 }
                                                    },
                                                    new MVCViewArgument( )
                                                    {
                                                        Name = "language",
                                                        Value =  new MVCViewFormElementArgumentValue
                                                                 {
                                                                     Element = () => _txtLanguage,
                                                                     AddEncodeUri = true
                                                                 }
                                                    }
                                                }
                    });
                

                // Registered in ViewData under its Id before the service action configuration is
                // requested for AdvancedSearchAjax.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                
                // The _btnSearchButton service action configuration used to render the javascript
                // "new Fenlalio.Agent" for the targeted services
                this.GetServiceActionConfiguration(new List<string> {"VideoTutorialManagement.AdvancedSearchAjax"},this._btnSearchButton);

				#endregion
			}
            #endregion
            
        }
        #endregion


        #region InitializeCollapseFieldsElement Initializer
        /// <summary>
        /// Builds the "Back to simple search" link once. Its click runs the client-side
        /// toggleVisibility function on both search parameter rows, and the link is then registered
        /// with the service action configuration and in ViewData.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            #region Element Initialization
            // Guards against rebuilding the link. A second build would also stack extra toggle
            // triggers, and a doubled pair of toggles on a row cancels itself out.
            if (this._lnkCollapseFields == null)
            {
                // OpenInNewWindow is a delegate that always yields false, so following the link
                // never opens a new window.
                this._lnkCollapseFields = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.lnkCollapseFields")
                                    {
                                        Controller = this,
                                        Id = "lnkCollapseFields",
                                        HelpText = new StringValueWrapper("(Back to simple search)"),
                                        Title = new StringValueWrapper("(Back to simple search)"),
                                        Text = new StringValueWrapper("(Back to simple search)"),
										OpenInNewWindow = new DelegateValueWrapper<bool>( ()=> false )
                                    };

                // Applies only when Text is a StringFormatValueWrapper. With the
                // StringValueWrapper assigned above, it depends on that wrapper's type.
                if(this._lnkCollapseFields.Text is StringFormatValueWrapper)
                {
					List<object> __Sentence__ = new List<object>();
					StringFormatValueWrapper __Sentence__FormatValueWrapper = (StringFormatValueWrapper)this._lnkCollapseFields.Text;

                    // Each format value becomes an entry with an empty Name and its value, or an
                    // empty string when it has none.
                    foreach (IValueWrapper<string> val in __Sentence__FormatValueWrapper.Values)
                    {
						__Sentence__.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty});
                    }																			
					   
                    // The serialized list is exposed on the link as the data-sentencevalues
                    // attribute.
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__Sentence__);
                }

                #region Onclick Trigger Initialization
                // Two triggers are added in order: this one toggles the quick search row, and the
                // next one toggles the advanced search row. If exactly one of the rows is visible,
                // a single click swaps which one is shown.
                this._lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection
                                                {
                                                    new MVCViewArgument( )
                                                    {
                                                        // The selector is a literal argument with no Name,
                                                        // so it is passed positionally as the only argument
                                                        // of toggleVisibility.
                                                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                                                    }

                                                }
                    });
                // The second toggle targets the advanced search row. Removing it would show or
                // hide the quick search row without hiding the advanced one.
                this._lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection
                                                {
                                                    new MVCViewArgument( )
                                                    {
                                                        // Same literal selector form as above, naming the
                                                        // advanced search parameters row that the
                                                        // advanced-search button also checks for visibility.
                                                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                                                    }

                                                }
                    });
                
                // The _lnkCollapseFields service action configuration used to render the javascript
                // "new Fenlalio.Agent" for the targeted services
                this.GetServiceActionConfiguration(new List<string> {"toggleadvancedsearch"},this._lnkCollapseFields);

                // Unlike the two buttons, the link is placed in ViewData after
                // GetServiceActionConfiguration, which here is given the single service name
                // toggleadvancedsearch.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
				#endregion
			}
            #endregion
            
        }
        #endregion


    }
}
