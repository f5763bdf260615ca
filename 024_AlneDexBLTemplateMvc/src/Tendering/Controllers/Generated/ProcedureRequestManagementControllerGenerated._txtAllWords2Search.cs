/*
 * Lazily builds the search button for the procedure request management screen and connects it to
 * the text box holding the search words. On click, the button posts through Ajax to the
 * QuickSearchAjax action, sending the model's perspective, init action and document identifier,
 * the search text and a fixed flag. The button is then published to the view through ViewData and
 * recorded in the controller's list of service action configurations.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    /// <summary>
    /// 
    /// This class is partially generated, You should use it only as a partial class.
    /// declare a new file with the same name, decorate it with partial keyword and override methods listed in this file
    /// 
    /// </summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {

        /// <summary>
        /// The control object that represents txtAllWords2Search
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;

        /// <summary>
        /// The control object that represents btnGoButton
        /// </summary>
        protected MVCViewButton _btnGoButton;



        #region - Object Instantiators - 

        /// <summary>
        /// Generates the go button element
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // The null guard makes repeated calls do nothing after the first, so the ViewData
            // entry and the service action configuration are added only once.
            if (_btnGoButton == null)
            {
                // One wrapper is shared as help text, title and caption.
                var goSentence = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("BusinessLine.Tendering.ProcedureRequestManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = goSentence,
                    Title = goSentence,
                    Text = goSentence
                };

                // Only a format wrapper carries values, so only then are they copied into the
                // data-sentencevalues attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> paramValues = new List<object>();

                    StringFormatValueWrapper formater = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formater.Values)
                    {
                        // Each value becomes an entry with an empty ParamId, and an unset value
                        // becomes an empty string. Values "A" and an unset one give
                        // [{ParamId:"",ParamValue:"A"},{ParamId:"",ParamValue:""}].
                        paramValues.Add(new { ParamId = string.Empty, ParamValue = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramValues);
                }
                // Model must be set before this runs, because perspective and init action are
                // turned into strings now. The search text is read through a lambda at click time
                // and URI-encoded, so the text box may be created later. BlockForm locks the form
                // while the request is pending.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureRequestManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]{
                        new MVCViewArgument {Name = "perspective" , Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument {Name = "initAction" , Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument {Name = "docUniqueIdentifier" , Value = Model.DocUniqueIdentifier },
                        new MVCViewArgument {Name = "allWords2Search" , Value = new MVCViewFormElementArgumentValue() { Element = () => { return _txtAllWords2Search; },  AddEncodeUri = true}},
                        new MVCViewArgument {Name = "displayAdvancedParams" , Value = new StringValueWrapper("false") },
                    })
                });
                // The view finds the button under this key.
                ViewData["btnGoButton"] = _btnGoButton;
                // Links the ProcedureRequestManagement.QuickSearchAjax service action to this
                // button.
                this.methods.Add(this.GetServiceActionConfiguration(new List<string> { "ProcedureRequestManagement.QuickSearchAjax" }, this._btnGoButton));
            }
        }
        #endregion
    }
}
