/*
 * Lazily builds the rides management search button once, labels it "Search", and wires a click
 * trigger that calls QuickSearchAjax by AJAX GET while blocking the form. The trigger sends the
 * current perspective, the init action, the search text and a false advanced-parameters flag. The
 * button is then published in ViewData and passed with that action name to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
        public virtual void InitializeGoButtonElement()
        {
            // Later calls keep the first button, so Model values captured on the first call are
            // not refreshed.
            if (this._btnGoButton == null)
            {
                // One wrapper is shared by help text, title and text, so all three show the same
                // string.
                var valueWrapper = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("BusinessLine.Tendering.PublicOperationsRidesManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper
                };
                // For a format wrapper, each of its values is written to the data-sentencevalues
                // attribute as JSON, and a value without content becomes an empty string.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<dynamic> list = new List<dynamic>();
                    StringFormatValueWrapper text = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in text.Values)
                    {
                        list.Add(new { type = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }

                // Perspective and init action are read from Model right here, so Model must be set
                // first; the search text comes through a delegate that reads _txtAllWords2Search
                // only when the argument is evaluated, and that text is URI-encoded.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PublicOperationsRidesManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(base.Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                            Element = () => { return _txtAllWords2Search; },
                            AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new StringValueWrapper("false")
                        }
                    })
                });


                // The view finds the button under the key "btnGoButton".
                base.ViewData["btnGoButton"] = _btnGoButton;
                // The button is tied to the same QuickSearchAjax action that its click trigger
                // calls.
                GetServiceActionConfiguration(new string[1]
                {"PublicOperationsRidesManagement.QuickSearchAjax"}
                , _btnGoButton);
            }
        }

    }
}
