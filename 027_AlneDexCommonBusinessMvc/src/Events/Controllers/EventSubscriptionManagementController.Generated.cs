/*
 * Extends the event-subscription management screen controller on its generated base.
 * SetModelDefaultValues builds a dictionary from each event catalog enum name to its translated
 * label. FillQueryParameters then uses that dictionary to turn a free-text event name filter into
 * a list of matching enum names. In administrative User mode the selected user code is copied into
 * the initial search request. The apply-selection action rebuilds the model from the
 * administrative selector model, runs initialization again and writes two table rows through an
 * HTML text writer, while two overridden links call the same client-side toggle between quick and
 * advanced search.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers
{
    public class EventSubscriptionManagementController : EventSubscriptionManagementControllerGenerated
    {
        /// <summary>
        /// Runs the base fill first, then changes the initial search only when the administrator
        /// works in User mode and a user has been picked; otherwise the request stays exactly as
        /// the base left it.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitEventSubscriptionManagementModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            if (this.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.User && this.Model.AdministrativeModeSelectedUserCode.HasValue)
            {
                req.InitialSearchParameters.UserCode = this.Model.AdministrativeModeSelectedUserCode.Value;
            }
        }

        /// <summary>
        /// Sets the administrative selector defaults: parameters not yet filled, user selection
        /// also offered, and the submit pointed at this screen's AdministrativeModeApplySelection
        /// action. It then rebuilds the event name translation dictionary on every call.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            base.SetModelDefaultValues();
            this.Model.AdministrativeModeParametersFilled.Value = false;
            this.Model.AdministrativeModeSelectUserAlso.Value = true;
            this.Model.AdministrativeModeSubmitActionScreenCode.Value = "Common.Events.EventSubscriptionManagement";
            this.Model.AdministrativeModeSubmitActionName.Value = "AdministrativeModeApplySelection";
            // A new empty node replaces the old dictionary, so calling this method more than once
            // does not leave duplicate entries.
            this.Model.EventNameTranslationDictionary.Value = new NodeBase<StringValuePairModelValueNode>();
            // Every value of the enum gives one entry whose key is the enum name. For a member
            // named Foo, the screen code is "CommonLibrary.Common.EventCatalogName.Foo", and "Foo"
            // is the default when no translation exists.
            foreach (var eventCatalogName in Enum.GetValues(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.EventCatalogNameDataContract)))
            {
                // Reading Value at once stores the translated text in the pair, not the wrapper.
                var translatedName = new TranslatorValueWrapper
                {
                    ScreenCode = "CommonLibrary.Common.EventCatalogName." + eventCatalogName.ToString(),
                    ScopeCode = SentenceTypeDataContract.Phrase,
                    DefaultValue = new StringValueWrapper(eventCatalogName.ToString())
                }.Value;
                var eventNamePair = new StringValuePairModelValueNode();
                eventNamePair.Value = new StringValuePairModel();
                eventNamePair.Value.Key.Value = eventCatalogName.ToString();
                eventNamePair.Value.Value.Value = translatedName;
                this.Model.EventNameTranslationDictionary.Value.AddChildNode(eventNamePair);
            }
        }

        /// <summary>
        /// Rebuilds the model around the selection made in the administrative selector. It then
        /// writes only the top row and the grid row to the writer, not a full view.
        /// </summary>
        protected override System.Web.Mvc.ActionResult AdministrativeModeApplySelectionInternal()
        {
            this.RenderCommonAjaxElements = false;
            // Both the selector model and its key are read before the model is replaced, because
            // the new model does not carry them.
            var inAdminModeSelectorModel = GetModelInstance<InAdminModeSelectorModel>(this.Model.InAdminModeSelectorModelKey.Value);
            var inAdminModeSelectorModelKey = this.Model.InAdminModeSelectorModelKey.Value;
            // The new model keeps only the init action and the current perspective; all other
            // state starts fresh.
            this.Model = new EventSubscriptionManagementModel(this.Model.InitAction, this.Model.CurrentPerspective);
            this.InitializeModelAttributes();
            // Copies the selector's choices into the fresh model before the defaults are applied
            // and initialization runs again.
            this.Model.AdministrativeModeParametersFilled.Value = inAdminModeSelectorModel.ParametersFilled.Value;
            this.Model.AdministrativeModeSelectedCompanyCode.Value = inAdminModeSelectorModel.SelectedCompanyCode.Value;
            this.Model.AdministrativeModeSelectedUserCode.Value = inAdminModeSelectorModel.SelectedUserCode.Value;
            this.SetModelDefaultValues();
            // SetModelDefaultValues has just reset this flag to false, so the selector's value has
            // to be copied in a second time.
            this.Model.AdministrativeModeParametersFilled.Value = inAdminModeSelectorModel.ParametersFilled.Value;
            this.InitModelInternal();
            // Restores the key so that a later selection can find the same selector model again.
            this.Model.InAdminModeSelectorModelKey.Value = inAdminModeSelectorModelKey;
            InitializeMainTableRowTopElement();
            InitializeMainTableRowMiddleCell1FormGridRowElement();
            // Each row gets the same full prefixed string as Id and ClientId before rendering, so
            // the written markup carries this screen's element ids.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _tblMainTableTrRowTop.Id = "stpEventsSubscription_incEventSubscriptionManagementIncludetblMainTable_trRowTop";
                _tblMainTableTrRowTop.ClientId = "stpEventsSubscription_incEventSubscriptionManagementIncludetblMainTable_trRowTop";
                _tblMainTableTrRowTop.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "stpEventsSubscription_incEventSubscriptionManagementIncludetblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ClientId = "stpEventsSubscription_incEventSubscriptionManagementIncludetblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Render(writer);
            }
            // The rows have already been written through the writer, so no view result is
            // returned.
            return new EmptyResult();
        }

        /// <summary>
        /// After base setup, the result grid gets an id with a suffix naming this screen.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListEventSubscriptionManagement";
        }

        /// <summary>
        /// When the stored event name parses as an enum member, the cell gets a data-sentencecode
        /// attribute with the translation key and its text becomes the enum name. When parsing
        /// fails, the base element is returned unchanged.
        /// </summary>
        public override MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement(MVCViewElement nameColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var matchingResultEventNameElement = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement(nameColColumn, item, rowIdxResultList);
            Fenlalio.CommonLibrary.Services.Contracts.Common.EventCatalogNameDataContract eventCatalogName;
            // This overload of Enum.TryParse is case-sensitive, so the stored name must match the
            // member's casing.
            var eventNameParse = Enum.TryParse(item.Value.EventName, out eventCatalogName);
            if (eventNameParse)
            {
                matchingResultEventNameElement.Attributes["data-sentencecode"] = string.Format("CommonLibrary.Common.EventCatalogName.{0}", eventCatalogName.ToString());
                matchingResultEventNameElement.Text = new StringValueWrapper(eventCatalogName.ToString());
            }

            return matchingResultEventNameElement;
        }

        /// <summary>
        /// Method that init the advanced search link from left menu but without the initial search on it
        /// </summary>
        public override void InitializeAdvancedSearchElement()
        {
            // The link is built only once; later calls keep the existing instance. Its label is
            // the fixed text "(Advanced search)", not a translation.
            if (_lnkAdvancedSearch == null)
            {
                _lnkAdvancedSearch = new MVCViewLink("Marketplace.Users.UserManagement.lnkAdvancedSearch");
                _lnkAdvancedSearch.Controller = this;
                _lnkAdvancedSearch.Id = "lnkAdvancedSearch";
                _lnkAdvancedSearch.CssClass = "AdvancedSearchText";
                _lnkAdvancedSearch.HelpText = new StringValueWrapper("");
                _lnkAdvancedSearch.Title = new StringValueWrapper("");
                _lnkAdvancedSearch.Text = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(
                        () =>
                        {
                            return false;
                        });
                // The click calls ChangeAdvancedSearchVisibility with the search widget id and the
                // ids of the quick and advanced parameter rows.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "ChangeAdvancedSearchVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                    new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("stpEventsSubscription_incEventSubscriptionManagementIncludetblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget"),
                    },
                    new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("trQuickSearchParams")
                    },
                    new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("trAdvancedSearchParams")
                    }
                    })
                });
                // Passes the link under the action code "toggleadvancedsearch" to the service
                // action configuration.
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);

            }
            
        }
        
        /// <summary>
        /// Builds the collapse link once, with translated help text, title and label; only the
        /// label has a default. Its trigger and arguments match the advanced search link, so both
        /// call the same client-side toggle.
        /// </summary>
        public override void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                _lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink((string)null);
                _lnkCollapseFields.Controller = this;
                _lnkCollapseFields.Id = "lnkCollapseFields";
                _lnkCollapseFields.HelpText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.Users.UserManagement.lnkCollapseFields",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.HelpText
                };
                _lnkCollapseFields.Title = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.Users.UserManagement.lnkCollapseFields",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Title
                };
                _lnkCollapseFields.Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
                {
                    ScreenCode = "Marketplace.Users.UserManagement.lnkCollapseFields",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                    DefaultValue = new StringValueWrapper("(Back to simple search)")
                };
                _lnkCollapseFields.OpenInNewWindow = new DelegateValueWrapper<bool>(
                        () =>
                        {
                            return false;
                        });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "ChangeAdvancedSearchVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                    new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("stpEventsSubscription_incEventSubscriptionManagementIncludetblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget"),
                    },
                    new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("trQuickSearchParams")
                    },
                    new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("trAdvancedSearchParams")
                    }
                    })
                });
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);

                // The link is also put into ViewData under "lnkCollapseFields" for the view; the
                // advanced search link is not.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        
        }
        //This part takes the selected event name if it exists
        protected override void FillQueryParameters(EventSubscriptionIndexedSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);
            // The list is always replaced, so when no event name filter is set the service gets an
            // empty list.
            queryPrms.EventNameList = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
            if (Model.SearchCriteria.Value.EventName.HasValue)
            {
                foreach (var eventNameElement in Model.EventNameTranslationDictionary.Value)
                {
                    // The filter is trimmed and lowercased, then matched as a substring of the
                    // lowercased translated label, not the key. For example, the filter " sub "
                    // matches a label "Subscription created", and that entry's enum name is added.
                    if (eventNameElement.Value.Value.Value.ToLower().Contains(Model.SearchCriteria.Value.EventName.Value.ToLower().Trim()))
                    {
                        queryPrms.EventNameList.Add(eventNameElement.Value.Key.Value);
                    }
                }
                // When at least one label matches, the free-text EventName is cleared, so only the
                // list filters. When none match, EventName stays as the base call set it.
                if (queryPrms.EventNameList.Count > 0)
                {
                    queryPrms.EventName = null;
                }
            }
        }
    }
}
