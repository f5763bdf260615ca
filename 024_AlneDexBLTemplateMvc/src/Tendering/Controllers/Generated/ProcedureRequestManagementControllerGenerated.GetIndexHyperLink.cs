/*
 * Builds the return address and the page identifier for the procedure request management
 * controller from the state held in its Model. GetIndexHyperLink turns the current perspective,
 * the paging values and each search criterion that has a value into a relative Index address with
 * a query string. GetHyperLink hands that address out only when the model was set up with the
 * SearchDataParameter init action, and yields null otherwise. GetPageId maps the current
 * perspective to a fixed identifier string, with a default when there is no model. All three read
 * the same Model and none of them assigns to it.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
    public abstract partial class ProcedureRequestManagementControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>{
        
    
        /// <summary>
        /// Returns a path relative to the application, with no leading slash, that names the Index
        /// action and carries the model's state as query parameters. Model is read without a null
        /// check; GetHyperLink calls this method only after confirming that Model is not null.
        /// Parameters appear in a fixed order. Each optional value is left out entirely when it, or
        /// the SearchCriteria holding it, has no value, so an unset criterion never shows up as an
        /// empty name= pair.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
             
                System.Text.StringBuilder result = new System.Text.StringBuilder();
                result.Append("Tendering/ProcedureRequestManagement/Index");
                // Perspective is always written, and it opens the query with '?', so every later
                // pair needs '&'. Its value goes in unencoded through AppendFormat; an enum value
                // formats as its member name, for example Perspective=GeneralList.
                result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
                // IsFirst starts false and every block sets it to false again, so the separator
                // chosen in each block below is always '&'.
                bool IsFirst = false;
                
                // Each block below follows the same pattern: test HasValue, add the separator,
                // then write name=value. With only PageNumber set to 2 besides the perspective,
                // the result is
                // Tendering/ProcedureRequestManagement/Index?Perspective=GeneralList&PageNumber=2.
                if (this.Model.DocUniqueIdentifier.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    // Values are inserted with AppendFormat; free-text values are URL-encoded.
                    result.AppendFormat("DocUniqueIdentifier={0}", this.Model.DocUniqueIdentifier);
                    IsFirst = false;
                }
                
                
                // The SearchCriteria check comes first, and && stops evaluation when it fails, so
                // SearchCriteria.Value is only read when SearchCriteria holds a value. Every
                // criterion taken from SearchCriteria below uses the same two-step check.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    // A free-text value is URL-encoded, so '&', '=' or '#' in it does not split or
                    // cut off the query when the address is parsed.
                    result.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                    IsFirst = false;
                }
                
                
                
                // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted come
                // from the model itself, not from SearchCriteria, so they are written even when
                // SearchCriteria has no value. These are formatted unencoded with their default
                // text form.
                if (this.Model.PageNumber.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                    IsFirst = false;
                }
                
                
                
                // StartIdx and EndIdx are written as separate pairs, so either one may appear
                // without the other. Neither is URL-encoded.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                    IsFirst = false;
                }
                
                
                
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                    IsFirst = false;
                }
                
                
                
                if (this.Model.CurrentPagingStyle.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                    IsFirst = false;
                }
                
                
                
                if (this.Model.DisplayAdvancedParams.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                    IsFirst = false;
                }
                
                
                
                // OrderParam comes from SearchCriteria but, unlike the text criteria further down,
                // is written without URL encoding.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                    IsFirst = false;
                }
                
                
                
                if (this.Model.SearchExecuted.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                    IsFirst = false;
                }
                
                
                
                // From here on, the text-like criteria go through Convert.ToString and then
                // HttpUtility.UrlEncode. That call turns spaces into '+' and reserved characters
                // into percent escapes, so a Reference of a&b c becomes Reference=a%26b+c.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("Reference={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Reference)));
                    IsFirst = false;
                }
                
                
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                    IsFirst = false;
                }
                
                
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("UniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.UniqueIdentifier)));
                    IsFirst = false;
                }
                
                
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("BuyerDossierUniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier)));
                    IsFirst = false;
                }
                
                
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ProcedureType.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("ProcedureType={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.ProcedureType)));
                    IsFirst = false;
                }
                
                
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ProcedureCountry.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("ProcedureCountry={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.ProcedureCountry)));
                    IsFirst = false;
                }
                
                
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.BusinessOperation.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("BusinessOperation={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.BusinessOperation)));
                    IsFirst = false;
                }
                
                
                // The date bounds are written through AppendFormat with no format string, provider
                // or encoding. Their text therefore follows the default formatting of the value
                // under the current thread culture at the time of the call.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateFrom.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("CreateDateFrom={0}", this.Model.SearchCriteria.Value.CreateDateFrom);
                    IsFirst = false;
                }
                
                
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateTo.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("CreateDateTo={0}", this.Model.SearchCriteria.Value.CreateDateTo);
                    IsFirst = false;
                }
                
                
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("DueDateForReceivingRepliesFrom={0}", this.Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom);
                    IsFirst = false;
                }
                
                
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DueDateForReceivingRepliesTo.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("DueDateForReceivingRepliesTo={0}", this.Model.SearchCriteria.Value.DueDateForReceivingRepliesTo);
                    IsFirst = false;
                }
                
                
                // BaseState is the last pair. Any value added after it needs its own HasValue
                // check and separator in the same pattern, so that it stays optional.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.BaseState.HasValue)
                {
                    result.Append(IsFirst ? '?' : '&');
                    result.AppendFormat("BaseState={0}", this.Model.SearchCriteria.Value.BaseState);
                    IsFirst = false;
                }
                
                
            // When no optional value is set, the result is just the path plus the Perspective
            // pair.
            return result.ToString();
        }
        
        /// <summary>
        /// Gives the link only for models initialised with SearchDataParameter; a null Model or any
        /// other init action yields null. The null check comes first so that InitAction is never
        /// read from a missing model.
        /// </summary>
        protected override string GetHyperLink() {
            
                string result = null;
                if((null != this.Model) && (this.Model.InitAction == ProcedureRequestManagementInitActionEnum.SearchDataParameter)) {
                    result = GetIndexHyperLink();
                }
            return result;
        }
        
        protected override bool IsMvcManagement() {
            return true;
        }
        
        /// <summary>
        /// Chooses the page identifier by comparing CurrentPerspective with thirteen perspective
        /// values in turn. Each comparison tests a different value, so at most one branch matches
        /// and the order of the branches does not change the result.
        /// </summary>
        protected override string GetPageId() {
            
                string result = null;
                if((null != this.Model)) {
                    if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.GeneralList) {
                        result = "10005299";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests) {
                        result = "10005305";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.AllProcedureRequests) {
                        result = "10005314";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.InEdition) {
                        result = "10005323";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.UnderApproval) {
                        result = "10005332";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Approved) {
                        result = "10005341";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Published) {
                        result = "10005350";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.ReadyToOpen) {
                        result = "10005369";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Opened) {
                        result = "10005378";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Awarded) {
                        result = "10005387";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Negotiation) {
                        result = "10005396";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Suspended) {
                        result = "10005402";
                    }
                    else if(this.Model.CurrentPerspective==AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum.Canceled) {
                        result = "10005411";
                    }
                }
                else {
                    // Without a model, the GeneralList identifier is used, so a null Model and the
                    // GeneralList perspective give the same string.
                    result = "10005299";
                }
            // Null is returned only when a model exists but its perspective matches none of the
            // thirteen listed values.
            return result;
        }
    }
}
