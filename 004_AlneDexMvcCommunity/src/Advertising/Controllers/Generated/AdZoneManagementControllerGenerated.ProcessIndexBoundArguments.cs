/*
 * Copies request arguments into the model for the Index action, rebuilds an Index link from the
 * model's current values, maps the current perspective to page and package identifiers, and
 * handles the ChangePagingStyle action. ChangePagingStyle first stores every argument in fields.
 * It then either applies them to a stored model or builds a new model with them. Next it checks
 * credits and a before-action hook, runs the internal action and charges credits only on success.
 * When a check fails on a non-AJAX request, it re-renders the view. The link and identifier
 * methods read only the model, so they reflect whatever the bound-argument step last wrote into
 * it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementModel> 
    {

        /// <summary>
        /// Requires Model and Model.SearchCriteria.Value to exist already, since every line
        /// dereferences them. The perspective is replaced only when _givenPerspective has a value,
        /// so a null keeps the model's current perspective.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            
                        if(_givenPerspective != null)
                        {
                             this.Model.CurrentPerspective = _givenPerspective.Value;
                        }
            
            // Each field is assigned as it stands, with no HasValue check, so whatever the field
            // holds replaces the wrapper's previous value, including a null.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            this.Model.PageNumber.Value = _indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            this.Model.SearchExecuted.Value = _indexSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _indexName;
            this.Model.SearchCriteria.Value.MinimumWidth.Value = _indexMinimumWidth;
            this.Model.SearchCriteria.Value.MaximumWidth.Value = _indexMaximumWidth;
            this.Model.SearchCriteria.Value.MinimumHeight.Value = _indexMinimumHeight;
            this.Model.SearchCriteria.Value.MaximumHeight.Value = _indexMaximumHeight;
            this.Model.SearchCriteria.Value.AllowedTypes.Value = _indexAllowedTypes;
        }
        
        /// <summary>
        /// Builds a relative Index link from the model. The Perspective entry is always written
        /// first with '?', and each optional parameter follows only when its wrapper has a value.
        /// With no optional values and perspective Active, the result is
        /// "Advertising/AdZoneManagement/Index?Perspective=Active".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Advertising/AdZoneManagement/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // This flag stays false throughout, so every appended parameter is separated by '&'.
            // That is correct because the Perspective entry has already opened the query string.
            bool useQuestionMark = false;
        
            // Criteria parameters test SearchCriteria.HasValue before reading a field of
            // SearchCriteria.Value, so a missing criteria object skips these parameters instead of
            // dereferencing it.
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                // The wrapper is formatted through its string form and escaped, so the text that
                // reaches the link is that conversion in URL-safe form.
                sb.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                useQuestionMark = false;
            }
            // Numeric, boolean and enum-like values are appended through their string form without
            // escaping. Only the three text criteria (AllWords2Search, Name, AllowedTypes) go
            // through Uri.EscapeDataString.
            if(this.Model.PageNumber.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber);
                useQuestionMark = false;
            }
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
                useQuestionMark = false;
            }
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
                useQuestionMark = false;
            }
            if(this.Model.CurrentPagingStyle.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle);
                useQuestionMark = false;
            }
            if(this.Model.DisplayAdvancedParams.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams);
                useQuestionMark = false;
            }
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
                useQuestionMark = false;
            }
            if(this.Model.SearchExecuted.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted);
                useQuestionMark = false;
            }
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                useQuestionMark = false;
            }
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MinimumWidth.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "MinimumWidth", Model.SearchCriteria.Value.MinimumWidth);
                useQuestionMark = false;
            }
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MaximumWidth.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "MaximumWidth", Model.SearchCriteria.Value.MaximumWidth);
                useQuestionMark = false;
            }
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MinimumHeight.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "MinimumHeight", Model.SearchCriteria.Value.MinimumHeight);
                useQuestionMark = false;
            }
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MaximumHeight.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "MaximumHeight", Model.SearchCriteria.Value.MaximumHeight);
                useQuestionMark = false;
            }
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllowedTypes.HasValue) {
                sb.Append((useQuestionMark) ? '?' : '&');
                sb.AppendFormat("{0}={1}", "AllowedTypes", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllowedTypes)));
                useQuestionMark = false;
            }

            // Parameter order here fixes the order in the query string, and it matches the order
            // used in the bound-argument method above.
            return sb.ToString();
        }



        /// <summary>
        /// Returns null when there is no model or when the model was initialised for an action
        /// other than Index, so only Index produces a link.
        /// </summary>
        protected override string GetHyperLink()
        {
                        string result = null;
                        if(Model != null)
                        {
                                if(Model.InitAction == AdZoneManagementInitActionEnum.Index) 
                                {
                                       result = GetIndexHyperLink();
                                }
                        }
                        return result;
        }

        protected override bool IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        /// Each known perspective maps to its own page identifier. With no model, the Default
        /// perspective's identifier is returned. With a model whose perspective matches none of the
        /// five branches, the result stays null.
        /// </summary>
        protected override string GetPageId()
        {
                        string result = null;
                        if(Model != null) {
                                if(Model.CurrentPerspective == AdZoneManagementPerspectiveEnum.Default) {
                                       result = "12000687";
                                } else if(Model.CurrentPerspective == AdZoneManagementPerspectiveEnum.LastModified) {
                                       result = "12000696";
                                } else if(Model.CurrentPerspective == AdZoneManagementPerspectiveEnum.All) {
                                       result = "12000702";
                                } else if(Model.CurrentPerspective == AdZoneManagementPerspectiveEnum.Active) {
                                       result = "12000711";
                                } else if(Model.CurrentPerspective == AdZoneManagementPerspectiveEnum.Inactive) {
                                       result = "12000720";
                                }
                        }  else{
           		  	 	// This fallback makes a missing model behave like the Default perspective
           		  	 	// for page lookup.
           		  	 	result = "12000687";
                        }
                        return result;
        }

        /// <summary>
        /// Uses the same perspective-to-identifier mapping as GetPageId, prefixed with
        /// "advertising.". Unlike GetPageId, it returns null when there is no model rather than the
        /// Default value.
        /// </summary>
        protected override string GetPackageId()
        {
                        string result = null;
                        if(Model != null) {
                                if(Model.CurrentPerspective == AdZoneManagementPerspectiveEnum.Default) {
                                       result = "advertising.12000687";
                                } else if(Model.CurrentPerspective == AdZoneManagementPerspectiveEnum.LastModified) {
                                       result = "advertising.12000696";
                                } else if(Model.CurrentPerspective == AdZoneManagementPerspectiveEnum.All) {
                                       result = "advertising.12000702";
                                } else if(Model.CurrentPerspective == AdZoneManagementPerspectiveEnum.Active) {
                                       result = "advertising.12000711";
                                } else if(Model.CurrentPerspective == AdZoneManagementPerspectiveEnum.Inactive) {
                                       result = "advertising.12000720";
                                }
                        }
                        return result;
        }


        /// <summary>
        /// Accepts both GET and POST, so the same arguments can arrive from a link query string or
        /// a posted form.
        /// </summary>
        [AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult ChangePagingStyle   
        (
                AdZoneManagementPerspectiveEnum? perspective
            	,string allWords2Search
            	,int? pageNumber
            	,long? startIdx
            	,long? endIdx
            	,int? currentPagingStyle
            	,bool? displayAdvancedParams
            	,AdZoneSearchOrderParamDataContract? orderParam
            	,bool? searchExecuted
            	,string name
            	,int? minimumWidth
            	,int? maximumWidth
            	,int? minimumHeight
            	,int? maximumHeight
            	,string allowedTypes
        )
        {
            // The arguments are kept in fields before either branch below runs, since both
            // branches call ProcessChangePagingStyleBoundArguments, which takes no parameters.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleMinimumWidth = minimumWidth;
            _changePagingStyleMaximumWidth = maximumWidth;
            _changePagingStyleMinimumHeight = minimumHeight;
            _changePagingStyleMaximumHeight = maximumHeight;
            _changePagingStyleAllowedTypes = allowedTypes;
            // With model storage on, the bound arguments are applied to the stored model, and the
            // context URL is then refreshed. The refresh comes after the arguments are applied, so
            // the URL reflects the new values.
            if(ModelStorageEnabled) {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            } 
            // Without storage and with no model yet, a fresh model is created.
            // ProcessChangePagingStyleBoundArguments is passed as the callback that fills it.
            if(!ModelStorageEnabled && Model == null) {
                if(_currentPerspective == null){
                    _currentPerspective = perspective;
                }  

                base.InitializeModel(false, new Action(ProcessChangePagingStyleBoundArguments), null, null);
                // The page name is set only on this fresh-model path; a stored model keeps the
                // name it already has.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Zone Management"));
                
            }

            // EmptyResult is the default, so an AJAX request that fails the credit or
            // before-action check gets an empty response, while the failure message is still
            // added.
            ActionResult result = new EmptyResult();

            // This name is used only for the credit check; the credit charged after success uses a
            // different key built from ScreenCode.
            const string methodName = "AdZoneManagement.ChangePagingStyle";

            // Order: credit check, before-action hook, internal action, after-action hook, and
            // finally the credit charge. The after-action hook runs whether or not the action
            // succeeded. Credits are charged only when IsActionSuccesful reports success.
            if(HasCreditsToPerformAction(methodName)) {
                if(base.ExecuteBeforeActionMetaAction("ChangePagingStyle")) {

                    result = ChangePagingStyleInternal();
                    base.ExecuteAfterActionMetaAction("ChangePagingStyle");

                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdZoneManagement.ChangePagingStyle", "AdZoneManagement", "Community");
                    }

                } else {
                    // A refused before-action hook adds a failure message. For a full-page
                    // request, the elements are initialised before the view is rendered, so the
                    // page is built from the current model.
                    base.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if(!Request.IsAjaxRequest()) {
                        base.InitializeElements();
                        result = base.View(ViewName, this.Model);
                    }
                }
            } else {
                // Insufficient credits are handled the same way as a refused hook: a message is
                // added, and only non-AJAX requests get the re-rendered view.
                base.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    base.InitializeElements();
                    result = base.View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The parameterless overload calls the full action with the Default perspective and null
        /// for every other argument, so the new or stored model receives nulls for all paging and
        /// search values.
        /// </summary>
        public ActionResult ChangePagingStyle() 
        {
            return this.ChangePagingStyle(new AdZoneManagementPerspectiveEnum?(AdZoneManagementPerspectiveEnum.Default), (String)null, (Int32?)null, (Int64?)null, (Int64?)null, (Int32?)null, (bool?)null, (AdZoneSearchOrderParamDataContract?)null, (bool?)null, (String)null, (Int32?)null, (Int32?)null, (Int32?)null, (Int32?)null, (String)null);
        }
    }
}
