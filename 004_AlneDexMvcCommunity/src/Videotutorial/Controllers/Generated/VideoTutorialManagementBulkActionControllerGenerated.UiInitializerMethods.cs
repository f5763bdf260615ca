/*
 * Builds, on demand, three search-panel controls for the video-tutorial bulk-action management
 * view. Two buttons send AJAX GET requests to the quick-search and advanced-search actions, and a
 * link fires two client-side toggleVisibility calls, one for the quick-search row and one for the
 * advanced-search row. Each initializer creates its element only while the backing field is still
 * null, so calling it again keeps the first element and its triggers. Each one then stores any
 * format values as a JSON attribute, attaches its click triggers, puts the element in ViewData
 * under its Id and passes it to GetServiceActionConfiguration with the action names it uses. The
 * button triggers read Model while they are built, so Model, and for the advanced search
 * Model.SearchCriteria.Value, must be set before these methods run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc.Controllers;
using System.Web.UI.HtmlControls;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcLib.Collections;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated {
    public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel> {

        #region [ UI Initializer Methods ]

        /// <summary>
        ///  Method used to initialize the element recognized by the property GoButton
        /// </summary>
        public virtual void InitializeGoButtonElement(){

            // The null guard makes this lazy and idempotent: a second call neither builds a new
            // button nor adds a second click trigger.
            if (_btnGoButton == null){

                //Instancing text.
                var text=new StringValueWrapper("Search");

                // The constructor key joins area, controller and field name, while Id is the HTML
                // id and also the ViewData key. One text wrapper serves as help text, title and
                // caption. This caption reads "Search" and the click calls QuickSearchAjax,
                // whereas SearchButton below pairs "Go" with AdvancedSearchAjax.
                _btnGoButton=new MVCViewButton("Community.Videotutorial.VideoTutorialManagementBulkAction.btnGoButton") {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                //Instancing node-list.
                if (_btnGoButton.Text is StringFormatValueWrapper){
                    // This runs only when the text is a StringFormatValueWrapper. Each format
                    // value becomes an object with an empty name, and an empty string replaces any
                    // value whose HasValue is false. For example, values "a" and a missing one
                    // give [{name:"",value:"a"},{name:"",value:""}].
                    var nodes = new List<object>();
                    var value = (_btnGoButton.Text as StringFormatValueWrapper);
                    foreach (var val in value.Values){
                        nodes.Add(new {
                            name = string.Empty,
                            value = (val.HasValue ? val.Value : string.Empty)
                        });
                    }

                    // The list goes into the data-sentencevalues attribute through
                    // SerializeToHtmlAttribute, so the format values are rendered with the
                    // element.
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nodes);
                }

                // The click sends an AJAX GET with BlockForm to
                // VideoTutorialManagementBulkAction.QuickSearchAjax in AREA_NAME. The perspective
                // and initAction values become fixed strings now, and displayAdvancedParams is
                // always the string "false". The allWords2Search value comes from
                // _txtAllWords2Search through a lambda, so that field is not read at this point.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "VideoTutorialManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){
                            Name="perspective",
                            Value=new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument(){
                            Name="initAction",
                            Value=new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument(){
                            Name="allWords2Search",
                            Value=new MVCViewFormElementArgumentValue(){
                                Element=()=>_txtAllWords2Search,
                                AddEncodeUri=true
                            }
                        },
                        new MVCViewArgument(){
                            Name="displayAdvancedParams",
                            Value=new StringValueWrapper("false")
                        }
                    })
                });

                //Updating list of registered UI elements on the base controller, and the associated service actions.
                ViewData["btnGoButton"]=_btnGoButton;
                // The single action name is given as Controller.Action and matches the action the
                // trigger calls.
                GetServiceActionConfiguration(new []{"VideoTutorialManagementBulkAction.QuickSearchAjax"}, _btnGoButton);
            }
        }

        /// <summary>
        ///  Method used to initialize the element recognized by the property SearchButton
        /// </summary>
        public virtual void InitializeSearchButtonElement(){

            // This guard keeps the button lazy and idempotent, like the Go button.
            if (_btnSearchButton == null){

                //Instancing text.
                var text=new StringValueWrapper("Go");

                // This is the same setup as the Go button, but with the caption "Go" and the key
                // and Id btnSearchButton.
                _btnSearchButton=new MVCViewButton("Community.Videotutorial.VideoTutorialManagementBulkAction.btnSearchButton") {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                //Instancing node-list.
                if (_btnSearchButton.Text is StringFormatValueWrapper){
                    // This serializes format values exactly like the Go button, which only happens
                    // when the text is a StringFormatValueWrapper.
                    var nodes = new List<object>();
                    var value = (_btnSearchButton.Text as StringFormatValueWrapper);
                    foreach (var val in value.Values){
                        nodes.Add(new {
                            name = string.Empty,
                            value = (val.HasValue ? val.Value : string.Empty)
                        });
                    }

                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nodes);
                }

                // The click sends an AJAX GET to AdvancedSearchAjax. The paging values PageNumber,
                // StartIndex, EndIndex and CurrentPagingStyle, plus OrderParam and SearchExecuted,
                // become strings now. Because the null guard stops the button being rebuilt, later
                // changes to Model in the same instance never reach the trigger. The word, pageId,
                // message, state and language values come from their form elements through
                // lambdas. displayAdvancedParams is a literal jQuery visibility test of
                // #trAdvancedSearchParams rather than a fixed string.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "VideoTutorialManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){
                            Name="perspective",
                            Value=new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument(){
                            Name="initAction",
                            Value=new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument(){
                            Name="allWords2Search",
                            Value=new MVCViewFormElementArgumentValue(){
                                Element=()=>_txtAllWords2SearchAdvanced,
                                AddEncodeUri=true
                            }
                        },
                        new MVCViewArgument(){
                            Name="pageNumber",
                            Value=new StringValueWrapper(Model.PageNumber.ToString())
                        },
                        new MVCViewArgument(){
                            Name="startIndex",
                            Value=new StringValueWrapper(Model.StartIndex.ToString())
                        },
                        new MVCViewArgument(){
                            Name="endIndex",
                            Value=new StringValueWrapper(Model.EndIndex.ToString())
                        },
                        new MVCViewArgument(){
                            Name="currentPagingStyle",
                            Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument(){
                            Name="displayAdvancedParams",
                            Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){
                                AvoidCommas=true
                            },
                            AvoidEncode=true
                        },
                        new MVCViewArgument(){
                            Name="orderParam",
                            Value=new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument(){
                            Name="searchExecuted",
                            Value=new StringValueWrapper(Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument(){
                            Name="pageId",
                            Value=new MVCViewFormElementArgumentValue(){
                                Element=()=>_txtPageId,
                                AddEncodeUri=true
                            }
                        },
                        new MVCViewArgument(){
                            Name="message",
                            Value=new MVCViewFormElementArgumentValue(){
                                Element=()=>_txtMessage,
                                AddEncodeUri=true
                            }
                        },
                        new MVCViewArgument(){
                            Name="state",
                            Value=new MVCViewFormElementArgumentValue(){
                                Element=()=>_selState,
                                AddEncodeUri=true
                            }
                        },
                        new MVCViewArgument(){
                            Name="language",
                            Value=new MVCViewFormElementArgumentValue(){
                                Element=()=>_txtLanguage,
                                AddEncodeUri=true
                            }
                        }
                    })
                });

                //Updating list of registered UI elements on the base controller, and the associated service actions.
                ViewData["btnSearchButton"]=_btnSearchButton;
                // This registers the button under the one action its trigger calls.
                GetServiceActionConfiguration(new []{"VideoTutorialManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }

        /// <summary>
        ///  Method used to initialize the element recognized by the property CollapseFields
        /// </summary>
        public virtual void InitializeCollapseFieldsElement(){

            // This guard keeps the link lazy, so a repeat call does not stack extra toggle
            // triggers.
            if (_lnkCollapseFields == null){

                //Instancing text.
                var text=new StringValueWrapper("(Back to simple search)");

                // The link has no CssClass, unlike the buttons. Its OpenInNewWindow delegate
                // always returns false.
                _lnkCollapseFields=new MVCViewLink("Community.Videotutorial.VideoTutorialManagementBulkAction.lnkCollapseFields") {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow=new DelegateValueWrapper<bool>(()=>false)
                };

                //Instancing node-list.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper){
                    // This is the same format-value serialization as the buttons.
                    var nodes = new List<object>();
                    var value = (_lnkCollapseFields.Text as StringFormatValueWrapper);
                    foreach (var val in value.Values){
                        nodes.Add(new {
                            name = string.Empty,
                            value = (val.HasValue ? val.Value : string.Empty)
                        });
                    }

                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nodes);
                }

                // Both toggle triggers run on the same click, each passing one literal selector:
                // first #trQuickSearchParams, then #trAdvancedSearchParams.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    })
                });

                // This second trigger acts on the advanced-search row, whose visibility the
                // SearchButton's displayAdvancedParams argument reads.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    })
                });

                //Updating list of registered UI elements on the base controller, and the associated service actions.
                GetServiceActionConfiguration(new []{"toggleadvancedsearch"}, _lnkCollapseFields);
                // Here the ViewData entry is stored after GetServiceActionConfiguration, the
                // reverse of the buttons. The key "toggleadvancedsearch" is lowercase and not in
                // Controller.Action form.
                ViewData["lnkCollapseFields"]=_lnkCollapseFields;
            }
        }

        #endregion
    }
}
