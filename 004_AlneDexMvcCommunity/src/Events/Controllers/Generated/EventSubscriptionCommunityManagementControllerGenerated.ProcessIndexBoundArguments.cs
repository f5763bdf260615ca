/*
 * Carries the index-search state of a management page between requests and gives the page its
 * identifiers. ProcessIndexBoundArguments copies the bound index values into Model.
 * GetIndexHyperLink then turns that model state back into a relative Index URL with a query
 * string, and GetHyperLink returns that URL only when the model was set up for the Index action.
 * GetPageId and GetPackageId map the model's current perspective to fixed identifier strings; the
 * package form is the page form with an "events." prefix. All of these read the shared Model, so
 * links and identifiers show bound values only once ProcessIndexBoundArguments has run.
 */
using System;
using System.Text;
using System.Linq;
using System.Web.Mvc;
using System.Web;
using System.Xml.Serialization;

using Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Controllers;

using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Community;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Documents;



namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
    {
        #region Common methods        
        
        /// <summary>
        /// Writes each bound index value into Model and overwrites what was there.
        /// SearchCriteria.Value is read here without a HasValue check, so this method expects
        /// SearchCriteria to already hold a value; GetIndexHyperLink checks it first instead.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is replaced only when one was given, so a missing perspective keeps
            // the model's current one. All the other values below are assigned as they are, with
            // no check.
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            Model.SearchCriteria.Value.AllWords2Search.Value=_indexAllWords2Search;
            Model.PageNumber.Value=_indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value=_indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value=_indexEndIdx;
            Model.CurrentPagingStyle.Value=_indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value=_indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value=_indexOrderParam;
            Model.SearchExecuted.Value=_indexSearchExecuted;
            Model.SearchCriteria.Value.Name.Value=_indexName;
            Model.SearchCriteria.Value.EventName.Value=_indexEventName;
            Model.SearchCriteria.Value.Description.Value=_indexDescription;
            Model.SearchCriteria.Value.JobType.Value=_indexJobType;
            Model.SearchCriteria.Value.BeginDate.Value=_indexBeginDate;
            Model.SearchCriteria.Value.EndDate.Value=_indexEndDate;
            Model.SearchCriteria.Value.State.Value=_indexState;
        }
        #endregion
        
        #region - GetIndexHyperLink -      
        
        protected virtual string GetIndexHyperLink()
        {
            // The path has no leading slash, so the result is relative and the caller decides what
            // it is resolved against.
            StringBuilder hyperlinkTagFullQueryString = new StringBuilder();
            hyperlinkTagFullQueryString.Append("Events/EventSubscriptionCommunityManagement/Index");
            // Perspective is always written first and opens the query with '?', which is why each
            // later parameter is joined with '&'.
            hyperlinkTagFullQueryString.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and is only ever set back to false, so every separator chosen
            // from it below is '&'.
            bool firstParameter = false;    
            // Each optional parameter is added only when it has a value. Search-criteria fields
            // also need SearchCriteria itself to be present, so a model without criteria yields
            // Perspective plus only the top-level values such as PageNumber, CurrentPagingStyle,
            // DisplayAdvancedParams and SearchExecuted.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                // The value goes in through its default string formatting and is then URL-encoded.
                hyperlinkTagFullQueryString.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                firstParameter = false;    
            }
            if (Model.PageNumber.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                // The wrapper object itself is passed to AppendFormat, so the text is whatever its
                // ToString gives, and it is not URL-encoded. The same holds for every non-text
                // parameter below.
                hyperlinkTagFullQueryString.AppendFormat("PageNumber={0}", Model.PageNumber);
                firstParameter = false;    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                firstParameter = false;    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                firstParameter = false;    
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                firstParameter = false;    
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                firstParameter = false;    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                firstParameter = false;    
            }
            if (Model.SearchExecuted.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                firstParameter = false;    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                // Free-text fields are encoded the same way as AllWords2Search. If Name's string
                // form is "a b", this appends "&Name=a+b", so spaces and '&' in the text cannot
                // split the query.
                hyperlinkTagFullQueryString.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
                firstParameter = false;    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EventName.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("EventName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.EventName)));
                firstParameter = false;    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description)));
                firstParameter = false;    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.JobType.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("JobType={0}", Model.SearchCriteria.Value.JobType);
                firstParameter = false;    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BeginDate.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                // Dates also go out through the wrapper's own string form without encoding, so any
                // URL-reserved characters in that text reach the query as they are.
                hyperlinkTagFullQueryString.AppendFormat("BeginDate={0}", Model.SearchCriteria.Value.BeginDate);
                firstParameter = false;    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDate.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("EndDate={0}", Model.SearchCriteria.Value.EndDate);
                firstParameter = false;    
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                hyperlinkTagFullQueryString.Append(firstParameter == true ? '?' : '&'); 
                hyperlinkTagFullQueryString.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                firstParameter = false;    
            }

            // Example: with the Index perspective, PageNumber set and nothing else set, the result
            // has the form
            // "Events/EventSubscriptionCommunityManagement/Index?Perspective=Index&PageNumber=…",
            // where the page text comes from the wrapper.
            return hyperlinkTagFullQueryString.ToString();
        }
        
        #endregion
        
        /// <summary>
        /// Calculates the hyperlink string for current model instance.
        /// </summary> 
        /// <returns>
        /// Hyperlink string for current model instance.
        /// </returns> 
        protected override string GetHyperLink()
        {
            string hyperLinkString = null;
            
            // Only the Index action has a link. For any other InitAction, or a null Model, the
            // result stays null.
            if ((Model != null) && (Model.InitAction == EventSubscriptionCommunityManagementInitActionEnum.Index))
            {
                hyperLinkString = GetIndexHyperLink();
            }
            return hyperLinkString;
        }
        
        protected override bool IsMvcManagement()
        {
            return true;
        }
        
        #region GetPageId GetPackageId
        
        /// <summary>
        /// Gets unique Page Name identifier for Events.EventSubscriptionCommunityManagement model (depend on perspective)
        /// </summary> 
        /// <returns>
        /// Page Name identifier.
        /// </returns> 
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                // Each of the five perspectives maps to its own page id. A perspective outside
                // these five leaves pageId null.
                if (Model.CurrentPerspective == EventSubscriptionCommunityManagementPerspectiveEnum.Index)
                {
                    pageId = "12003116";
                }
                else if (Model.CurrentPerspective == EventSubscriptionCommunityManagementPerspectiveEnum.LastModified)
                {
                    pageId = "12003125";
                }
                else if (Model.CurrentPerspective == EventSubscriptionCommunityManagementPerspectiveEnum.All)
                {
                    pageId = "12003134";
                }
                else if (Model.CurrentPerspective == EventSubscriptionCommunityManagementPerspectiveEnum.Active)
                {
                    pageId = "12003143";
                }
                else if (Model.CurrentPerspective == EventSubscriptionCommunityManagementPerspectiveEnum.Inactive)
                {
                    pageId = "12003152";
                }
            }
            else
            {
                // Without a model the id falls back to the Index perspective's value, so a page id
                // exists even before a model is built.
                pageId = "12003116";
            }
            return pageId;
        }
        
        /// <summary>
        /// Gets unique Package identifier for Events.EventSubscriptionCommunityManagement model (depend on perspective)
        /// </summary> 
        /// <returns>
        /// Package identifier.
        /// </returns> 
        protected override string GetPackageId()
        {
            string packageId = null;
            // Unlike GetPageId, there is no fallback here: a null Model, or a perspective not
            // listed, returns null.
            if (Model != null)
            {
                if (Model.CurrentPerspective == EventSubscriptionCommunityManagementPerspectiveEnum.Index)
                {
                    // Each package id is the matching page id with "events." in front. For
                    // example, LastModified gives "12003125" from GetPageId and "events.12003125"
                    // here, so changing one mapping means changing both methods.
                    packageId = "events.12003116";
                }
                else if (Model.CurrentPerspective == EventSubscriptionCommunityManagementPerspectiveEnum.LastModified)
                {
                    packageId = "events.12003125";
                }
                else if (Model.CurrentPerspective == EventSubscriptionCommunityManagementPerspectiveEnum.All)
                {
                    packageId = "events.12003134";
                }
                else if (Model.CurrentPerspective == EventSubscriptionCommunityManagementPerspectiveEnum.Active)
                {
                    packageId = "events.12003143";
                }
                else if (Model.CurrentPerspective == EventSubscriptionCommunityManagementPerspectiveEnum.Inactive)
                {
                    packageId = "events.12003152";
                }
            }

            return packageId;
        }
        #endregion
    }
}
