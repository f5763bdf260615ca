/*
 * Builds the Index return link, page id and package id for the email content management screen
 * from the current Model, and handles the ChangePagingStyle action. GetHyperLink uses
 * GetIndexHyperLink only when the Model's init action is Index; that link carries the current
 * perspective, paging state and search criteria as query-string pairs. GetPageId and GetPackageId
 * branch on the same CurrentPerspective value. ChangePagingStyle copies its request arguments into
 * the _changePagingStyle fields, folds them into the stored model when model storage is on, and
 * then runs ChangePagingStyleInternal between credit checks and before/after meta actions.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Security.Cryptography;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using AlneDex.Mvc.Community.Events.Models;
    using AlneDex.Mvc.Community.Events;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Mvc.Community.Events.Models.Generated;

    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
    {
        /// <summary>
        /// Rebuilds the relative Index URL from the Model so the page can be reopened in the same
        /// state. Only criteria whose HasValue is true are written, and they are written in a fixed
        /// order, so two models with equal values give identical strings.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Events/EmailContentManagement/Index");
            // The Perspective pair is always written and is the one that opens the query string
            // with '?'. An enum value is written as its name, for example
            // Perspective=LastModified.
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
                bool paramAppended = false;

                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    // Each optional pair is joined with '&', which is correct because the
                    // Perspective pair has already started the query string.
                    builder.Append(paramAppended ? '?' : '&');
                    // Free-text values go through Uri.EscapeDataString, so spaces, '&' and '='
                    // inside them cannot split the query string. For example, "a b&c" becomes
                    // "a%20b%26c".
                    builder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                    paramAppended = false;
                }
                if (Model.PageNumber.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    // Numbers, booleans and enums are written unescaped because their text forms
                    // contain no reserved URL characters.
                    builder.AppendFormat("PageNumber={0}", Model.PageNumber);
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                    paramAppended = false;
                }
                if (Model.CurrentPagingStyle.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                    paramAppended = false;
                }
                if (Model.DisplayAdvancedParams.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                    paramAppended = false;
                }
                if (Model.SearchExecuted.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("Description={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Description)));
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BodyHTMLCode.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("BodyHTMLCode={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.BodyHTMLCode)));
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TemplateName.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("TemplateName={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.TemplateName)));
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Language.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("Language={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Language)));
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TitleHTMLCode.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("TitleHTMLCode={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.TitleHTMLCode)));
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDate.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    // AppendFormat formats the date with the current culture. ChangePagingStyle
                    // reads this value back with DateTime.TryParse, which also uses the current
                    // culture.
                    builder.AppendFormat("CreateDate={0}", Model.SearchCriteria.Value.CreateDate);
                    paramAppended = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.VersionDate.HasValue)
                {
                    builder.Append(paramAppended ? '?' : '&');
                    builder.AppendFormat("VersionDate={0}", Model.SearchCriteria.Value.VersionDate);
                    paramAppended = false;
                }

            // Example: with the Default perspective, PageNumber 2 and Name "a b" set, the result
            // is
            // "Events/EmailContentManagement/Index?Perspective=Default&PageNumber=2&Name=a%20b".
            return builder.ToString();
        }


        /// <summary>
        /// The return link is produced for the Index init action (the one its link builder serves). In every other
        /// case, including a null Model, the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string qsValue = null;
            
                // The null check comes first, so a missing Model never reaches the InitAction
                // read.
                if (Model != null && Model.InitAction == EmailContentManagementInitActionEnum.Index)
                {
                    qsValue = GetIndexHyperLink();
                }
            
            return qsValue;
        }

        /// <summary>
        /// Returning true marks this controller as an MVC management screen to the base class.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        /// Maps the perspective to a page id. A null Model falls back to the Default perspective's
        /// id, while a non-null Model whose perspective matches none of the three branches yields
        /// null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            
                if (this.Model != null)
                {
                    if (this.Model.CurrentPerspective == EmailContentManagementPerspectiveEnum.Default)
                    {
                        pageId = "12002931";
                    }
                    else if (this.Model.CurrentPerspective == EmailContentManagementPerspectiveEnum.LastModified)
                    {
                        pageId = "12002940";
                    }
                    else if (this.Model.CurrentPerspective == EmailContentManagementPerspectiveEnum.LastCreated)
                    {
                        pageId = "12002959";
                    }
                }
                else
                {
                    // Without a Model there is no perspective to read, so the Default page id is
                    // used.
                    pageId = "12002931";
                }
            
            return pageId;
        }

        /// <summary>
        /// Each package id is "events." followed by the page id for the same perspective. Unlike
        /// GetPageId, a null Model gives null here rather than the Default package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            
                if (this.Model != null)
                {
                    if (this.Model.CurrentPerspective == EmailContentManagementPerspectiveEnum.Default)
                    {
                        packageId = "events.12002931";
                    }
                    else if (this.Model.CurrentPerspective == EmailContentManagementPerspectiveEnum.LastModified)
                    {
                        packageId = "events.12002940";
                    }
                    else if (this.Model.CurrentPerspective == EmailContentManagementPerspectiveEnum.LastCreated)
                    {
                        packageId = "events.12002959";
                    }
                }
                
            return packageId;
        }

        /// <summary>
        /// The action accepts both GET and POST. Every criterion arrives as a separate, possibly
        /// null argument, and the dates arrive as raw strings.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(

            Nullable<EmailContentManagementPerspectiveEnum> perspective, 

            string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string description, string bodyHTMLCode, string templateName, string language, string titleHTMLCode, string createDate, string versionDate)
        {
            _currentPerspective = perspective ;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleDescription = description;
            _changePagingStyleBodyHTMLCode = bodyHTMLCode;
            _changePagingStyleTemplateName = templateName;
            _changePagingStyleLanguage = language;
            _changePagingStyleTitleHTMLCode = titleHTMLCode;
            // The same local receives both parse results. This is safe because each result is
            // copied into its own field before the next TryParse call.
            DateTime parsedDateTime;
            
            // A null, empty or unparseable date string sets the field to null instead of throwing,
            // so the date criterion is simply dropped.
            if (DateTime.TryParse(createDate, out parsedDateTime))
            {
                _changePagingStyleCreateDate = parsedDateTime;
            }
            else
            {
                _changePagingStyleCreateDate = null;
            }

            if (DateTime.TryParse(versionDate, out parsedDateTime))
            {
                _changePagingStyleVersionDate = parsedDateTime;
            }
            else
            {
                _changePagingStyleVersionDate = null;
            }

            
                // ProcessChangePagingStyleBoundArguments runs before UpdateCurrentContextUrl. This
                // order lets the context URL be taken after the bound arguments have been applied.
                // When model storage is off, neither call is made.
                if (ModelStorageEnabled)
                {
                    ProcessChangePagingStyleBoundArguments();
                    UpdateCurrentContextUrl();
                }
            

            // Execute meta actions before action execution
            ActionResult actRes = new EmptyResult();
            
                // The credit check runs first. ChangePagingStyleInternal runs only if the user has
                // credits and the before-action meta action returns true.
                if (HasCreditsToPerformAction("EmailContentManagement.ChangePagingStyle"))
                {
                    if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                    {
                        actRes = ChangePagingStyleInternal();
                        ExecuteAfterActionMetaAction("ChangePagingStyle");

                        // Credits are charged only after the action itself and the after-action
                        // meta action have run, and only if the action reports success.
                        if (this.IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailContentManagement.ChangePagingStyle", "EmailContentManagement", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                        // On failure, an AJAX request gets the EmptyResult with only the added
                        // message. A normal request re-renders the view after InitializeElements
                        // has prepared the Model.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            actRes = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actRes = View(ViewName, Model);
                    }
                }
            

            return actRes;
        }

        /// <summary>
        /// With the Default perspective and every criterion null, both date strings fail to parse
        /// and both date fields become null.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(EmailContentManagementPerspectiveEnum.Default , null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
