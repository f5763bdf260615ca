/** Base class generated automatically */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.Translator.Common;
using Fenlalio.Translator.Services.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Model;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Directory.Models;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated    {
    /// <summary>
    ///  Contains UI logic for managing CompanyFeedback entity. --- Base class for manually maintained controller
    /// </summary>
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        #region Base Members

        /// <summary>
        /// Builds the search button once and registers it for the view; a second call does nothing,
        /// so the perspective and init action sent on click are the model values seen on the first
        /// call.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // The null check makes initialization lazy, so an existing button, with its triggers
            // and attributes, is never rebuilt or given a duplicate click trigger.
            if (_btnGoButton == null) 
            { 
                // One wrapper instance is shared by help text, title and text, so all three show
                // the same string.
                StringValueWrapper valueWrapper_1 = new StringValueWrapper("Search");
                
                _btnGoButton = new MVCViewButton("Community.Directory.CompanyFeedbackManagement.btnGoButton")
                { 
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = valueWrapper_1,
                    Title = valueWrapper_1,
                    Text = valueWrapper_1
                }; 
                 // Only a format-style text gets the sentence-values attribute; plain text leaves
                 // the button without it.
                 if (_btnGoButton.Text is StringFormatValueWrapper) 
                 { 
                    var formatSentenceValues = new List<Object>(); 
                    var formatArgs = (_btnGoButton.Text as StringFormatValueWrapper); 
                    foreach(IValueWrapper<string> formatVal in formatArgs.Values) { 
                        // Each format value becomes a pair with an empty key, and a value without
                        // content is sent as an empty string instead of null.
                        formatSentenceValues.Add(new { Key = String.Empty, Value = formatVal.HasValue ? formatVal.Value : String.Empty });
                    }
                    // The pairs are serialized into the data-sentencevalues HTML attribute, so the
                    // client side can read the format values.
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceValues); 
                } 
                // A click sends an AJAX GET to QuickSearchAjax in this area and blocks the form
                // while the request runs, passing four named arguments.
                _btnGoButton.OnClick.
                    Add(new MVCViewElementCallActionTrigger() 
                        { 
                            AreaName = AREA_NAME, 
                            ControllerName = "CompanyFeedbackManagement",
                            ActionName = "QuickSearchAjax",

                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(
                                new []
                                {
                                    new MVCViewArgument
                                    {
                                        // Appending an empty string turns the value into text, and
                                        // a null becomes an empty string rather than failing.
                                        Name = "perspective",
                                        Value = new StringValueWrapper(Model.CurrentPerspective + "")                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "initAction",
                                        Value = new StringValueWrapper(Model.InitAction + "")                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "allWords2Search",
                                        Value = new MVCViewFormElementArgumentValue{Element = () => (_txtAllWords2Search), AddEncodeUri = true}
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "displayAdvancedParams",
                                        Value = new StringValueWrapper("false")
                                    }                                })                        });

                // Storing the button under this key in ViewData is how the view finds it to
                // render.
                ViewData["btnGoButton"] = _btnGoButton;
                // The button is passed with the same action name its click trigger targets, after
                // it has been fully built.
                GetServiceActionConfiguration(new string[] { "CompanyFeedbackManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }
        #endregion Base Members
    }
}
