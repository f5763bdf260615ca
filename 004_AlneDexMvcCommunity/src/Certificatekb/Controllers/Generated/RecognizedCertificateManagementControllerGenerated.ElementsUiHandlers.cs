/*
 * Builds the search button for the recognized certificate management screen, at most once per
 * controller instance, and publishes it to the view through ViewData. Clicking it runs an Ajax GET
 * to AdvancedSearchAjax with the form blocked. The request arguments mix three kinds of value:
 * model values turned into fixed strings when the button is built, form fields read later through
 * lambdas, and one client-side script expression. Because model members are read right away, Model
 * and Model.SearchCriteria.Value must already be set when InitializeSearchButtonElement runs.
 */
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Business;
using MVCFields = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using MVCTree = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Wcf = Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #region VirtualController

    /// <summary>
    /// Controller for Community.CertificateKB.Logic->Recognized Certificate managment
    /// Controller sample<br />
    ///<pre class="brush: c#;">
    /// namespace Sample.Models
    /// {
    ///     public class RecognizedCertificateManagementController : Certificatekb.Certificatekb.Controllers.Generated.RecognizedCertificateManagementControllerGenerated
    ///     {
    ///
    ///     }
    /// }
    /// </pre>
    /// </summary>
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
        #region Elements UI Handlers

        /// <summary>
        /// Initializes _btnSearchButton lazily. Later calls return without changes, so the button
        /// keeps the model state captured on the first call.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null check is the only guard against building the button twice. Without it, each
            // call would replace the button and its click trigger in ViewData.
            if (_btnSearchButton == null)
            {
                // One wrapper instance supplies the help text, title and caption, so all three
                // show the same "Go" label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper goText
                    = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");

                // The constructor key is the dotted path of area, controller and element id. The
                // Id set below is the short form that is also used as the ViewData key.
                _btnSearchButton
                    = new MVCFields::MVCViewButton("Community.Certificatekb.RecognizedCertificateManagement.btnSearchButton")
                    {
                        // Setting Controller ties the button to this controller instance. The CSS
                        // classes only affect how the button looks.
                        Controller = this,
                        Id = @"btnSearchButton",
                        CssClass = @"btn btn-main btn-sm",
                        HelpText = goText,
                        Title = goText,
                        Text = goText
                    };
                // This branch runs only when Text holds a StringFormatValueWrapper. In that case
                // its placeholder values are copied into a data attribute so client code can read
                // them. Plain text adds no attribute.
                if (_btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The list is typed as object because its items are anonymous objects that
                    // differ only in their values.
                    List<object> sentenceValues
                        = new List<object>();

                    // The "as" cast cannot yield null here, because the "is" test above has
                    // already confirmed the type.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence
                        = _btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    // The values are copied in the order the sentence exposes them, so the
                    // serialized array keeps their positions.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in sentence.Values)
                    {
                        // Each value becomes an object with an empty Label. A wrapper without a
                        // value gives an empty string instead of null. For example, a value "5"
                        // followed by an unset value serializes as
                        // [{"Label":"","Value":"5"},{"Label":"","Value":""}].
                        sentenceValues
                            .Add(
                                new { Label = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty }
                            );
                    }

                    // The list is serialized with the HTML attribute helper rather than plain
                    // JSON, so the text can sit inside an attribute value.
                    _btnSearchButton.Attributes["data-sentencevalues"]
                        = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Add trigger to call action AdvancedSearchAjax
                _btnSearchButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "RecognizedCertificateManagement",
                        ActionName = "AdvancedSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection
                       {
                         new MVCViewArgument {
                             // Model-based arguments such as perspective, pageNumber, startIndex,
                             // endIndex, orderParam and searchExecuted are converted with ToString
                             // now. If PageNumber is 3 when the button is built, the trigger
                             // always sends "3", even if the model changes later. Form-field
                             // arguments hold lambdas, so fields such as _txtName or _selState are
                             // read only when the lambda is invoked and may still be null at this
                             // point. Their AddEncodeUri flag asks for URI encoding of the field
                             // value. displayAdvancedParams is instead a literal jQuery visibility
                             // test for the advanced parameter row. It is marked AvoidEncode and
                             // AvoidCommas because it is script text, not data.
                             Name="perspective",
                             Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                         },
                         new MVCViewArgument {
                             Name="initAction",
                             Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                         },
                         new MVCViewArgument {
                             Name="allWords2Search",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._txtAllWords2SearchAdvanced, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="pageNumber",
                             Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())
                         },
                         new MVCViewArgument {
                             Name="startIndex",
                             Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
                         },
                         new MVCViewArgument {
                             Name="endIndex",
                             Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
                         },
                         new MVCViewArgument {
                             Name="currentPagingStyle",
                             Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                         },
                         new MVCViewArgument {
                             Name="displayAdvancedParams",
                             Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                             {
                                 // Cannot add commas in literal values
                                 AvoidCommas=true
                             }
                             ,AvoidEncode=true
                         },
                                 new MVCViewArgument {
                                     Name="orderParam",
                                     Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                                 },
                         new MVCViewArgument {
                             Name="searchExecuted",
                             Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())
                         },
                         new MVCViewArgument {
                             Name="reference",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._txtReference, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="name",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._txtName, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="certificateType",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._selCertificateType, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="registerCompany",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._selRegisterCompany, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="registerUser",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._selRegisterUser, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="authenticateUser",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._selAuthenticateUser, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="signDocuments",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._selSignDocuments, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="signDocumentsWithRepresentation",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._selSignDocumentsWithRepresentation, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="dataEncryption",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._selDataEncryption, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="lastChangeDateFrom",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._dtmbLastChangeDateFrom, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="lastChangeDateTo",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._dtmbLastChangeDateTo, 
                                 AddEncodeUri = true,
                             }
                         },
                         new MVCViewArgument {
                             Name="state",
                             Value = new MVCViewFormElementArgumentValue{
                                 Element = ()=> this._selState, 
                                 AddEncodeUri = true,
                             }
                         },
                        }
                    });

                // The button is stored under "btnSearchButton", the same text as its Id. A view
                // looking it up must use that exact key.
                ViewData["btnSearchButton"] = _btnSearchButton;

                // The service action configuration is requested for the AdvancedSearchAjax action
                // key after the trigger and ViewData entry exist, so it receives the fully built
                // button.
                GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagement.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }
        #endregion
    } // RecognizedCertificateManagementControllerGenerated
    #endregion
} // AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
