/*
 * Drives an embeddable contract-notice search screen on top of a generated base controller,
 * narrowing and reshaping what the base builds. On initialization, InitModelInternal first
 * resolves the raw semicolon-separated authority VAT string into a list of companies through the
 * companies service. It then lets the base load the model and applies the requested language.
 * FillModel sets default search values, resolves the VAT string again and drops states that make
 * no difference here. Searches go through PerformSearch, which builds query parameters with
 * FillQueryParameters (company code plus the VAT numbers of the resolved companies), validates
 * them, calls the tendering service and stores the results in MatchingResult. The VAT tag actions
 * add companies to or remove them from AuthorityVatNumbersList, rebuild its semicolon string and
 * re-render the tag markup. The layout overrides hide the top and bottom table rows, drop the
 * save-search link and move the VAT tag into the search widget.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Queries;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// Overrides hooks of the generated base class; every Initialize...Element override calls the
    /// base first and then edits the elements the base created in its protected fields.
    /// </summary>
    public class ContractNoticeManagementIFrameController : ContractNoticeManagementIFrameControllerGenerated
    {
        #region Fields

        /// <summary>
        /// Read only by InitializeMainFormElement: when true, the whole main form is replaced by a
        /// red error message. Only NoDeafultValuesFilled sets it, so that call must come before the
        /// form element is initialized to have any effect.
        /// </summary>
        private bool blockView = false;

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs after the init service responds. It sets a default categorization system, turns the
        /// raw VAT string into companies and rebuilds the state list without the Draft, Preparing,
        /// Download and InActive entries.
        /// </summary>
        protected override void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementIFrameModelResponseMessage resp)
        {
            // The base fills Model from the response first, so every check below sees the loaded
            // values rather than the defaults.
            base.FillModel(resp);
            if(!Model.SearchCriteria.Value.CategorizationSystemCode.HasValue)
            {
                // Only an unset code is replaced, so a categorization system already chosen in the
                // criteria is kept; with no code set, the search uses MainCategorizationSystem.
                Model.SearchCriteria.Value.CategorizationSystemCode.Value = Model.MainCategorizationSystem.Value;
            }
            // Runs again here even though InitModelInternal already called it, so the company list
            // matches the VAT string now held in the loaded model. The list is only replaced when
            // the service finds at least one company.
            this.GetVatNumbers();

            // Removal of USELESS CallForTenderStates since they don't make any distinction at Subcontracting Management
            NodeBase<ContractNoticeStateValueNode> contractNoticeStates = new NodeBase<ContractNoticeStateValueNode>();

            // Matching children are copied into a new node instead of being removed from the node
            // being enumerated, and the kept states stay in their original order.
            foreach (ContractNoticeStateValueNode stateNode in Model.ContractNoticeStates.Value.ChildNodes)
            {
                Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract nodeValue = stateNode.Value.Value;

                switch (nodeValue)
                {
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.Draft:
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.Preparing:
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.Download:
                    case Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.InActive:
                        // These four states are skipped; any other state value falls through to
                        // default and is kept.
                        break;
                    default:
                        contractNoticeStates.AddChildNode(stateNode);
                        break;
                }
            }

            // The filtered node replaces the whole collection, so later rendering only sees the
            // kept states.
            Model.ContractNoticeStates.Value = contractNoticeStates;
        }

        /// <summary>
        /// Splits AuthorityVatNumbers on ';' and keeps only the tokens that are purely letters and
        /// digits. It resolves those through GetCompaniesByVATList and stores the matching
        /// companies in AuthorityVatNumbersList. Example: "PT123;AB-9;X1" sends "PT123" and "X1";
        /// "AB-9" is dropped because of the hyphen. The pattern uses '*', so an empty token such as
        /// the one between ";;" also matches and is sent.
        /// </summary>
        private void GetVatNumbers()
        {
            if (Model.AuthorityVatNumbers != null && Model.AuthorityVatNumbers.HasValue)
            {
                Fenlalio.CommonLibrary.Collections.StringListDataRecord vatNumbers = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                Regex regex = new Regex("^[a-zA-Z0-9]*$");
                string[] vatNumberValues = Model.AuthorityVatNumbers.Value.Split(';');
                foreach (string vatNumber in vatNumberValues)
                {
                    // A token that fails the pattern is skipped silently; the rest are still
                    // resolved.
                    if (regex.IsMatch(vatNumber) == true)
                    {
                        vatNumbers.Add(vatNumber);
                    }
                }
                // When no token passes the filter, the service is not called and
                // AuthorityVatNumbersList keeps whatever it held.
                if (vatNumbers != null && vatNumbers.Count > 0)
                {
                    // The client is disposed when the block ends, including when the call throws;
                    // any service exception propagates to the caller.
                    using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                    {
                        AlneDex.Services.Community.Contracts.Companies.GetCompaniesByVATListRequestMessage request = new AlneDex.Services.Community.Contracts.Companies.GetCompaniesByVATListRequestMessage(CurrentUserContext);
                        request.VATList = vatNumbers;
                        AlneDex.Services.Community.Contracts.Companies.GetCompaniesByVATListResponseMessage response = serviceClient.GetCompaniesByVATList(request);
                        // An empty or null result leaves the existing list untouched instead of
                        // clearing it.
                        if (response.QueryResult != null && response.QueryResult.Count > 0)
                        {
                            // The whole list is replaced by the companies returned, so companies
                            // added earlier through the popup are not merged in here.
                            Model.AuthorityVatNumbersList.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(null, response.QueryResult);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only sets blockView; it has an effect only if it runs before InitializeMainFormElement
        /// builds the form.
        /// </summary>
        private void NoDeafultValuesFilled()
        {
            this.blockView = true;
        }

        public override void InitializeMainFormElement()
        {
            // The base builds the full form first; when blockView is set, all of it is thrown away
            // below.
            base.InitializeMainFormElement();

            if (this.blockView)
            {
                MVCViewSpan noDeafultValuesFilled = null;
                // Removing every child leaves the form holding only the message span, so no search
                // fields or grid are rendered.
                this._frmMainForm.ChildElements.Clear();

                noDeafultValuesFilled = new MVCViewSpan()
                {
                    Id = "spanNoDeafultValuesFilled",
                    Controller = this,
                    ParentElement = _frmMainForm,
                    Text = AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractManagementInvalidParameters
                };

                // Inline style so the message shows centered, red and large without relying on any
                // stylesheet.
                noDeafultValuesFilled.Attributes.Add("style", "display:block; text-align:center; color:Red; font-size:x-large;");

                _frmMainForm.ChildElements.Add(noDeafultValuesFilled);
            }
        }

        /// <summary>
        /// True as soon as any one of ExternalId, LogicalId or CompanyCode has a value; all three
        /// empty gives false.
        /// </summary>
        private bool HasRequiredParametersFilled()
        {
            return this.Model.ExternalId.HasValue || this.Model.LogicalId.HasValue || this.Model.CompanyCode.HasValue;
        }

        public override void InitializeMainTableRowTopElement()
        {
            base.InitializeMainTableRowTopElement();
            // The row is still built by the base so other code can reference it; it is only marked
            // invisible.
            _tblMainTableTrRowTop.IsVisible = new BooleanValueWrapper(false);
        }

        /// <summary>
        /// Used both by PerformSearch and by FillInitModelRequestMessage, so the initial load and
        /// later searches filter the same way. Values set by the base are overwritten only when
        /// this screen has its own value.
        /// </summary>
        protected override void FillQueryParameters(ContractNoticePublicSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);

            if (this.Model.CompanyCode.HasValue)
            {
                // An unset CompanyCode leaves whatever the base wrote into queryPrms.CompanyCode.
                queryPrms.CompanyCode = this.Model.CompanyCode.Value;
            }

            if (this.Model.AuthorityVatNumbersList != null
                && this.Model.AuthorityVatNumbersList.HasValue
                && this.Model.AuthorityVatNumbersList.Value.ChildNodesCount > 0)
            {
                StringListDataRecord vatNumbers = new StringListDataRecord();
                // The VAT of each resolved company is sent, not the raw tokens from
                // AuthorityVatNumbers. A token that matched no company therefore does not filter
                // the search.
                this.Model.AuthorityVatNumbersList.Value.ChildNodes.Each(a => vatNumbers.Add(a.Value.VAT));

                // Assigned only when at least one VAT was collected; otherwise the value set by
                // the base stays.
                if (vatNumbers != null && vatNumbers.Count > 0)
                {
                    queryPrms.AuthorityVatNumbers = vatNumbers;
                }
            }
        }

        public override void InitializeMainTableRowBottomElement()
        {
            base.InitializeMainTableRowBottomElement();
            // Like the top row, the bottom row exists but is hidden.
            _tblMainTableTrRowBottom.IsVisible = new BooleanValueWrapper(false);
        }

        public override void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            base.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();

            // The base may not have created the save-search link, so it is removed only when
            // present; without the check a null would be passed to Remove.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Remove(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the change-paging-style link only when the field is still empty, so repeated
        /// initialization does not add a second click trigger. The click posts the full screen
        /// state so the server can rebuild the search under the new paging style.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.ContractNoticeManagementIFrame.frmMainForm_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new BooleanValueWrapper(true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    Text = new StringValueWrapper("Change paging style"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // white-space:normal lets the link text wrap inside the grid cell instead of
                // stretching it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["Style"] = "white-space:normal";

                // The trigger posts over Ajax and blocks the form while the request runs. This
                // stops further input from racing the paging change.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "ContractNoticeManagementIFrame",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                    {
                            new MVCViewArgument
                            {
                                // Arguments built from StringValueWrapper are fixed strings taken
                                // from Model when the link is built, such as page number, indexes
                                // and perspective. Form-element arguments reference controls
                                // through lambdas over this, so they use whichever control the
                                // field holds when evaluated. displayAdvancedParams is a script
                                // fragment spliced into the generated call, which reports whether
                                // #trAdvancedSearchParams is visible at click time.
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "externalId",
                                Value = this.Model.ExternalId
                            },
                            new MVCViewArgument
                            {
                                Name = "logicalId",
                                Value = this.Model.LogicalId
                            },
                            new MVCViewArgument
                            {
                                Name = "companyCode",
                                Value = this.Model.CompanyCode
                            },
                            new MVCViewArgument
                            {
                                Name = "languageCode",
                                Value = this.Model.LanguageCode
                            },
                            new MVCViewArgument
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._txtAllWords2SearchAdvanced
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "startIndex",
                                Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "endIndex",
                                Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "displayAdvancedParams",
                                Value = new StringValueWrapper("'+ encodeURIComponent($('#trAdvancedSearchParams').is(':visible')) +'")
                            },
                            new MVCViewArgument
                            {
                                Name = "orderParam",
                                Value = new StringValueWrapper((this.Model.SearchCriteria.Value.OrderParam).ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper((this.Model.SearchExecuted).ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "authorityName",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._txtAuthorityName
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "reference",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._txtReference
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "description",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._txtDescription
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "mainCategoryCPV",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._hdnMainCategoryHidden
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "country",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._selCountry
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "region",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._txtRegion
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "regulation",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._txtRegulation
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "requestType",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._txtRequestType
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "requestStatus",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._selRequestStatus
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "procedureType",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._txtProcedureType
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "publishDateFrom",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._dtmbPublishDateFrom
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "publishDateTo",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._dtmbPublishDateTo
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "tendersDeadlineFrom",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._dtmbTendersDeadlineFrom
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "tendersDeadlineTo",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._dtmbTendersDeadlineTo
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "openDateFrom",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._dtmbOpenDateFrom
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = "openDateTo",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => this._dtmbOpenDateTo
                                }
                            }
                    }
                });

                // Applies the service-action configuration for ChangePagingStyle to the new link;
                // it sits inside the null check, so it runs once per link instance.
                this.GetServiceActionConfiguration(new string[] { "ContractNoticeManagementIFrame.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Resolves the VAT list before the base initialization. Any query parameters built during
        /// that initialization through FillQueryParameters can then already include the VAT numbers
        /// of the resolved companies.
        /// </summary>
        protected override void InitModelInternal()
        {
            this.GetVatNumbers();
            base.InitModelInternal();

            // The language is applied after the base has loaded the model, because LanguageCode is
            // only available once Model is set.
            if (this.Model.LanguageCode.HasValue && !string.IsNullOrEmpty(this.Model.LanguageCode.Value))
            {
                SetLanguageAndCultureFromLanguageCode(this.Model.LanguageCode.Value);
            }
        }

        /// <summary>
        /// Sets the current user's language, default language and culture code, all three to the
        /// same value. It first tries an exact match against the allowed codes, then the parent
        /// culture. Example: "pt-BR" not allowed but "pt" allowed gives "pt". When neither is
        /// allowed, nothing changes. A null allowed list or an empty code does nothing.
        /// </summary>
        public static void SetLanguageAndCultureFromLanguageCode(string languageCode)
        {
            string[] allowedLanguageCodes = Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes;

            if (allowedLanguageCodes != null
                && !string.IsNullOrEmpty(languageCode))
            {
                try
                {
                    // The culture is resolved before the allowed list is checked, so a code that
                    // .NET does not recognise throws here even if it appears in the allowed list.
                    CultureInfo culture = CultureInfo.GetCultureInfo(languageCode);
                    if (allowedLanguageCodes.Contains(languageCode))
                    {
                        UserContext.CurrentUserContext.CurrentLanguage = languageCode;
                        UserContext.CurrentUserContext.DefaultLanguage = languageCode;
                        UserContext.CurrentUserContext.CultureCode = languageCode;
                    }
                    else if (allowedLanguageCodes.Contains(culture.Parent.Name))
                    {
                        UserContext.CurrentUserContext.CurrentLanguage = culture.Parent.Name;
                        UserContext.CurrentUserContext.DefaultLanguage = culture.Parent.Name;
                        UserContext.CurrentUserContext.CultureCode = culture.Parent.Name;
                    }
                }
                catch (CultureNotFoundException)
                {
                }
            }
        }

        /// <summary>
        /// Fills the init request: the search criteria are converted to a data contract and then
        /// completed in place with the company code and VAT filters of this screen.
        /// </summary>
        protected override void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementIFrameModelRequestMessage req)
        {
            // The transformed criteria become the object that FillQueryParameters edits below, so
            // the initial search uses the same filters as later searches.
            req.InitialSearchParameters = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.SearchCriteria.Value);
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            // Must run after the assignment above, since it writes into
            // req.InitialSearchParameters; with a null object there the call would fail.
            this.FillQueryParameters(req.InitialSearchParameters);
        }

        /// <summary>
        /// Callback for the category popup. It loads the popup model stored under popupModelKey,
        /// copies its selected categories and applies the first one as the main category. The
        /// lookup markup is written straight to the response, so the action itself returns an empty
        /// result.
        /// </summary>
        public ActionResult MainCategorySingleSelected(string popupModelKey)
        {
            CategoryTreeViewModel requestTyped = GetModelInstance<CategoryTreeViewModel>(popupModelKey);
            StringValueNode selection = new StringValueNode();

            if (requestTyped.SelectedCategories.HasValue)
                requestTyped.SelectedCategories.Value.Each(item => selection.AddChildNode(item));

            // With nothing selected, nothing is rendered and the main category stays unchanged.
            if (selection.ChildNodesCount < 1)
                return new EmptyResult();

            // Only the first selection is used even if the popup returns several.
            // ExtraCallBackArgument is passed on as the category type used for the catalog lookup.
            SelectMainObject(selection[0].ToString(), requestTyped.ExtraCallBackArgument.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Serves the main-category autocomplete. It searches leaf categories of the main
        /// categorization system for inputString and keeps the first ten hits. Each entry gets the
        /// code as key and "code - description" as text, e.g. code "45" with description "Works"
        /// shows "45 - Works". The lookup's autocomplete markup is written directly to the
        /// response.
        /// </summary>
        public ActionResult MainCategoryAutoCompleteAction(string inputString)
        {
            // The model may not be loaded on this request, so a default model with empty search
            // criteria is created before MainCategorizationSystem is read.
            this.InitializeModel();
            // The datasource is reset so entries from an earlier keystroke do not stay in the
            // list.
            Model.MainCategoryAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();

            List<CategoryRefDataModel> orgRefDataCategoryModel =
                CategoryRefDataCache.Instance.SearchTreeNodesWithoutAncestorsCurrentCatalogVersion(inputString, Model.MainCategorizationSystem.Value, CategorizationRulesDataContract.Leaf, 1, false);

            int count = 0;
            foreach (CategoryRefDataModel category in orgRefDataCategoryModel)
            {
                // Stops after ten entries however many categories matched; with fewer matches all
                // of them are kept.
                if (count == 10)
                {
                    break;
                }

                KeyValuePairModelValueNode keyValue = new KeyValuePairModelValueNode();
                keyValue.Value = new KeyValuePairModel();

                keyValue.Value.Key.Value = category.Code.Value;
                keyValue.Value.Value.Value = category.Code.Value + " - " + category.Description.Value;

                Model.MainCategoryAutoCompleteDatasource.Value.AddChildNode(keyValue);
                count++;
            }

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                // The lookup element is built after the datasource is filled, so its autocomplete
                // renders the new entries.
                this.InitializeMainCategoryElement();

                this._lkpMainCategory.AutoComplete.Render(htmlTextWriter);
            }

            // The markup has already been written through the writer, so an empty result adds
            // nothing more to the response.
            return new EmptyResult();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Creates a model in the Index action with the All perspective only when none exists, and
        /// empty search criteria only when those are missing. Existing values are never replaced.
        /// </summary>
        private void InitializeModel()
        {
            if (this.Model == null)
            {
                this.Model = new ContractNoticeManagementIFrameModel(ContractNoticeManagementIFrameInitActionEnum.Index, ContractNoticeManagementIFramePerspectiveEnum.All);
            }

            if (this.Model.SearchCriteria.Value == null)
            {
                this.Model.SearchCriteria.Value = new ContractNoticePublicSearchQueryParametersModel();
            }
        }

        /// <summary>
        /// Looks up the chosen category in the current catalog version. It shows it as "code -
        /// description", stores the bare code in SearchCriteria.MainCategory for the next search
        /// and re-renders the category lookup.
        /// </summary>
        private void SelectMainObject(string selection, string categoryType)
        {
            var categoryRefDataModel = CategoryRefDataCache.Instance.GetCurrentCatalogVersion(selection, categoryType);

            // This uses the InitializeModel overload that takes a bool, not the parameterless
            // private one. It runs only when there is no model and model storage is off; with
            // storage on, Model is expected to be loaded already.
            if (this.Model == null && !this.ModelStorageEnabled)
            {
                this.InitializeModel(false);
            }

            this.Model.MainCategoryText.Value = categoryRefDataModel.Code.Value + " - " + categoryRefDataModel.Description.Value;
            Model.SearchCriteria.Value.MainCategory.Value = categoryRefDataModel.Code.Value;

            // The lookup element is created lazily so that rendering below always has an element
            // to write.
            if (this._lkpMainCategory == null) this.InitializeMainCategoryElement();

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                this._lkpMainCategory.Render(htmlTextWriter);
            }
        }

        /// <summary>
        /// Runs an advanced search from the first row and always replaces earlier results. The
        /// window ends at twice the configured grid page size, e.g. DefaultGridPageSize "25" gives
        /// StartIndex 1 and EndIndex 50. A missing or non-numeric setting makes int.Parse throw
        /// before any search runs.
        /// </summary>
        protected override ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = 2 * int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // false discards the previous results instead of merging the new ones into
            // MatchingResult.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // The quick-search title is blanked because the visible results now come from the
            // advanced search.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = (new StringValueWrapper());

            return new EmptyResult();
        }

        /// <summary>
        /// Shows the procedure country in the result grid as a flag image, with the country name as
        /// the cell's tooltip. Only the first img tag is taken from the markup GetFlagUrl returns.
        /// Example: "&lt;span&gt;&lt;img src='f.png'/&gt;&lt;/span&gt;" gives "&lt;img
        /// src='f.png'/&gt;". Without an img tag, or with no country code, the cell value is empty.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(
            MVCViewElement countryColumnColumn,
            ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var control = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(countryColumnColumn, item, rowIdxResultList);
            var text = string.Empty;
            if (item.Value.ProcedureCountryCode.HasValue)
            {
                var flagTag = LocationRefDataCache.Instance.GetFlagUrl(item.Value.ProcedureCountryCode.Value);
                var countryName = LocationRefDataCache.Instance.Get(item.Value.ProcedureCountryCode.Value).HtmlCode.Value;

                var matches = Regex.Matches(flagTag, "(<img[^>]+>)");

                // The title is set before the regex result is checked, so the country name shows
                // as a tooltip even when no flag image is found.
                control.Title = new StringValueWrapper(countryName);

                if (matches.Count > 0 && matches[0].Groups.Count > 0)
                {
                    // Groups[0] is the whole match, which here is the same text as the single
                    // capture group: the img tag alone, without the markup around it.
                    text = matches[0].Groups[0].Value;
                }
            }

            control.Value = new StringValueWrapper(text);

            return control;
        }

        /// <summary>
        /// Marks the search as executed and builds fresh query parameters through
        /// FillQueryParameters. It calls the tendering service only when validation passes. When
        /// validation fails, MatchingResult keeps its previous contents but SearchExecuted is still
        /// true.
        /// </summary>
        public override void PerformSearch(bool mantainPreviousValues)
        {
            this.Model.SearchExecuted.Value = true;
            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient tenderingClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
            {
                CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract> searchResultSet = null;

                var request = new AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchRequestMessage(UserContext.CurrentUserContext);

                request.QueryParameters = new ContractNoticePublicSearchQueryParametersDataContract();
                this.FillQueryParameters(request.QueryParameters);

                if (ValidateSearchParameters(request.QueryParameters))
                {
                    AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchResponseMessage response = tenderingClient.ContractNoticePublicSearch(request);

                    searchResultSet = response.QueryResult;
                    // false converts the results into a new list; true passes the current
                    // MatchingResult into Transform together with the new results.
                    if (mantainPreviousValues == false)
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, searchResultSet);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, searchResultSet);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the VAT tag and its add link into the search widget, at positions 1 and 2 of the
        /// bottom section. The div that held the tag is then removed from the cell between the
        /// widget and the grid, so the tag renders only inside the widget.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement()
        {
            base.InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();

            InitializeVatsTagElement();
            InitializeAddVATNumbersElement();

            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Insert(1, _tagVatsTag);
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Insert(2, _lnkAddVATNumbers);
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Remove(_divVatsTagDiv);
        }

        /// <summary>
        /// Handles the VAT popup result. The selected VATs are resolved to companies and each
        /// company whose code is not already in AuthorityVatNumbersList is appended. The code
        /// string is then rebuilt and the tag re-rendered. Example: list A, B and resolved B, C
        /// adds only C, giving "A;B;C;".
        /// </summary>
        protected override ActionResult AddVATNumbersInternal()
        {
            var requestTypedPolicy =
                   GetModelInstance<AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchViewModel>(AddVATNumbersPopUpModelKey);

            // With nothing selected, no service call is made, but the string is still rebuilt and
            // the tag re-rendered below.
            if (requestTypedPolicy.SelectedItems != null && requestTypedPolicy.SelectedItems.Value.ChildNodesCount > 0)
            {
                using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Companies.GetCompaniesByVATListRequestMessage req = new AlneDex.Services.Community.Contracts.Companies.GetCompaniesByVATListRequestMessage(CurrentUserContext);
                    req.VATList = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                    requestTypedPolicy.SelectedItems.Value.Each(v => req.VATList.Add(v.Value));
                    AlneDex.Services.Community.Contracts.Companies.GetCompaniesByVATListResponseMessage response = serviceClient.GetCompaniesByVATList(req);

                    if (response != null && response.QueryResult != null)
                    {
                        // An empty node list is created when Value is null so that the duplicate
                        // check and AddChildNode below have a collection to work on.
                        if (Model.AuthorityVatNumbersList == null || Model.AuthorityVatNumbersList.Value == null)
                        {
                            Model.AuthorityVatNumbersList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode>();
                        }
                        foreach (AlneDex.Services.Community.Contracts.Companies.CompanyDataContract company in response.QueryResult.Items)
                        {
                            var myCompany = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode();
                            myCompany.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyModel();
                            AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(myCompany.Value, company);

                            bool exists = false;
                            foreach (AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode companyExisting in Model.AuthorityVatNumbersList.Value.ChildNodes)
                            {
                                // Duplicates are detected by company code, not by VAT, so two
                                // different VATs resolving to the same company are stored once.
                                if (companyExisting.Value.Code.Value.Equals(company.Code))
                                {
                                    exists = true;
                                    break;
                                }
                            }
                            if (!exists)
                            {
                                Model.AuthorityVatNumbersList.Value.AddChildNode(myCompany);
                            }

                        }
                    }

                }
            }

            // Rebuilt from the whole list after each change, so the stored string always mirrors
            // the current companies.
            Model.AuthorityVatNumbersListJSON.Value = createJsonStringCompany(Model.AuthorityVatNumbersList.Value);

            RefreshVATNumber();
            return new EmptyResult();
        }

        /// <summary>
        /// Removes one company from the VAT tag. It loads the company for the code in
        /// DeleteVATNumberSelected and stores it as SelectedAuthorityVATNumber. It then drops the
        /// first list entry with that code, rebuilds the code string and re-renders the tag.
        /// </summary>
        protected override ActionResult DeleteVATNumberInternal()
        {
            using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
            {
                AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeRequestMessage req = new AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeRequestMessage(CurrentUserContext);
                req.Code = DeleteVATNumberSelected;
                AlneDex.Services.Community.Contracts.Companies.GetCompanyByCodeResponseMessage response = serviceClient.GetCompanyByCode(req);

                // If the lookup returns nothing, SelectedAuthorityVATNumber keeps the value it
                // already held, and the removal below uses that value.
                if (response != null && response.QueryResult != null)
                {
                    var myCompany = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode();
                    myCompany.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyModel();
                    AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(myCompany.Value, response.QueryResult);
                    if (Model.SelectedAuthorityVATNumber == null)
                    {
                        Model.SelectedAuthorityVATNumber.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyModel();
                    }
                    Model.SelectedAuthorityVATNumber.Value = myCompany.Value;

                }

            }

            if (Model.SelectedAuthorityVATNumber != null && Model.SelectedAuthorityVATNumber.Value != null)
            {

                foreach (AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode company in Model.AuthorityVatNumbersList.Value)
                {
                    if (company.Value.Code.Value.Equals(Model.SelectedAuthorityVATNumber.Value.Code.Value))
                    {
                        Model.AuthorityVatNumbersList.Value.RemoveChildNode(company);
                        // Stops right after removing the entry, so the enumeration does not
                        // continue over a collection that just changed, and only one entry is
                        // removed.
                        break;
                    }
                }
                Model.AuthorityVatNumbersListJSON.Value = createJsonStringCompany(Model.AuthorityVatNumbersList.Value);
            }

            // Re-renders even when nothing was removed, so the client always receives the current
            // tag markup.
            RefreshVATNumber();
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the tag and its div from the current model and writes both to the response, the
        /// div first and then the tag. Both are re-initialized first so the markup reflects the
        /// latest list.
        /// </summary>
        private void RefreshVATNumber()
        {
            InitializeVatsTagElement();
            this.InitializeVatsTagDivElement();

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                this._divVatsTagDiv.Render(htmlTextWriter);
                this._tagVatsTag.Render(htmlTextWriter);
            }
        }

        /// <summary>
        /// Joins the company codes with a trailing ';' after each one, e.g. codes C1 and C2 give
        /// "C1;C2;". A null or empty list returns null rather than an empty string.
        /// </summary>
        private string createJsonStringCompany(NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode> companyList)
        {
            string result = null;
            if (companyList != null && companyList.ChildNodesCount > 0)
            {
                foreach (AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode companyNode in companyList)
                {
                    result += companyNode.Value.Code.Value + ";";
                }
            }

            return result;
        }

        #endregion Private Methods
    }
}
