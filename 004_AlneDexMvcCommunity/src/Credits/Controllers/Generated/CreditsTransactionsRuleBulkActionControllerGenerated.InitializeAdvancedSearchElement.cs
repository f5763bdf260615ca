namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using AlneDex.Mvc.Community.Credits.Models;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Authorization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System;
    using System.Configuration;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts.Community;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Helpers;
    
    #pragma warning disable 1591

    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionModel>
    {
        public virtual void InitializeAdvancedSearchElement()
        {
            if ((_lnkAdvancedSearch == null))
            {
                var staticHelpTextValue = new StringValueWrapper("(Advanced search)");

                _lnkAdvancedSearch = new MVCViewLink("Community.Credits.CreditsTransactionsRuleBulkAction.lnkAdvancedSearch")
                {
                    // mvc stuff
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    HelpText = staticHelpTextValue,
                    Title = staticHelpTextValue,
                    Text = staticHelpTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                

                if ((_lnkAdvancedSearch.Text is StringFormatValueWrapper))
                {
                    var sentenceValuesList = new List<object>();

                    var stringFormatValueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                
                    foreach (var sentenceValue in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesList.Add(new {
                            ID = "",
                            Value = (sentenceValue.HasValue ? 
                                sentenceValue.Value : 
                                string.Empty) 
                        });
                    }
                
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);                   
                }
                    

                                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CreditsTransactionsRuleBulkAction",
                    ActionName = "ToggleAdvancedSearch",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });
                    
                
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;

                GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleBulkAction.ToggleAdvancedSearch" }, _lnkAdvancedSearch);

            }
            
            
        }
        
        public virtual void InitializeScreenNumberElement()
        {
            if ((_spnScreenNumber == null))
            {
                _spnScreenNumber = new MVCViewSpan(null)
                {
                    // mvc stuff
                    Controller = this,

                    Id = "spnScreenNumber",
                    HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
                    Title = InitializePerspectivePlaceholderToolTip("ScreenNumber"),
                };

                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);

                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }
        
        public virtual void InitializeHelpElement()
        {
            if ((_lnkHelp == null))
            {
                var staticHelpTextValue = new StringValueWrapper("Help");

                _lnkHelp = new MVCViewLink("Community.Credits.CreditsTransactionsRuleBulkAction.lnkHelp")
                {
                    // mvc stuff
                    Controller = this,
                    Id = "lnkHelp",
                    HelpText = staticHelpTextValue,
                    Title = staticHelpTextValue,
                    Text = staticHelpTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                

                if ((_lnkHelp.Text is StringFormatValueWrapper))
                {
                    var sentenceValuesList = new List<object>();

                    var stringFormatValueWrapper = _lnkHelp.Text as StringFormatValueWrapper;
                
                    foreach (var sentenceValue in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesList.Add(new {
                            ID = "",
                            Value = (sentenceValue.HasValue ? 
                                sentenceValue.Value : 
                                string.Empty) 
                        });
                    }
                
                    _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);                   
                }
                    

                
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    // common stuff
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "Help",
                    ActionName = "Index"
                });
                
                ViewData["lnkHelp"] = _lnkHelp;

                GetServiceActionConfiguration(new string[] { "Help.Index" }, _lnkHelp);

            }
            
            
        }
        
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            
            InitializeScreenNumberElement();
            
            InitializeHelpElement();
            InitializeResetSearchElement();
            InitializePageTitleElement();
            InitializeAdvancedSearchTitleElement();
            InitializeQuickSearchTitleElement();
            InitializeGridTitleEndElement();
            InitializeGridTitleElement();
            InitializeFilteringOverElement();
            InitializeTopBackElement();
            InitializeTopActivateElement();
            InitializeTopDeactivateElement();
            InitializeTopDeleteElement();
            InitializeBackElement();
            InitializeActivateElement();
            InitializeDeactivateElement();
            InitializeDeleteElement();
            InitializeMatchingResultsElement();
            InitializeSearchCreditsTransactionsRuleElement();
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// 1. AUTOGENERATED
        /// If view perspectives are defined for this view, this method returns the correct value 
        /// for the passed value place holder key.
        /// </summary>
        /// <param name="key">Place holder key.</param>
        /// <param name="element">Element where the placeholder was used.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // THIS METHOD WILL ALWAYS BE (RE)GENERATED, DO NOT EDIT IT! 
            // ADD CHANGES AND ADDITIONS TO THE MANUALLY MAINTAINED LOCAL COPY, 
            // THE MAIN CONTROLLER CLASS:
            // Credits.Controllers.CreditsTransactionsRuleBulkActionController.*.cs
            IValueWrapper<string> result = null;
            
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Default:
										if (key == "ScreenNumber")
					    		{
						    		result = new StringValueWrapper("TBD");
						    		if (element != null)
						    		{
						    		    element.SetSentenceCode("Community.Credits.CreditsTransactionsRuleBulkAction.Default_ScreenNumber");
						    		}
					    		}										
                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Activate:
					if (key == "PageTitle")
					{
						result = new StringValueWrapper("ACTIVATE RULES");
						if (element != null)
						{
						    element.SetSentenceCode("Community.Credits.CreditsTransactionsRuleBulkAction.Activate_PageTitle");
						}
					}										
                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Deactivate:
					if (key == "PageTitle")
					{
						result = new StringValueWrapper("DEACTIVATE CREDIT RULES");
						if (element != null)
						{
						    element.SetSentenceCode("Community.Credits.CreditsTransactionsRuleBulkAction.Deactivate_PageTitle");
						}
					}										
                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Delete:
					if (key == "PageTitle")
					{
						result = new StringValueWrapper("DELETE CREDIT RULES");
						if (element != null)
						{
						    element.SetSentenceCode("Community.Credits.CreditsTransactionsRuleBulkAction.Delete_PageTitle");
						}
					}										
                    break;
            }

            return result;
        }
        
        /// <summary>
        /// 2. AUTOGENERATED HELPER METHOD
        /// If view perspectives are defined for this view, this method returns the correct value 
        /// for the passed value place holder key.
        /// </summary>
        /// <param name="key">Place holder key.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Default:
					if (key == "ScreenNumber")
					{
						return new StringValueWrapper("");
					}
                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Activate:
					if (key == "PageTitle")
					{
						return new StringValueWrapper("");
					}
                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Deactivate:
					if (key == "PageTitle")
					{
						return new StringValueWrapper("");
					}
                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Delete:
					if (key == "PageTitle")
					{
						return new StringValueWrapper("");
					}
                    break;
            }
            
            return null;
        }
        
        /// <summary>
        /// 3. AUTOGENERATED HELPER METHOD
        /// If view perspectives are defined for this view, this method returns the correct value 
        /// for the passed value place holder key.
        /// </summary>
        /// <param name="key">Place holder key.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Default:
					if (key == "ScreenNumber")
					{
						return new StringValueWrapper("");
					}
                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Activate:
					if (key == "PageTitle")
					{
						return new StringValueWrapper("");
					}
                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Deactivate:
					if (key == "PageTitle")
					{
						return new StringValueWrapper("");
					}
                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Delete:
					if (key == "PageTitle")
					{
						return new StringValueWrapper("");
					}
                    break;
            }
            
            return null;
        }
        
        /// <summary>
        /// Cleans all element instances.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _lnkResetSearch = null;
            _spnPageTitle = null;
            _spnAdvancedSearchTitle = null;
            _spnQuickSearchTitle = null;
            _spnGridTitleEnd = null;
            _spnGridTitle = null;
            _spnFilteringOver = null;
            _btnTopBack = null;
            _btnTopActivate = null;
            _btnTopDeactivate = null;
            _btnTopDelete = null;
            _btnBack = null;
            _btnActivate = null;
            _btnDeactivate = null;
            _btnDelete = null;
            _srchSearchCreditsTransactionsRule = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtExactPhrase2Search = null;
            _txtOneOrMoreWords2Search = null;
            _txtWordsToExclude2Search = null;
            _txtCreditTransactionRuleEvent = null;
            _txtNrCreditsLower = null;
            _txtNrCreditsUpper = null;
            _selCreditsType = null;
            _selTransactionType = null;
            _chkNoCharge = null;
            _dtbLastModifiedFrom = null;
            _dtbLastModifiedTo = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
        }
        
        protected override void SetModelDefaultValues()
        {
            if ((Model.DisplayAdvancedParameters.HasValue == false))
            {
                Model.DisplayAdvancedParameters.Value = false;
            }

            if ((Model.StartIndex.HasValue == false))
            {
                Model.StartIndex.Value = 1;
            }
            if ((Model.EndIndex.HasValue == false))
            {
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if ((Model.PageNumber.HasValue == false))
            {
                Model.PageNumber.Value = 0;
            }
        }
        
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryParametersModel();
            Model.SelectedMatchingResults.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedMatchingResults.Value.InitializeChildNodes();
        }
        
        // MAIN FORM //
        
        public virtual void FillModelWithMainFormFormData (System.Web.Mvc.FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        // ACTIONS //
        protected override AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionModel(_currentInitAction, _currentPerspective);
        }
        
        [ AcceptVerbs(HttpVerbs.Get) ]
        public System.Web.Mvc.ActionResult Activate(string allWords2Search, string exactPhrase2Search, string oneOrMoreWords2Search, string wordsToExclude2Search, string creditTransactionRuleEvent, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract> creditsType, System.Nullable<int> nrCreditsLower, System.Nullable<int> nrCreditsUpper, string lastModifiedFrom, string lastModifiedTo, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditsTransactionsRuleTransactionTypeDataContract> transactionType, System.Nullable<bool> noCharge)
        {
            _activateAllWords2Search = allWords2Search;
            _activateExactPhrase2Search = exactPhrase2Search;
            _activateOneOrMoreWords2Search = oneOrMoreWords2Search;
            _activateWordsToExclude2Search = wordsToExclude2Search;
            _activateCreditTransactionRuleEvent = creditTransactionRuleEvent;
            _activateCreditsType = creditsType;
            _activateNrCreditsLower = nrCreditsLower;
            _activateNrCreditsUpper = nrCreditsUpper;
            DateTime ConvertedlastModifiedFrom;
            if (DateTime.TryParse(lastModifiedFrom, out ConvertedlastModifiedFrom))
            {
                _activateLastModifiedFrom = ConvertedlastModifiedFrom;
            }
            else
            {
                _activateLastModifiedFrom = null;
            }
            DateTime ConvertedlastModifiedTo;
            if (DateTime.TryParse(lastModifiedTo, out ConvertedlastModifiedTo))
            {
                _activateLastModifiedTo = ConvertedlastModifiedTo;
            }
            else
            {
                _activateLastModifiedTo = null;
            }
            _activateState = state;
            _activateTransactionType = transactionType;
            _activateNoCharge = noCharge;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionModel(AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionInitActionEnum.Activate, ((_currentPerspective.HasValue ? (AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum) _currentPerspective.Value : AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionPerspectiveEnum.Default)));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessActivateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult vResult = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("CreditsTransactionsRuleBulkAction.Activate"))
            {
                if (ExecuteBeforeActionMetaAction("Activate"))
                {
                    vResult = ActivateInternal();
                    ExecuteAfterActionMetaAction("Activate");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleBulkAction.Activate", "CreditsTransactionsRuleBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Activate");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        vResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    vResult = View(ViewName, Model);
                }
            }
            return vResult;
        }
        
        protected virtual System.Web.Mvc.ActionResult ActivateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            if ((AvoidInitializingElements == false))
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
    }
}
