/*
 * Builds the search button once, attaches a click trigger that sends an ajax GET to the
 * ProcedureRequestManagement AdvancedSearchAjax action, and then hands the button to the view and
 * to service configuration. The trigger's arguments take three kinds of value. Some are strings
 * read from the model at build time. Some are form element values whose element field is fetched
 * through a lambda, so that field is read only when the lambda runs, not here. One is a script
 * expression that the browser evaluates. The method dereferences Model for several arguments, so
 * it throws NullReferenceException if Model is null at the first call.
 * GetServiceActionConfiguration runs last and receives the button with its click trigger already
 * attached.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Services;
using Fenlalio.CommonLibrary.MetaModels.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base controller for the procedure request management page in the Tendering area. It holds
    /// the search filter elements and the search button that sends them to AdvancedSearchAjax.
    /// </summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {
        /// <summary>
        /// Stays null until the first InitializeSearchButtonElement call. After that, ViewData and
        /// GetServiceActionConfiguration are both given this same reference, so a change made
        /// through one is seen through the other.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        #region Metadata

        
				#endregion

        
        /// <summary>
        ///     Serch button
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The button is built only on the first call. Later calls reuse the same instance, so
            // the click trigger below is added once and never stacked twice on the button.
            if (_btnSearchButton == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same caption.
                var hw_0_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go");
                // The constructor receives a longer dotted name ending in btnSearchButton, while
                // Id keeps only the short name. The ViewData key further down is a separate string
                // literal that happens to match Id, so renaming Id alone leaves that key
                // unchanged.
                this._btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureRequestManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = hw_0_0,
                    Title = hw_0_0,
                    Text = hw_0_0,
                };
                // This runs only when the button text is a StringFormatValueWrapper. Each format
                // value becomes an entry with an empty label, and a value with no content becomes
                // an empty string. The list is then serialized into the data-sentencevalues
                // attribute.
                if (this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Starts empty, so a format wrapper with no values still produces the
                    // data-sentencevalues attribute, holding an empty list.
                    var hw_0_0_0 = new List<object>();
                    // The as-cast reads the same Text property that the is-check above has just
                    // matched, so it yields the wrapper that passed that check.
                    var hw_0_0_1 = this._btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Values are visited in order, so each attribute entry keeps the position of
                    // its format argument. With two arguments, the list holds two entries, first
                    // then second.
                    foreach (var hw_0_0_2 in hw_0_0_1.Values)
                    {
                        // Entries here use the key labelText, whereas the span elements of this
                        // controller build the same list with sentenceId. Client code that reads
                        // data-sentencevalues gets whichever key the element produced.
                        hw_0_0_0.Add(new
                        {
                            labelText = string.Empty,
                            value = hw_0_0_2.HasValue ? hw_0_0_2.Value : string.Empty,
                        });
                    }
                    // The loop reads each wrapper's Value while the button is being built, so the
                    // serialized attribute records the format values as they stood then, not at
                    // render time.
                    this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(hw_0_0_0);
                }
                // The cast assumes OnClick is an MVCViewElementTriggerCollection. Any other type
                // there throws InvalidCastException before the button is stored in ViewData.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection hw_0_1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection)(this._btnSearchButton.OnClick);
                // The click calls AdvancedSearchAjax by ajax with a GET, and the form is blocked
                // while the call runs. The arguments are passed in the order listed here.
                hw_0_1.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureRequestManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // These are snapshot arguments. The perspective, init action, paging,
                            // order and search-executed values are turned into strings here, when
                            // the button is first built. Since the button is never rebuilt, later
                            // changes to the model on the same controller instance are not picked
                            // up.
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "docUniqueIdentifier",
                            Value = this.Model.DocUniqueIdentifier,
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtAllWords2SearchAdvanced,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString()),
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString()),
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString()),
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true,
                            },
                            AvoidEncode= true,
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString()),
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "reference",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtReference,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "name",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtName,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "uniqueIdentifier",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtUniqueIdentifier,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "buyerDossierUniqueIdentifier",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtBuyerDossierUniqueIdentifier,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "procedureType",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtProcedureType,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "procedureCountry",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selProcedureCountry,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "businessOperation",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtBusinessOperation,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "createDateFrom",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtmbCreateDateFrom,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "createDateTo",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtmbCreateDateTo,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "dueDateForReceivingRepliesFrom",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtmbDueDateForReceivingRepliesFrom,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "dueDateForReceivingRepliesTo",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._dtmbDueDateForReceivingRepliesTo,
                                AddEncodeUri= true,
                            },
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "baseState",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._selBaseState,
                                AddEncodeUri= true,
                            },
                        },
                    }),
                });
                // The button is stored under a ViewData key that matches its Id. A view that looks
                // it up by that key finds the same instance this controller set up.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // The key is built from the controller name and the action name used by the
                // trigger. It has to be kept in step with them when either one is renamed.
                this.GetServiceActionConfiguration(new[] { "ProcedureRequestManagement.AdvancedSearchAjax" }, this._btnSearchButton);
            }
        }
    }
}
