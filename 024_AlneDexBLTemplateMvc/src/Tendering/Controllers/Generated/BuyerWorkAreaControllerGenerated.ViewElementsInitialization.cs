/*
 * Builds two view-element subtrees for the buyer work area: a second-phase block holding two
 * message spans, two line breaks and a button, and a draft-phase block holding one button. Each
 * initializer builds its element only while its backing field is still null, links it to a parent
 * field, and registers it by name through AddViewElementInstance. The container initializers first
 * create their own div and then call the child initializers, adding each child field to
 * ChildElements in a fixed order. Both divs take their ParentElement from
 * _divDossierMainInfoDetailBoxContainerTopRightAreaTop at construction, so that field needs to be
 * set beforehand for the link to exist. Visibility is read lazily from the model through
 * delegates, and each button posts to a controller action over AJAX.
 */
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel.Web;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Helper;
using AlneDex.Mvc.Community;
using Newtonsoft.Json.Linq;
using Fenlalio.BI.MvcLib.Helpers;
using Newtonsoft.Json;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using System.Net.Http.Headers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.ReferenceData.Services.Models;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Properties;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        #region View Elements Initialization

        /// <summary>
        /// Initializes ViewElement DivSecondPhaseDiv.
        /// </summary>
        public virtual void InitializeSecondPhaseDivElement ()
        {
            // The null guard makes repeated calls harmless: a second call neither rebuilds the div
            // nor registers it a second time, and the children keep their existing instances.
            if (_divSecondPhaseDiv == null)
            {
                // IsVisible wraps a delegate, so the model flag is read each time visibility is
                // evaluated rather than once here; the div therefore follows the model state at
                // render time.
                _divSecondPhaseDiv = new MVCViewDiv ()
                {
                    Controller = this, Id = "divSecondPhaseDiv", CssClass = "SecondPhaseArea",
                    IsVisible = new DelegateValueWrapper<bool?> (() => Model.IsCreateSecondFaseRequestActionAvailable.Value.Value),
                    ParentElement = _divDossierMainInfoDetailBoxContainerTopRightAreaTop,
                    ChildElements = new MVCViewElementCollection ()
                    {
                    }
                };

                // The children are built only after _divSecondPhaseDiv has been assigned, because
                // each child copies that field into its ParentElement at construction. Calling a
                // child initializer on its own before this method would leave that child with a
                // null parent, and the null guard would then keep it that way.
                InitializeSecoSecondPhaseMessage1ndPhaseMessageElement();
                // The order of these Add calls is the order of the children in the collection:
                // first message, break, second message, break, button.
                _divSecondPhaseDiv.ChildElements.Add (_spnSecoSecondPhaseMessage1ndPhaseMessage);
                InitializeSecondPhaseDivBreaklineSecondPhase1Element();
                _divSecondPhaseDiv.ChildElements.Add (_divSecondPhaseDivBrkBreaklineSecondPhase1);
                InitializeSecondPhaseMessage2Element();
                _divSecondPhaseDiv.ChildElements.Add (_spnSecondPhaseMessage2);
                InitializeSecondPhaseDivBreaklineSecondPhase2Element();
                _divSecondPhaseDiv.ChildElements.Add (_divSecondPhaseDivBrkBreaklineSecondPhase2);
                InitializeSecondPhaseButtonElement();
                _divSecondPhaseDiv.ChildElements.Add (_btnSecondPhaseButton);

                // This registration runs after all five children have registered themselves, so
                // the children's names appear before the container's name.
                AddViewElementInstance ("SecondPhaseDiv", _divSecondPhaseDiv);
            }
        }

        /// <summary>
        /// Initializes ViewElement SecoSecondPhaseMessage1ndPhaseMessage.
        /// </summary>
        public virtual void InitializeSecoSecondPhaseMessage1ndPhaseMessageElement ()
        {
            if (_spnSecoSecondPhaseMessage1ndPhaseMessage == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so the tooltip, the title
                // and the visible text all show the same string.
                IValueWrapper<string> helpString = new StringValueWrapper ("Procedure with 2 phases");
                _spnSecoSecondPhaseMessage1ndPhaseMessage = new MVCViewSpan ("BusinessLine.Tendering.BuyerWorkArea.spnSecoSecondPhaseMessage1ndPhaseMessage")
                {
                    Controller = this, Id = "spnSecoSecondPhaseMessage1ndPhaseMessage", CssClass = "Italic WorkspaceDetailGridNoResults HelpText",
                    ParentElement = _divSecondPhaseDiv,
                    HelpText = helpString,
                    Title = helpString,
                    Text = helpString
                };

                // This branch runs only when Text holds a StringFormatValueWrapper. In that case
                // the format values are exposed to the page as a JSON attribute.
                if (_spnSecoSecondPhaseMessage1ndPhaseMessage.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var formattedString = _spnSecoSecondPhaseMessage1ndPhaseMessage.Text as StringFormatValueWrapper;
                    // Each value becomes an object with an empty type and either its value or an
                    // empty string. For two values, the first holding "X" and the second empty,
                    // the list is [{type:"",value:"X"},{type:"",value:""}], so the list always has
                    // one entry per value.
                    foreach (var wrappedString in formattedString.Values)
                        list.Add (new { type = string.Empty, value = wrappedString.HasValue ? wrappedString.Value : string.Empty });
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the
                    // data-sentencevalues attribute on the span. Setting the attribute again
                    // replaces any earlier value under that key.
                    _spnSecoSecondPhaseMessage1ndPhaseMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute (list);
                }
                // The span is registered under its short name, not under its HTML Id.
                AddViewElementInstance ("SecoSecondPhaseMessage1ndPhaseMessage", _spnSecoSecondPhaseMessage1ndPhaseMessage);
            }
        }

        /// <summary>
        /// Initializes ViewElement SecondPhaseDivBreaklineSecondPhase1.
        /// </summary>
        public virtual void InitializeSecondPhaseDivBreaklineSecondPhase1Element ()
        {
            // Breaklines have no text, so they need none of the help-string or sentence-value
            // handling used by the spans and buttons.
            if (_divSecondPhaseDivBrkBreaklineSecondPhase1 == null)
            {
                // The Id joins the container's Id and the break's own name with an underscore,
                // which keeps the two breaks inside this div distinct.
                _divSecondPhaseDivBrkBreaklineSecondPhase1 = new MVCViewBreakline ()
                {
                    Controller = this, Id = "divSecondPhaseDiv_brkBreaklineSecondPhase1",
                    ParentElement = _divSecondPhaseDiv
                };

                AddViewElementInstance ("SecondPhaseDivBreaklineSecondPhase1", _divSecondPhaseDivBrkBreaklineSecondPhase1);
            }
        }

        /// <summary>
        /// Initializes ViewElement SecondPhaseMessage2.
        /// </summary>
        public virtual void InitializeSecondPhaseMessage2Element ()
        {
            if (_spnSecondPhaseMessage2 == null)
            {
                // This wrapper is shared by help, title and text in the same way as the first
                // message.
                IValueWrapper<string> helpString = new StringValueWrapper ("First phase finished. Follow to the next phase.");
                _spnSecondPhaseMessage2 = new MVCViewSpan ("BusinessLine.Tendering.BuyerWorkArea.spnSecondPhaseMessage2")
                {
                    Controller = this, Id = "spnSecondPhaseMessage2", CssClass = "Italic WorkspaceDetailGridNoResults HelpText",
                    ParentElement = _divSecondPhaseDiv,
                    HelpText = helpString,
                    Title = helpString,
                    Text = helpString
                };

                // Handled like the first message: format values, if present, go into
                // data-sentencevalues with missing values turned into empty strings.
                if (_spnSecondPhaseMessage2.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var formattedString = _spnSecondPhaseMessage2.Text as StringFormatValueWrapper;
                    foreach (var wrappedString in formattedString.Values)
                        list.Add (new { type = string.Empty, value = wrappedString.HasValue ? wrappedString.Value : string.Empty });
                    _spnSecondPhaseMessage2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute (list);
                }
                AddViewElementInstance ("SecondPhaseMessage2", _spnSecondPhaseMessage2);
            }
        }

        /// <summary>
        /// Initializes ViewElement SecondPhaseDivBreaklineSecondPhase2.
        /// </summary>
        public virtual void InitializeSecondPhaseDivBreaklineSecondPhase2Element ()
        {
            // The second break separates the second message from the button that follows it in the
            // container.
            if (_divSecondPhaseDivBrkBreaklineSecondPhase2 == null)
            {
                // The Id ends in "2" so it does not clash with the first break in the same
                // container.
                _divSecondPhaseDivBrkBreaklineSecondPhase2 = new MVCViewBreakline ()
                {
                    Controller = this, Id = "divSecondPhaseDiv_brkBreaklineSecondPhase2",
                    ParentElement = _divSecondPhaseDiv
                };

                AddViewElementInstance ("SecondPhaseDivBreaklineSecondPhase2", _divSecondPhaseDivBrkBreaklineSecondPhase2);
            }
        }

        /// <summary>
        /// Initializes ViewElement SecondPhaseButton.
        /// </summary>
        public virtual void InitializeSecondPhaseButtonElement ()
        {
            if (_btnSecondPhaseButton == null)
            {
                // The button label is also used as its tooltip and title through the shared
                // wrapper.
                IValueWrapper<string> helpString = new StringValueWrapper ("Create Next Phase");
                _btnSecondPhaseButton = new MVCViewButton ("BusinessLine.Tendering.BuyerWorkArea.btnSecondPhaseButton")
                {
                    Controller = this, Id = "btnSecondPhaseButton", CssClass = "buttonQuestionnaire",
                    ParentElement = _divSecondPhaseDiv,
                    HelpText = helpString,
                    Title = helpString,
                    Text = helpString
                };

                // The sentence-value attribute is built before the click trigger is attached. The
                // two steps write to different parts of the button and do not depend on each
                // other.
                if (_btnSecondPhaseButton.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var formattedString = _btnSecondPhaseButton.Text as StringFormatValueWrapper;
                    foreach (var wrappedString in formattedString.Values)
                        list.Add (new { type = string.Empty, value = wrappedString.HasValue ? wrappedString.Value : string.Empty });
                    _btnSecondPhaseButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute (list);
                }
                // A click posts, over AJAX, to the CreateRequest action of the BuyerWorkArea
                // controller in AREA_NAME, with BlockForm set on the trigger. Because the trigger
                // is added inside the null guard, it is attached only once per button instance.
                _btnSecondPhaseButton.OnClick.Add
                (
                    new MVCViewElementCallActionTrigger ()
                    {
                        AreaName = AREA_NAME, ControllerName = "BuyerWorkArea", ActionName = "CreateRequest", 
                        UseAjax = true, BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post
                    }
                );
                // The service-action configuration is looked up by one fully qualified action name
                // and applied to this button. It is fetched after the trigger has been added and
                // before the button is registered.
                GetServiceActionConfiguration (new[]{ "Fenlalio.StandardMVCWebApp.Controllers.Generated_BuyerWorkArea.CreateRequest" }, _btnSecondPhaseButton);
                AddViewElementInstance ("SecondPhaseButton", _btnSecondPhaseButton);
            }
        }

        /// <summary>
        /// Initializes ViewElement DivFinishProcedureDraftPhaseDiv.
        /// </summary>
        public virtual void InitializeFinishProcedureDraftPhaseDivElement ()
        {
            // This div uses the same CSS class and the same parent as the second-phase div, so the
            // two blocks share the same placement and style.
            if (_divFinishProcedureDraftPhaseDiv == null)
            {
                // Comparing with true means a null model value hides the div instead of throwing.
                // The second-phase div, by contrast, reads its flag through .Value.Value.
                _divFinishProcedureDraftPhaseDiv = new MVCViewDiv ()
                {
                    Controller = this, Id = "divFinishProcedureDraftPhaseDiv", CssClass = "SecondPhaseArea",
                    IsVisible = new DelegateValueWrapper<bool?> (() => Model.IsFinishProcedureDraftPhaseAvailable.Value == true),
                    ParentElement = _divDossierMainInfoDetailBoxContainerTopRightAreaTop,
                    ChildElements = new MVCViewElementCollection ()
                    {
                    }
                };

                // The button is built after the div has been assigned so that its ParentElement
                // points at this div.
                InitializeFinishProcedureDraftPhaseButtonGenElement();
                _divFinishProcedureDraftPhaseDiv.ChildElements.Add (_btnFinishProcedureDraftPhaseButtonGen);

                // The container holds a single child, and it is registered after that child.
                AddViewElementInstance ("FinishProcedureDraftPhaseDiv", _divFinishProcedureDraftPhaseDiv);
            }
        }

        /// <summary>
        /// Initializes ViewElement FinishProcedureDraftPhaseButtonGen.
        /// </summary>
        public virtual void InitializeFinishProcedureDraftPhaseButtonGenElement ()
        {
            if (_btnFinishProcedureDraftPhaseButtonGen == null)
            {
                IValueWrapper<string> helpString = new StringValueWrapper ("Finish Draft Phase");
                // Unlike the second-phase button, this one also sets Alt, using a separate wrapper
                // with the same text as the label.
                _btnFinishProcedureDraftPhaseButtonGen = new MVCViewButton ("BusinessLine.Tendering.BuyerWorkArea.btnFinishProcedureDraftPhaseButtonGen")
                {
                    Controller = this, Id = "btnFinishProcedureDraftPhaseButtonGen", CssClass = "buttonQuestionnaire",
                    Alt = new StringValueWrapper ("Finish Draft Phase"),
                    ParentElement = _divFinishProcedureDraftPhaseDiv,
                    HelpText = helpString,
                    Title = helpString,
                    Text = helpString
                };

                // If a format wrapper ever backs the label, its values are serialized just as they
                // are for the other elements.
                if (_btnFinishProcedureDraftPhaseButtonGen.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var formattedString = _btnFinishProcedureDraftPhaseButtonGen.Text as StringFormatValueWrapper;
                    foreach (var wrappedString in formattedString.Values)
                        list.Add (new { type = string.Empty, value = wrappedString.HasValue ? wrappedString.Value : string.Empty });
                    _btnFinishProcedureDraftPhaseButtonGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute (list);
                }
                // A click posts to FinishProcedureDraftPhase on the same controller and area, with
                // AJAX and BlockForm enabled in the same way as the CreateRequest trigger.
                _btnFinishProcedureDraftPhaseButtonGen.OnClick.Add
                (
                    new MVCViewElementCallActionTrigger ()
                    {
                        AreaName = AREA_NAME, ControllerName = "BuyerWorkArea", ActionName = "FinishProcedureDraftPhase", 
                        UseAjax = true, BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post
                    }
                );
                // The configuration name mirrors the action name used by the trigger above. It is
                // applied before registration, as with the second-phase button.
                GetServiceActionConfiguration (new[]{ "Fenlalio.StandardMVCWebApp.Controllers.Generated_BuyerWorkArea.FinishProcedureDraftPhase" }, _btnFinishProcedureDraftPhaseButtonGen);
                AddViewElementInstance ("FinishProcedureDraftPhaseButtonGen", _btnFinishProcedureDraftPhaseButtonGen);
            }
        }

        #endregion
    }
}
