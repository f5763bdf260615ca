/*
 * Drives the annual purchasing plan search screen by overriding a generated controller base.
 * Element initializers hide create and delete controls in administrator mode, point create links
 * at procedure-profile screens, and swap the business-operation and location lookup buttons to
 * open popups. Ajax actions (popup callbacks and autocompletes) update the model, re-run the
 * matching Initialize method and write only that element's HTML before returning an EmptyResult.
 * Row actions fetch a plan by id, pass it to ValidateAccess, then write a redirect to the edit
 * screen or open an access-denied modal. PerformSearch stores results in Model.MatchingResult,
 * which InitializeYearElement reduces to distinct years for the year dropdown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Enum;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Operations;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.CommonBusiness.Mvc.Referencedata.Controllers;
using AlneDex.CommonBusiness.Mvc.Referencedata.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using MarketplaceAppServiceClient = AlneDex.Services.Marketplace.Contracts.App.AppServiceClient;
using BusinessLineAppServiceClient = AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    /// <summary>
    /// Fields with a leading underscore (_selYear, _lnkCreateBoxLink and so on) are inherited
    /// element fields. Overrides here either call the base first and then adjust the element, or
    /// build the element only while its field is still null, so a repeated call in the same request
    /// reuses the existing instance.
    /// </summary>
    public class AnnualPurchasingPlanManagementController : Generated.AnnualPurchasingPlanManagementControllerGenerated
    {
        /// <summary>
        /// Fills Model.AnnualPurchasingPlans with one placeholder plan per distinct year found in
        /// the current results, then binds the year dropdown to that list.
        /// </summary>
        public override void InitializeYearElement()
        {

            // PerformSearch sets SearchExecuted to true and
            // AdministrativeModeApplySelectionInternal sets it to false. The year list is
            // therefore rebuilt only outside a fresh search, and the options stay as they were
            // when a search has just run.
            if (Model.SearchExecuted.Value == false)
            {
                // A new node collection replaces the old one, so years from an earlier build do
                // not carry over.
                Model.AnnualPurchasingPlans.Value = new NodeBase<AnnualPurchasingPlanModelValueNode>();


                // With no results the year list stays empty, and the dropdown gets no options from
                // it.
                if (Model.MatchingResult.HasValue)
                {
                    foreach (AnnualPurchasingPlanSearchQueryResultSetModelValueNode item in Model.MatchingResult.Value)
                    {
                        // Adds a year only if the list does not already hold it. For example,
                        // results with years 2022, 2023 and 2022 give two placeholders, 2022 then
                        // 2023, in first-seen order.
                        if (Model.AnnualPurchasingPlans.Value.Where(i => i.Value.Year.Value == item.Value.Year.Value).Count() == 0)
                        {
                            // Only Year is set on the placeholder model. The dropdown reads
                            // nothing else from it.
                            AnnualPurchasingPlanModel auxmodel = new AnnualPurchasingPlanModel();
                            auxmodel.Year.Value = item.Value.Year.Value;

                            AnnualPurchasingPlanModelValueNode node = new AnnualPurchasingPlanModelValueNode(auxmodel);
                            this.Model.AnnualPurchasingPlans.Value.AddChildNode(node);

                        }

                    }

                }
            }

            // The base initializer runs only after the list is filled. The item creator assigned
            // below is then set on the element, whatever the base put there.
            base.InitializeYearElement();

            _selYear.ItemCreator =
                new MVCViewOptionValueNodeCollectionCreator<AnnualPurchasingPlanModelValueNode, AnnualPurchasingPlanModel>(this.Model.AnnualPurchasingPlans,
                    new MVCViewOptionValueNodeCreator<AnnualPurchasingPlanModelValueNode, AnnualPurchasingPlanModel>
                        (item =>
                        {
                            // The year is used as both the option text and its value. An option is
                            // marked selected only when the criteria year is present and equals
                            // the text form of the plan year, so a criteria value "2023" selects
                            // the option for 2023.
                            return new MVCViewOption
                                     {
                                         Text = item.Value.Year,
                                         Value = item.Value.Year,
                                         Selected =
                                             (this.Model.SearchCriteria.Value.Year.HasValue) &&
                                             (this.Model.SearchCriteria.Value.Year.Value.Equals(item.Value.Year.Value.ToString()))
                                     };
                        }));

        }

        /// <summary>
        /// Loads the procedure profile name before any element is built, because the create links,
        /// the team link and the state translation keys all read Model.ProfileName.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // The profile name comes from the company session resource cache, keyed by the current
            // user's company code.
            Model.ProfileName.Value = CompanySessionResourceCacheManager.Instance.Get(CurrentUserContext.GetCompanyCode()).GetAnnualPurchasingPlan;
        }

        /// <summary>
        /// Keeps the base image for the new-version column and adds a translated title attribute,
        /// shown as the hover text.
        /// </summary>
        public override MVCViewImage InitializeimgNewVersionElement(MVCViewElement newVersionColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewImage img = base.InitializeimgNewVersionElement(newVersionColColumn, item, rowIdxResultList);
            img.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper(BusinessLineSentences.AnnualPurchasingPlanMessages.PAAmodified.Value);
            return img;
        }

        /// <summary>
        /// Sets PublishVersionIdCompare to 0 each time, before the base builds the result list.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            Model.PublishVersionIdCompare.Value = 0;
            base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
        }

        /// <summary>
        /// The delete link is always hidden in administrator mode. In any other mode its visibility
        /// is a delegate, not a fixed value.
        /// </summary>
        public override void InitializeDeleteBoxLinkElement()
        {
            base.InitializeDeleteBoxLinkElement();
            if (UserContext.CurrentUserContext.InAnAdministratorMode)
            {
                _lnkDeleteBoxLink.IsVisible = BooleanValueWrapper.FALSE;
            }
            else
            {
                // The delegate reads ShowDeleteButton each time it is evaluated, so a change to
                // the model after initialization still affects the link.
                _lnkDeleteBoxLink.IsVisible =
                new DelegateValueWrapper<bool?>
                (() =>
                {
                    return Model.ShowDeleteButton.Value;
                });
            }
        }

        /// <summary>
        /// Builds the Create link only once per controller instance. The ViewData.Add call below
        /// would throw on a second add with the same key.
        /// </summary>
        public override void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
                _lnkCreateBoxLink =
                    new MVCViewLink(MVCHelper.GetMasterScreenCode(this, "lnkCreateBoxLink"))
                    {
                        Controller = this,
                        Id = "lnkCreateBoxLink",
                        HelpText = new StringValueWrapper(""),
                        Title = new StringValueWrapper(""),
                        Text = new StringValueWrapper("Create"),
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                    };

                // A click redirects to
                // ProcedureProfileOptions.StartNewProcedureProfileWithoutModal in the
                // ProcedureProfile area. The top Create button uses the same target.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = "ProcedureProfile",
                        ControllerName = "ProcedureProfileOptions",
                        ActionName = "StartNewProcedureProfileWithoutModal",
                        Arguments = new MVCViewArgumentCollection(new[]{
                                    new MVCViewArgument {
                                        // The argument value is the model's ProfileName node
                                        // filled in OnBeforeInitializeElements, not a copied
                                        // string.
                                        Name = "uniqueName",
                                        Value = Model.ProfileName
                                    }
                                })
                    });

                // In administrator mode the link is built and registered but hidden.
                if (UserContext.CurrentUserContext.InAnAdministratorMode)
                {
                    _lnkCreateBoxLink.IsVisible = BooleanValueWrapper.FALSE;
                }

                // Registers the link under its id so the view can render it.
                // ViewDataDictionary.Add throws if the key already exists, which the null check
                // above prevents.
                this.ViewData.Add("lnkCreateBoxLink", _lnkCreateBoxLink);
                // Applies the "AnnualPurchasingPlanEdit.Create" service action configuration to
                // the link. The top Create button uses the same code.
                this.GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEdit.Create" }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Builds the Create Team link once. Unlike the Create link, it is not hidden in
        /// administrator mode.
        /// </summary>
        public override void InitializeCreateTeamBoxLinkElement()
        {
            if (_lnkCreateTeamBoxLink == null)
            {
                _lnkCreateTeamBoxLink =
                    new MVCViewLink(MVCHelper.GetMasterScreenCode(this, "lnkCreateTeamBoxLink"))
                    {
                        Controller = this,
                        Id = "lnkCreateTeamBoxLink",
                        HelpText = new StringValueWrapper(""),
                        Title = new StringValueWrapper(""),
                        Text = new StringValueWrapper("Create Team"),
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                    };
                // Redirects to the ProcedureProfileCatalogTeamManagement index, passing the
                // profile name as catalogName.
                _lnkCreateTeamBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "ProcedureProfile",
                    ControllerName = "ProcedureProfileCatalogTeamManagement",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new[]{
                                    new MVCViewArgument {
                                        Name = "catalogName",
                                        Value = Model.ProfileName
                                    }
                                })
                });

                // Registers the link in ViewData under its id. As with the Create link, Add would
                // throw on a duplicate key.
                this.ViewData.Add("lnkCreateTeamBoxLink", _lnkCreateTeamBoxLink);
                this.GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogTeamManagement.Index" }, _lnkCreateTeamBoxLink);



            }
        }

        /// <summary>
        /// Builds the toolbar Create button once. It is parented to the perspective folders toolbar
        /// and, unlike the links, is not added to ViewData here.
        /// </summary>
        public override void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton =
                new MVCViewButton(MVCHelper.GetMasterScreenCode(this, "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton"))
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "ActionButton",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    Text = new StringValueWrapper("Create"),
                };


                // Hidden in administrator mode, like the Create link.
                if (UserContext.CurrentUserContext.InAnAdministratorMode)
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.IsVisible = BooleanValueWrapper.FALSE;
                }

                // Uses the same redirect and uniqueName argument as the Create link, so both
                // controls start the same profile creation.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "ProcedureProfile",
                    ControllerName = "ProcedureProfileOptions",
                    ActionName = "StartNewProcedureProfileWithoutModal",
                    Arguments = new MVCViewArgumentCollection(new[]{
                                    new MVCViewArgument {
                                        Name = "uniqueName",
                                        Value = Model.ProfileName
                                    }
                                })
                });
                // Uses the same service action code as the Create link, so one configuration
                // applies to both controls.
                this.GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        /// <summary>
        /// Replaces the base text of the state cell with a translation whose key depends on the
        /// profile and the row state.
        /// </summary>
        public override MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {

            MVCViewSpan ret = base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(stateColColumn, item, rowIdxResultList);
            // The key joins "ProcedureProfile_", the profile name node, "_APP_State_" and the row
            // state. Each profile can therefore carry its own wording for each state.
            string sentenceCode = "ProcedureProfile_" + this.Model.ProfileName + "_APP_State_" + item.Value.State;
            // The translator wrapper looks the key up in the AVISOSTATE scope, with the raw state
            // text as its default value.
            ret.Text =
                    new TranslatorValueWrapper()
                    {
                        ScreenCode = sentenceCode,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.AVISOSTATE,
                        DefaultValue = new StringValueWrapper(item.Value.State)
                    };
            // Returns the base span with only its Text replaced.
            return ret;
        }

        /// <summary>
        /// After the base setup, fills the list of countries that
        /// MainCategoryLocationAutoCompleteAction searches.
        /// </summary>
        public override void InitializeLocationCodeElement()
        {
            base.InitializeLocationCodeElement();

            // Filled only once per model. Later calls keep the existing list, even if the user's
            // interest mapping changes.
            if (!Model.AccessibleCountries.HasValue)
            {
                Model.AccessibleCountries.Value = new NodeBase<LocationRefDataModelValueNode>();

                // Distinct country codes from the user's interest mapping. For example, mappings
                // for PT, PT and ES give two nodes, each resolved through LocationRefDataCache.
                foreach (string countryCode in CurrentUserContext.SessionResourceProvider.InterestMapping.Select(inList => inList.CountryCode).Distinct())
                {
                    Model.AccessibleCountries.Value.AddChildNode(
                        new LocationRefDataModelValueNode(
                            LocationRefDataCache.Instance.Get(countryCode)));
                }
            }

        }
        /// <summary>
        /// Shows the lower budget bound with a fixed number of decimal digits and thousand
        /// separators.
        /// </summary>
        public override void InitializeBudgetGlobalValueFromElement()
        {
            base.InitializeBudgetGlobalValueFromElement();
            _nbxBudgetGlobalValueFrom.FixedDecimalDigits = BooleanValueWrapper.TRUE;
            _nbxBudgetGlobalValueFrom.UseThousandSeparator = BooleanValueWrapper.TRUE;
        }
        /// <summary>
        /// Same formatting for the upper budget bound, so both ends of the range look alike.
        /// </summary>
        public override void InitializeBudgetGlobalValueToElement()
        {
            base.InitializeBudgetGlobalValueToElement();
            _nbxBudgetGlobalValueTo.FixedDecimalDigits = BooleanValueWrapper.TRUE;
            _nbxBudgetGlobalValueTo.UseThousandSeparator = BooleanValueWrapper.TRUE;

        }

        /// <summary>
        /// In administrator mode, retargets each row's View/Edit link by the plan's base state.
        /// Outside that mode the base link is left unchanged.
        /// </summary>
        public override MVCViewLink InitializelnkViewEditElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewLink ret = base.InitializelnkViewEditElement(parent, item, rowIdxResultList);
            if (UserContext.CurrentUserContext.InAnAdministratorMode)
            {
                // The cast expects the first click trigger from the base to be a redirect trigger.
                // Any other trigger type would throw InvalidCastException.
                MVCViewElementRedirectToActionTrigger eventTrigger = (MVCViewElementRedirectToActionTrigger)ret.OnClick.First();
                // ACTIVE plans open in View and every other state opens in Update. This is the
                // same state split AppEditInternal uses.
                if (item.Value.BaseState.Value == AppStateDataContract.ACTIVE)
                    eventTrigger.ActionName = "View";
                else eventTrigger.ActionName = "Update";
            }
            // Returns the same link instance the base built, modified in place.
            return ret;
        }

        /// <summary>
        /// Replaces the base click behaviour of the business operation button with a modal popup
        /// for choosing an operation.
        /// </summary>
        public override void InitializeBusinessOperationIdButtonElement()
        {
            base.InitializeBusinessOperationIdButtonElement();
            // RemoveAt(0) needs the base to have added at least one trigger. Otherwise it throws
            // ArgumentOutOfRangeException.
            _btnBusinessOperationIdButton.OnClick.RemoveAt(0);
            // The callback URL carries this model's key, so OnOperationSelected can write the
            // popup's choice back into the same model.
            _btnBusinessOperationIdButton.OnClick.Add(
                                    new MVCViewElementOpenPageInModalDialogBoxTrigger
                                    {
                                        ModalDialogId = "BusinessOperationModal",
                                        ScrollBar = false,
                                        EscClose = false,
                                        ModalClose = true,
                                        ShowTitle = true,
                                        IframeScrollBar = true,
                                        AreaName = "Tendering",
                                        ControllerName = "SelectBusinessOperation",
                                        ActionName = "Index",
                                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "App", "AnnualPurchasingPlanManagement", "OnOperationSelected")
                                    });
        }

        /// <summary>
        /// Replaces the base click behaviour of the location button with a LocationTreeView popup
        /// that returns one location.
        /// </summary>
        public override void InitializeLocationCodeButtonElement()
        {
            base.InitializeLocationCodeButtonElement();
            // Removes the base trigger, which must exist for RemoveAt(0) to succeed.
            _btnLocationCodeButton.OnClick.RemoveAt(0);
            // The popup answers through CountrySingleSelected, with this model's key in the
            // callback URL.
            _btnLocationCodeButton.OnClick.Add(
                                    new MVCViewElementOpenPageInModalDialogBoxTrigger
                                    {
                                        ModalDialogId = "LocationModal",
                                        ScrollBar = false,
                                        EscClose = false,
                                        ModalClose = true,
                                        ShowTitle = true,
                                        IframeScrollBar = true,
                                        AreaName = "Referencedata",
                                        ControllerName = "LocationTreeView",
                                        ActionName = "Index",
                                        Arguments = new MVCViewArgumentCollection(new[]{
                                                    new MVCViewArgument {
                                                        // Arguments: an empty code list, single selection,
                                                        // no automatic selection of children, no preselected
                                                        // codes, and a tree rooted at Model.CountryRootCode.
                                                        Name = "locationsRefDataCodeList",
                                                        Value = new StringValueWrapper("")
                                                    },
                                                    new MVCViewArgument {
                                                        Name = "hasMultiSelection",
                                                        Value = new BooleanValueWrapper(false)
                                                    },
                                                    new MVCViewArgument {
                                                        Name = "childrenAutoSelection",
                                                        Value = new BooleanValueWrapper(false)
                                                    },
                                                    new MVCViewArgument {
                                                        Name = "selectedCodes",
                                                        Value = new StringValueWrapper("")
                                                    },
                                                    new MVCViewArgument {
                                                        Name = "rootCode",
                                                        Value = Model.CountryRootCode
                                                    },
                                                }),
                                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "App", "AnnualPurchasingPlanManagement", "CountrySingleSelected")
                                    });
        }

        /// <summary>
        /// Returns the message stating that the popups has returned and the code and description of the selected object from the popup
        /// </summary>
        /// <param name="popupModelKey">Key to obtain the return of the popup</param>
        public ActionResult OnOperationSelected(string popupModelKey)
        {
            //Copy the data
            SelectBusinessOperationModel popupModel = GetModelInstance<SelectBusinessOperationModel>(popupModelKey);
            //If a record has been selected
            if ((popupModel.SelectedOperationId.HasValue) && (!string.IsNullOrEmpty(popupModel.SelectedOperationName.Value)))
            {
                //Initialize model
                if (Model == null)
                {
                    // A popup callback may arrive before the model is set, so the model is created
                    // first.
                    Model = CreateModel();
                }
                // Criteria are created when missing, so the assignments below cannot hit a null
                // criteria object.
                if (Model.SearchCriteria.Value == null)
                {
                    Model.SearchCriteria.Value = new AnnualPurchasingPlanSearchQueryParametersModel();
                }
                //Initialize values of base grid row 
                Model.SearchCriteria.Value.BusinessOperationId.Value = popupModel.SelectedOperationId.Value;
                // The id goes into the search criteria and the name into the text shown in the
                // lookup.
                Model.BusinessOperationIdText.Value = popupModel.SelectedOperationName.Value;

                //Write HTML
                InitializeBusinessOperationIdElement();
                // Rebuilds the lookup element, then writes its full HTML so the page can replace
                // the old lookup.
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // If nothing was selected, nothing is written and the response is empty.
                    _lkpBusinessOperationId.Render(writer);
                }
            }
            // The HTML has already gone through the writer, so the action result itself carries no
            // content.
            return new EmptyResult();
        }

        /// <summary>
        /// Autocomplete for the business operation lookup. It queries the operations service for
        /// names that contain the typed text.
        /// </summary>
        protected override ActionResult BusinessOperationIdAutoCompleteActionInternal()
        {
            //Initialize model
            Model.BusinessOperationIdAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();

            // Empty input skips the service call. The empty datasource set above is still
            // rendered, which clears the suggestions.
            if (!string.IsNullOrEmpty(BusinessOperationIdAutoCompleteActionInputString))
            {
                // Stays null if the service call returns null, and the null check below handles
                // that case.
                OperationSupportSearchResponseMessage operationSupportSearchResponse = null;

                using (OperationsServiceClient client = new OperationsServiceClient())
                {

                    // The request is scoped to the current company and user and is not filtered by
                    // activation state or operation type.
                    OperationSupportSearchRequestMessage request = new OperationSupportSearchRequestMessage(UserContext.CurrentUserContext)
                    {
                        QueryParameters = new OperationSupportSearchQueryParametersDataContract()
                        {
                            OperationFilter = string.Format("%{0}%", BusinessOperationIdAutoCompleteActionInputString.Trim()),
                            CompanyCode = CurrentUserContext.CurrentCompanyCode,
                            FilterOperationTypes = false,
                            StartIdx = 1,
                            EndIdx = 10,
                            ActivationState = null,
                            UserCode = CurrentUserContext.UserCode
                        },

                    };
                    // The client is disposed when the using block ends, right after the call.
                    operationSupportSearchResponse = client.OperationSupportSearch(request);

                }

                // A null response, a null result or a zero count leaves the datasource empty.
                if (operationSupportSearchResponse != null && operationSupportSearchResponse.QueryResult != null && operationSupportSearchResponse.QueryResult.Count > 0)
                {
                    foreach (OperationDisplayDataDataContract operation in operationSupportSearchResponse.QueryResult.Items)
                    {
                        // Each suggestion is a key/value node: the operation id as text for the
                        // key and the operation name for the value.
                        KeyValuePairModelValueNode value = new KeyValuePairModelValueNode(new KeyValuePairModel());

                        value.Value.Key.Value = operation.Id.ToString();
                        value.Value.Value.Value = operation.Name;

                        // Suggestions keep the order the service returned them in.
                        Model.BusinessOperationIdAutoCompleteDatasource.Value.AddChildNode(value);

                    }
                }
            }

            // Re-initializes the lookup so its autocomplete reads the datasource filled above.
            InitializeBusinessOperationIdElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Writes only the autocomplete part, not the whole lookup.
                _lkpBusinessOperationId.AutoComplete.Render(writer);
            }

            // The HTML is already written, so an empty result is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Returns the message stating that the popups has returned and the code and description of the selected object from the popup
        /// </summary>
        /// <param name="popupModelKey">Key to obtain the return of the popup</param>
        public ActionResult CountrySingleSelected(string popupModelKey)
        {
            //Copy the data
            Model.LocationCodeText.Value = "";
            // Reads the popup's model by the key passed in the callback URL.
            LocationTreeViewModel popupModel = GetModelInstance<LocationTreeViewModel>(popupModelKey);
            //If a record has been selected
            if (popupModel.SelectedLocations.HasValue)
            {
                // The popup was opened with single selection, so only the first selected node is
                // used.
                StringValueNode node = popupModel.SelectedLocations.Value.GetChildNodeAt(0);
                // Resolves the selected code to its cached location, whose parents are walked
                // below.
                LocationRefDataModel location = LocationRefDataCache.Instance.Get(node.Value);
                //Initialize values of location code criteria and location code previously selected in main window
                Model.SearchCriteria.Value.LocationCode.Value = location.Code.Value;

                // Despite their names, these three variables hold Description values, one for each
                // of location levels 1, 2 and 3.
                string countryCode = "";
                string concelhoCode = "";
                string parroquiaCode = "";
                // Separator placed between the level descriptions in the lookup text.
                string concProprietary = " - ";
                // Walks from the selected location up through ParentLocation until there is no
                // parent, taking the description at levels 1, 2 and 3. Other levels are ignored.
                while (location != null)
                {
                    if (location.Level.Value == 1)
                    {
                        countryCode = location.Description.Value;
                    }
                    else if (location.Level.Value == 2)
                    {
                        concelhoCode = location.Description.Value;
                    }
                    else if (location.Level.Value == 3)
                    {
                        parroquiaCode = location.Description.Value;
                    }

                    //cicle var
                    location = location.ParentLocation.Value;
                }
                // With level descriptions A, B and C the text becomes "A - B - C". Selecting the
                // level-2 location B gives "A - B".
                if (!string.IsNullOrEmpty(countryCode))
                {
                    Model.LocationCodeText.Value = countryCode;
                }
                // Lower levels are appended only when the text already holds a level-1
                // description. If level 1 is missing, the text stays empty even when levels 2 or 3
                // were found.
                if (!String.IsNullOrEmpty(Model.LocationCodeText.Value) && !string.IsNullOrEmpty(concelhoCode))
                {
                    Model.LocationCodeText.Value += concProprietary + concelhoCode;
                }
                if (!String.IsNullOrEmpty(Model.LocationCodeText.Value) && !string.IsNullOrEmpty(parroquiaCode))
                {
                    Model.LocationCodeText.Value += concProprietary + parroquiaCode;
                }
            }
            else
            {
                // With no selection the criteria code is cleared. The text was already cleared at
                // the start of the method.
                Model.SearchCriteria.Value.LocationCode.Value = "";
            }
            // The lookup is re-initialized and rendered whole, so both its text and its code
            // update on the page.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                //Write HTML
                this.InitializeLocationCodeElement();
                this._lkpLocationCode.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Suggests countries from Model.AccessibleCountries. That list must already have been
        /// filled by InitializeLocationCodeElement, or its Value is null here.
        /// </summary>
        public ActionResult MainCategoryLocationAutoCompleteAction(string inputString)
        {

            // A case-insensitive substring match on the description: "ort" matches a description
            // containing "ORT". Unlike LocationCodeAutoCompleteAction, the number of matches is
            // not capped.
            IEnumerable<LocationRefDataModelValueNode> collWithLevel =
                Model.AccessibleCountries.Value.Where(obj => obj.Value.Description.Value.ToUpper().Contains(inputString.ToUpper()));

            // Starts from an empty collection so the suggestion list holds only this call's
            // matches.
            KeyValuePairModelValueNodeCollectionValueNode listOptions = new KeyValuePairModelValueNodeCollectionValueNode(new Dictionary<string, string>());

            foreach (LocationRefDataModelValueNode item in collWithLevel)
            {
                KeyValuePairModelValueNode option = new KeyValuePairModelValueNode(new KeyValuePairModel());
                // Key is the location code and value is its description, the same shape as the
                // other autocomplete datasources.
                option.Value.Key.Value = item.Value.Code.Value;
                option.Value.Value.Value = item.Value.Description.Value;
                listOptions.Value.AddChildNode(option);
            }

            // Only the child node list is kept. The wrapper node created above is discarded.
            Model.LocationCodeAutoCompleteDatasource.Value = listOptions.Value;

            // Re-initializes the lookup so its autocomplete binds to the new datasource before it
            // is rendered.
            InitializeLocationCodeElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Writes only the autocomplete HTML.
                this._lkpLocationCode.AutoComplete.Render(writer);

            }
            return new EmptyResult();
        }

        /// <summary>
        /// Sets the location lookup's visible text and hidden code straight from the client values,
        /// then re-renders the lookup.
        /// </summary>
        public ActionResult SetCountryLookupValue(string countryText, string countryCode)
        {
            // The text goes into the model, so the lookup rebuilt below shows it.
            Model.LocationCodeText.Value = countryText;

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The lookup must be initialized before its hidden field can be written.
                InitializeLocationCodeElement();
                ((IValueWrapper<string>)_lkpLocationCode.HiddenField.Value).Value = countryCode;
                // Renders after the hidden field is set, so the output carries the new code.
                _lkpLocationCode.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Suggests up to ten locations from the whole location cache that match the typed text.
        /// </summary>
        public ActionResult LocationCodeAutoCompleteAction(string inputString)
        {
            // An autocomplete request can arrive without a model, so the model and criteria are
            // created first.
            this.InitializeModel();

            Model.LocationCodeAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();

            // SearchTreeNodesWithoutAncestors runs on the cached location tree. No service is
            // called here.
            List<LocationRefDataModel> returnedTreeNodes = LocationRefDataCache.Instance.SearchTreeNodesWithoutAncestors(inputString);

            // Counts the suggestions added, to cap the list.
            int nodesCounter = 0;

            foreach (LocationRefDataModel item in returnedTreeNodes)
            {
                // The check comes before each add, so the loop stops once ten suggestions exist.
                // Twelve matches give ten suggestions.
                if (nodesCounter == 10)
                {
                    //Limits the number of autocomplete options
                    break;
                }

                // The node is built empty and its model is assigned afterwards, unlike the
                // one-step constructor used elsewhere.
                KeyValuePairModelValueNode value = new KeyValuePairModelValueNode();
                value.Value = new KeyValuePairModel();

                value.Value.Key.Value = item.Code.Value;
                value.Value.Value.Value = item.Description.Value;
                Model.LocationCodeAutoCompleteDatasource.Value.AddChildNode(value);
                nodesCounter++;
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Initializes the lookup inside the writer block, so its autocomplete uses the
                // datasource filled above.
                InitializeLocationCodeElement();
                _lkpLocationCode.AutoComplete.Render(writer);
            }

            // The HTML is already written, so an empty result is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Ensures a model and its search criteria exist. Existing values are left untouched.
        /// </summary>
        private void InitializeModel()
        {
            if (this.Model == null)
            {
                // Uses a plain constructor here, while OnOperationSelected uses CreateModel for
                // the same case.
                this.Model = new AnnualPurchasingPlanManagementModel();
            }

            if (this.Model.SearchCriteria.Value == null)
            {
                this.Model.SearchCriteria.Value = new AnnualPurchasingPlanSearchQueryParametersModel();
            }
        }


        /// <summary>
        /// Adds the company and the SearchInNA flag to the parameters the base fills from the
        /// criteria.
        /// </summary>
        protected override void FillQueryParameters(AnnualPurchasingPlanSearchQueryParametersDataContract queryPrms)
        {
            // The base runs first, so the values set below override whatever it put in CompanyCode
            // and SearchInNA.
            base.FillQueryParameters(queryPrms);

            // Another name for the same object, so writes through either name affect one request.
            AnnualPurchasingPlanSearchQueryParametersDataContract parameters = queryPrms;

            // The administrator-selected company is used only when the admin selection has been
            // applied and a company was chosen. Otherwise the user's current company is used. With
            // ParametersFilled true but no selected company, the current company is used.
            string companyCode = Model.AdministrativeModeParametersFilled.Value == true &&
                               Model.AdministrativeModeSelectedCompanyCode.HasValue
                               ? Model.AdministrativeModeSelectedCompanyCode.Value
                               : CurrentUserContext.CurrentCompanyCode;

            parameters.CompanyCode = companyCode;

            // SearchInNA is true when an operation or a location filter is present, and null
            // rather than false otherwise, so no value is sent for it.
            if ((queryPrms.BusinessOperationId.HasValue) || (!string.IsNullOrEmpty(queryPrms.LocationCode)))
            {
                queryPrms.SearchInNA = true;
            }
            else
            {
                queryPrms.SearchInNA = null;
            }
        }

        /// <summary>
        /// This method stets default values to some models
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // After the base defaults, resets the administrator-mode selection and points the
            // selector's submit back to this screen.
            base.SetModelDefaultValues();

            // Starts with no admin selection applied. FillQueryParameters then falls back to the
            // current company.
            this.Model.AdministrativeModeParametersFilled.Value = false;
            this.Model.AdministrativeModeSelectUserAlso.Value = false;

            // The screen code and action name tell the admin selector where to submit, here
            // AdministrativeModeApplySelection on this screen.
            this.Model.AdministrativeModeSubmitActionScreenCode.Value = "BusinessLine.App.AnnualPurchasingPlanManagement";
            this.Model.AdministrativeModeSubmitActionName.Value = "AdministrativeModeApplySelection";
            // Asks the admin selector to filter companies by market code.
            this.Model.AdministrativeModelFilterCompaniesByMarketCode.Value = true;
        }

        /// <summary>
        /// Reload the screen when the administration mode screen is submitted (i.e. to show the multi-country mode data
        /// or the selected country/company mode data)
        /// </summary>
        /// <returns>Result</returns>
        protected override ActionResult AdministrativeModeApplySelectionInternal()
        {
            // Clears the lookup texts so values chosen under the previous company are not shown.
            Model.LocationCodeText.Value = "";
            Model.BusinessOperationIdText.Value = "";
            // Only the search widget is written below, without the common Ajax elements.
            this.RenderCommonAjaxElements = false;

            // Reads the admin selector's result by the key stored in the model.
            InAdminModeSelectorModel inAdminSelectorModel =
                this.GetModelInstance<InAdminModeSelectorModel>(this.Model.InAdminModeSelectorModelKey.Value);
            // Re-initializing attributes and defaults resets ParametersFilled to false.
            this.InitializeModelAttributes();
            SetModelDefaultValues();
            // These copies must come after SetModelDefaultValues, or the defaults would overwrite
            // the selector's company choice.
            this.Model.AdministrativeModeParametersFilled.Value = inAdminSelectorModel.ParametersFilled.Value;
            this.Model.AdministrativeModeSelectedCompanyCode.Value = inAdminSelectorModel.SelectedCompanyCode.Value;

            //Because this is a upper level screen this method is required
            base.InitModelInternal();
            // Refreshes the advanced search; the advanced parameters are then hidden by the next
            // line.
            this.AdvancedSearchAjaxInternal();

            this.Model.DisplayAdvancedParams.Value = BooleanValueWrapper.FALSE.Value;
            UpdateSearchWidget();
            WriteSearchWidget();
            // Refreshes the results grid, passing 0 for the new context.
            RefreshCustomSearchGrid(0);

            // Setting this to false makes the next InitializeYearElement call rebuild the year
            // list from the refreshed results.
            Model.SearchExecuted.Value = false;
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // Runs after the grid refresh, so the years come from the new company's data.
            this.InitializeYearElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Writes only the search widget, which holds the refreshed criteria and grid.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Updates the APP data.
        /// </summary>
        /// <returns>Result</returns>
        protected override ActionResult AppEditInternal()
        {
            // Loads the plan by id from the marketplace service before deciding what to open.
            AnnualPurchasingPlanGetByIdRequestMessage request = new AnnualPurchasingPlanGetByIdRequestMessage(CurrentUserContext);
            AnnualPurchasingPlanGetByIdResponseMessage response = new AnnualPurchasingPlanGetByIdResponseMessage();
            using (MarketplaceAppServiceClient client = new MarketplaceAppServiceClient())
            {
                request.Id = AppEditid.Value;
                response = client.AnnualPurchasingPlanGetById(request);
            }

            // Access is checked at READ_EDIT level against the loaded plan's team and profile.
            if (ValidateAccess(PermissionLevelsDataContract.READ_EDIT, response.QueryResult))
            {

                if (response.QueryResult != null)
                {
                    // A non-active plan opens in Update. An active plan, or a null result, falls
                    // through to the error message below.
                    if (response.QueryResult.BaseState != AppStateDataContract.ACTIVE)
                    {
                        Dictionary<string, object> routeValues = new Dictionary<string, object>();
                        // The route value is the AppEditid wrapper itself, not its Value.
                        routeValues.Add("Id", AppEditid);
                        using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                        {
                            // Writes a redirect to AnnualPurchasingPlanEdit.Update and stops here.
                            this.WriteRedirectToAction(writer, "App", "AnnualPurchasingPlanEdit", "Update", routeValues);
                        }
                        return new EmptyResult();
                    }

                }

                // Shows the "changed by another user" message whenever no redirect was written.
                AddMessageToPanel(MessageType.Error, MarketplaceSentences.AnnualPurchasingPlanMessages.APPWasChangedByAnotherUser.Value);
            }
            else
            {
                // Opens the access-denied modal instead.
                DisplayAccessErrors();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Opens the previous version of the APP data.
        /// </summary>
        /// <returns>Result</returns>
        protected override ActionResult AppPreviousVersionsInternal()
        {
            // Loads the plan by id before opening its previous versions.
            AnnualPurchasingPlanGetByIdRequestMessage request = new AnnualPurchasingPlanGetByIdRequestMessage(CurrentUserContext);
            AnnualPurchasingPlanGetByIdResponseMessage response = new AnnualPurchasingPlanGetByIdResponseMessage();
            using (MarketplaceAppServiceClient client = new MarketplaceAppServiceClient())
            {
                request.Id = AppPreviousVersionsid.Value;
                response = client.AnnualPurchasingPlanGetById(request);
            }


            // Uses the same READ_EDIT check as the edit action.
            if (ValidateAccess(PermissionLevelsDataContract.READ_EDIT, response.QueryResult))
            {
                // A null result writes nothing, and only the empty result is returned.
                if (response.QueryResult != null)
                {
                    Dictionary<string, object> routeValues = new Dictionary<string, object>();

                    routeValues.Add("Id", AppPreviousVersionsid);
                    // Passes the HidePreviousVersionsStep wrapper on to the View action.
                    routeValues.Add("HidePreviousVersionsStep", AppPreviousVersionsHidePreviousVersionsStep);
                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        // Writes a redirect to the View action of AnnualPurchasingPlanEdit.
                        this.WriteRedirectToAction(writer, "App", "AnnualPurchasingPlanEdit", "View", routeValues);
                    }
                }
            }
            else
            {
                DisplayAccessErrors();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Opens a plan in View after the same load and access check as the other row actions.
        /// </summary>
        protected override ActionResult AppDetailInternal()
        {

            AnnualPurchasingPlanGetByIdRequestMessage request = new AnnualPurchasingPlanGetByIdRequestMessage(CurrentUserContext);
            AnnualPurchasingPlanGetByIdResponseMessage response = new AnnualPurchasingPlanGetByIdResponseMessage();
            using (MarketplaceAppServiceClient client = new MarketplaceAppServiceClient())
            {
                // Sets the id just before the call, inside the client's using block.
                request.Id = AppDetailid.Value;
                response = client.AnnualPurchasingPlanGetById(request);
            }

            // Checks READ_EDIT access on the loaded plan before any redirect.
            if (ValidateAccess(PermissionLevelsDataContract.READ_EDIT, response.QueryResult))
            {


                // A found plan always opens in View here, whatever its state.
                if (response.QueryResult != null)
                {
                    Dictionary<string, object> routeValues = new Dictionary<string, object>();
                    routeValues.Add("Id", AppDetailid);
                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        // Writes a redirect to the View action of AnnualPurchasingPlanEdit with
                        // the plan id.
                        this.WriteRedirectToAction(writer, "App", "AnnualPurchasingPlanEdit", "View", routeValues);
                    }
                }
                else
                {
                    // A null result shows the "changed by another user" message.
                    AddMessageToPanel(MessageType.Error, MarketplaceSentences.AnnualPurchasingPlanMessages.APPWasChangedByAnotherUser.Value);
                }

            }
            else
            {
                // Opens the access-denied modal instead.
                DisplayAccessErrors();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Creates a cloned PAA from the one associated to the ID given.
        /// </summary>
        /// <param name="id">Id of the PAA.</param>
        /// <returns>Result</returns>
        public ActionResult ClonePAA(long id)
        {
            // Loads the source plan from the marketplace service so access can be checked before
            // cloning.
            AnnualPurchasingPlanGetByIdRequestMessage request = new AnnualPurchasingPlanGetByIdRequestMessage(this.CurrentUserContext);
            AnnualPurchasingPlanGetByIdResponseMessage response = new AnnualPurchasingPlanGetByIdResponseMessage();
            using (MarketplaceAppServiceClient client = new MarketplaceAppServiceClient())
            {
                request.Id = id;
                response = client.AnnualPurchasingPlanGetById(request);
            }

            // Cloning requires USER_OPERATIONS permission, a different level from the READ_EDIT
            // used by the view and edit actions.
            if (ValidateAccess(PermissionLevelsDataContract.USER_OPERATIONS, response.QueryResult))
            {
                // An id of 0 means no clone was made and selects one of the message branches
                // below.
                long newAPPId = 0;
                AnnualPurchasingPlanCloneRequestMessage cloneRequest = new AnnualPurchasingPlanCloneRequestMessage(this.CurrentUserContext);
                AnnualPurchasingPlanCloneResponseMessage response2 = null;

                // The clone itself goes through the business line service, not the marketplace
                // service used for the read.
                using (BusinessLineAppServiceClient appServiceClient = new BusinessLineAppServiceClient())
                {
                    cloneRequest.APPToCloneId = id;

                    response2 = appServiceClient.AnnualPurchasingPlanClone(cloneRequest);

                    if (response2 != null)
                    {
                        // Takes the new id only when a response came back; a null response leaves
                        // it at 0.
                        newAPPId = response2.APPClonedId;
                    }
                }

                // A nonzero id writes a redirect that opens the new plan in Update.
                if (newAPPId != 0)
                {
                    Dictionary<string, object> routeValues = new Dictionary<string, object>();
                    routeValues.Add("Id", newAPPId);

                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                        this.WriteRedirectToAction(writer, "App", "AnnualPurchasingPlanEdit", "Update", routeValues);
                }
                else if (response2 != null && !string.IsNullOrEmpty(response2.ErrorMessage))
                {
                    // When the service returns an error message, the "changed by another user"
                    // text is shown, not the service's own message.
                    AddMessageToPanel(MessageType.Error, MarketplaceSentences.AnnualPurchasingPlanMessages.APPWasChangedByAnotherUser.Value);
                }
                else
                {
                    // With no id and no error message, a validation message reports that the clone
                    // failed.
                    AddMessageToPanel(MessageType.Validation, BusinessLineSentences.AnnualPurchasingPlanMessages.ClonePAAError.Value);
                }
            }
            else
            {
                // Opens the access-denied modal instead.
                DisplayAccessErrors();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Runs the plan search and stores the results in Model.MatchingResult, either replacing
        /// the list or updating it in place.
        /// </summary>
        public override void PerformSearch(bool mantainPreviousValues)
        {
            // Marks that a search ran, so InitializeYearElement keeps the current year list.
            Model.SearchExecuted.Value = true;
            using (BusinessLineAppServiceClient client = new BusinessLineAppServiceClient())
            {
                CustomListDataContract<AnnualPurchasingPlanSearchQueryResultSetDataContract> matchingResult = null;

                AnnualPurchasingPlanSearchRequestMessage request = new AnnualPurchasingPlanSearchRequestMessage(UserContext.CurrentUserContext)
                {
                    QueryParameters = new AnnualPurchasingPlanSearchQueryParametersDataContract()
                };

                // Fills the parameters from the criteria and sets the company and SearchInNA, as
                // described in FillQueryParameters.
                FillQueryParameters(request.QueryParameters);

                if (request.QueryParameters.PublishingDateFrom != null && request.QueryParameters.PublishingDateFrom != null)
                {
                    DateTime DateFrom = request.QueryParameters.PublishingDateFrom.Value;
                    // A From date is moved to 00:00:00 of its day, so the whole first day is
                    // included.
                    request.QueryParameters.PublishingDateFrom = new DateTime(DateFrom.Year, DateFrom.Month, DateFrom.Day, 0, 0, 0);
                }
                if (request.QueryParameters.PublishingDateTo != null && request.QueryParameters.PublishingDateTo != null)
                {
                    DateTime DateTo = request.QueryParameters.PublishingDateTo.Value;
                    // A To date is moved to 23:59:59 of its day, so a value at 10:30 still covers
                    // the rest of that day.
                    request.QueryParameters.PublishingDateTo = new DateTime(DateTo.Year, DateTo.Month, DateTo.Day, 23, 59, 59);
                }

                if (request.QueryParameters.VersionDateFrom != null && request.QueryParameters.VersionDateFrom != null)
                {
                    DateTime DateFrom = request.QueryParameters.VersionDateFrom.Value;
                    // The version date range is widened to whole days the same way.
                    request.QueryParameters.VersionDateFrom = new DateTime(DateFrom.Year, DateFrom.Month, DateFrom.Day, 0, 0, 0);
                }
                if (request.QueryParameters.VersionDateTo != null && request.QueryParameters.VersionDateTo != null)
                {
                    DateTime DateTo = request.QueryParameters.VersionDateTo.Value;
                    // Version date upper bound, set to the end of its day.
                    request.QueryParameters.VersionDateTo = new DateTime(DateTo.Year, DateTo.Month, DateTo.Day, 23, 59, 59);
                }

                // The service is called only when validation passes. Otherwise MatchingResult
                // keeps its previous contents.
                if (this.ValidateSearchParameters(request.QueryParameters))
                {
                    AnnualPurchasingPlanSearchResponseMessage response = client.AnnualPurchasingPlanSearch(request);
                    matchingResult = response.QueryResult;
                    if (!mantainPreviousValues)
                    {
                        // Without mantainPreviousValues, a new list built from the results
                        // replaces the old one.
                        Model.MatchingResult.Value = AppModelsAdapter.Transform(null, matchingResult);
                    }
                    else
                    {
                        // With mantainPreviousValues, the existing list is passed to Transform
                        // along with the new results.
                        AppModelsAdapter.Transform(Model.MatchingResult.Value, matchingResult);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the base state dropdown once, with five fixed states and a label tied to the
        /// BaseState criteria node.
        /// </summary>
        public override void InitializeBaseStateElement()
        {
            if (_selBaseState == null)
            {
                // Adds the state screen code once, so the option texts under that code can be
                // translated.
                this.IncludedScreenCodes.AddIfNew("Marketplace.App.AppState");

                // The states appear in a fixed order: DRAFT, ACTIVE, EXPIRED, ARCHIVED, CANCELED.
                AppStateValueNodeCollection listBaseState = new AppStateValueNodeCollection();
                listBaseState.Value = new NodeBase<AppStateValueNode>();
                listBaseState.Value.AddChildNode(new AppStateValueNode(AppStateDataContract.DRAFT));
                listBaseState.Value.AddChildNode(new AppStateValueNode(AppStateDataContract.ACTIVE));
                listBaseState.Value.AddChildNode(new AppStateValueNode(AppStateDataContract.EXPIRED));
                listBaseState.Value.AddChildNode(new AppStateValueNode(AppStateDataContract.ARCHIVED));
                listBaseState.Value.AddChildNode(new AppStateValueNode(AppStateDataContract.CANCELED));

                // The select is bound to SearchCriteria.BaseState through the ValueNode delegate.
                _selBaseState =
                    new MVCViewSelect("BusinessLine.App.AnnualPurchasingPlanManagement.selBaseState")
                    {
                        Controller = this,
                        Id = "selBaseState",
                        Name = "selBaseState",
                        ValueNode = () => { return this.Model.SearchCriteria.Value.BaseState; },
                        HelpText = new StringValueWrapper(""),
                        Title = new StringValueWrapper(""),
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.Vertical,
                        ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AppStateValueNode, AppStateDataContract?>(listBaseState,
                                        new MVCViewOptionCreator<AppStateValueNode>
                                        (itemBaseState =>
                                        {
                                            // Each option's screen code is the included prefix
                                            // plus the state name. The text is the state name and
                                            // the value is the state's integer.
                                            return new MVCViewOption("Marketplace.App.AppState." + itemBaseState.Value.ToString())
                                            {
                                                Text = new StringValueWrapper(itemBaseState.Value.ToString()),
                                                Value = new StringValueWrapper(((int)itemBaseState.Value.Value).ToString()),
                                                Selected = (this.Model.SearchCriteria.Value.BaseState.HasValue)
                                                && (this.Model.SearchCriteria.Value.BaseState.Value.Equals(itemBaseState.Value))
                                            };
                                        })),
                    };



                // Links the BaseState criteria node to the select named "selBaseState", with the
                // label text "BaseState".
                MVCViewElementNodeIdentifier baseStateLabelIdentifier = null;
                baseStateLabelIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BaseState);
                baseStateLabelIdentifier.Name = "selBaseState";
                this.Model.SearchCriteria.Value.BaseState.NodeId = baseStateLabelIdentifier;
                baseStateLabelIdentifier.Label = new StringValueWrapper("BaseState");

                // The label uses a screen code from the bulk action screen and shares its text
                // wrapper with the node identifier.
                MVCViewLabel msgLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.selBaseState")
                {
                    Id = "BaseStateLabel",
                    Controller = this,
                    Text = baseStateLabelIdentifier.Label,
                };
                _selBaseState.AssociatedLabel = msgLabel;

                // Uses the indexer, which overwrites an existing entry instead of throwing like
                // Add.
                this.ViewData["selBaseState"] = _selBaseState;
            }
        }

        /// <summary>
        /// Writes a script that opens the AccessDeniedView page in a 500 by 250 modal, which can be
        /// closed with Esc.
        /// </summary>
        public ActionResult DisplayAccessErrors()
        {
            // The trigger is rendered straight to the writer, wrapped in script tags.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ControllerName = "AccessDeniedView",
                    AreaName = "App",
                    ActionName = "Index",
                    DialogWidth = 500,
                    DialogHeight = 250,
                    ModalClose = true,
                    EscClose = true,
                    ModalDialogId = "AccessDeniedView",
                    IframeScrollBar = true,
                    Title = CommonLibrarySentences.DocumentsMessages.ErrorDialogTitle.Value,
                    ShowTitle = true,
                    WrapWithScriptTags = true
                }.Render(null, writer, null);
            }
            // The script has already gone out through the writer, so the result is empty.
            return new EmptyResult();
        }

        /// <summary>
        /// Access depends on the plan's team, the current user code, the profile document unique
        /// name and the required permission level.
        /// </summary>
        public bool ValidateAccess(PermissionLevelsDataContract permissionLevel, AnnualPurchasingPlanDataContract currentPA)
        {
            // The check is done entirely by AnnualPurchasingPlanHelper.CheckIfUserHasAccess, whose
            // result is returned unchanged.
            bool access = AnnualPurchasingPlanHelper.CheckIfUserHasAccess(currentPA.Team, CurrentUserContext.UserCode, currentPA.ProfileDocUniqueName, permissionLevel);
            return access;
        }

    }
}
