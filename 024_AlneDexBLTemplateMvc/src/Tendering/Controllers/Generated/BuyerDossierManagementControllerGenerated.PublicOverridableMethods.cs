#region Header
//Component: BLTemplate.Mvc Version: 1.0.1259.24184 Type: PresentationMetaModels.Mvc.Tendering.Controller.Generation
//Tag = 62d8bcc52b7d417cbd9a30d3ae18a6e6
#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Class BuyerDossierManagementControllerGenerated

    /// <summary>
    ///  Class generated to provide management of BuyerDossier in the presentation layer using the MVC technology.
    /// </summary>
    public abstract partial class BuyerDossierManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementModel>
    {
        #region Public overridable methods

        #region InitializeViewElement
        /// <summary>Initializes the view element for the command Go. Use the method to configure the element.</summary>
        public virtual void InitializeSearchButtonElement()
        {
            // One wrapper instance serves as help text, title and visible text, so all three
            // always show the same string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpAndTitleValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( "Go" );
            // The button is built only on the first call. Later calls leave the existing element,
            // its trigger and its ViewData entry unchanged, so calling this again never adds a
            // second click handler.
            if (this._btnSearchButton == null)
            {
                // The element key ties this button to the BuyerDossierManagement screen. Id must
                // stay "btnSearchButton", because the view and its scripts find the button by that
                // id.
                this._btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = helpAndTitleValue,
                    Title = helpAndTitleValue,
                    Text = helpAndTitleValue,
                };

                // This branch runs only when Text is a format wrapper. Each entry in its Values
                // becomes one object with an empty Marker. A value without content becomes empty
                // text rather than being skipped, so three values always give three entries in the
                // same order.
                if (this._btnSearchButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();

                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringValueWrapper =
                        this._btnSearchButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach ( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentStringValueWrapper in stringValueWrapper.Values)
                    {
                        sentenceValues.Add(
                             new
                             {
                                 Marker = string.Empty,
                                 Text =
                                     currentStringValueWrapper.HasValue
                                         ? currentStringValueWrapper.Value
                                         : string.Empty
                             }
                        );
                    }

                    // The entry list is serialized as JSON into a data-sentencevalues attribute.
                    // JsonHelper.SerializeToHtmlAttribute is used so the text is written in a form
                    // that fits inside an HTML attribute.
                    this._btnSearchButton.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( sentenceValues );
                }

                // Perspective, init action, paging, sort and searchExecuted are turned into
                // strings here, so the request carries the model's values as they were when the
                // button was built. The filter fields go through delegates instead, so the browser
                // sends whatever the user has typed or selected at click time. Because the method
                // is GET, every argument goes into the query string, and free-text fields use
                // AddEncodeUri so that characters like '&' or '#' don't break it.
                // displayAdvancedParams is a jQuery expression that the browser evaluates, so it
                // is sent without encoding and records whether the advanced panel is visible.
                // SearchCriteria.Value must be non-null at this point, or reading OrderParam
                // throws.
                this._btnSearchButton.OnClick.Add
                (
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerDossierManagement",
                        ActionName = "AdvancedSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,

                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( this.Model.CurrentPerspective.ToString() ) },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( this.Model.InitAction.ToString() ) },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._txtAllWords2SearchAdvanced; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( this.Model.PageNumber.ToString() ) },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( this.Model.StartIndex.ToString() ) },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( this.Model.EndIndex.ToString() ) },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( this.Model.CurrentPagingStyle.ToString() ) },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue( "$('#trAdvancedSearchParams').is(':visible')" ) { AvoidCommas = true }, AvoidEncode = true },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( this.Model.SearchCriteria.Value.OrderParam.ToString() ) },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( this.Model.SearchExecuted.ToString() ) },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "reference", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._txtReference; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "uniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._txtUniqueIdentifier; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._txtName; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "description", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._txtDescription; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "businessOperationId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._hdnBusinessOperationIdHidden; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "businessOperationIdText", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._txtBusinessOperationIdText; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "procedureProfileType", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._selProcedureProfileType; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "totalReplies", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._txtTotalReplies; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "createDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._dtmbCreateDateFrom; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "createDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._dtmbCreateDateTo; }, AddEncodeUri = true } },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "baseState", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = delegate { return this._selBaseState; }, AddEncodeUri = true } }
                        }),
                    }
                );

                // The view reads the button from ViewData under this key, so the key must match
                // the one the view uses.
                this.ViewData[ "btnSearchButton" ] = this._btnSearchButton;

                // This runs after the click trigger is added, so the service configuration for
                // AdvancedSearchAjax is applied to a button that already has its trigger.
                this.GetServiceActionConfiguration( new[] { "BuyerDossierManagement.AdvancedSearchAjax" }, this._btnSearchButton );
            }
        }
        #endregion

        #endregion
    }

    #endregion
}
