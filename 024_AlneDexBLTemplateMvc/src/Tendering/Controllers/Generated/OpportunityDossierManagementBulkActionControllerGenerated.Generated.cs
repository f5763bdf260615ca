/*
 * Supplies the page identity and an optional redirect link for the opportunity dossier bulk-action
 * management page, as overrides on the generic business line management controller base, which is
 * typed to the bulk-action model. GetHyperLink yields a link only when the model asks for an
 * automatic switch to the action perspective. In that case it delegates to GetDeclineHyperLink,
 * which rebuilds the current search, paging and display state as a query string on the Decline
 * action. GetPageId and GetPackageId map the model's current perspective to fixed identifiers. All
 * four members only read this.Model and never change it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using AlneDex.Mvc.Community;
    
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Builds a relative link to the Decline action that carries the page's current state, so
        /// the target page can restore the same search and paging. Parameters are appended in a
        /// fixed order, and each one only when its value is present; a missing SearchCriteria skips
        /// every criteria parameter. This method reads this.Model directly, and GetHyperLink calls
        /// it only after checking that the model is non-null.
        /// </summary>
        protected virtual string GetDeclineHyperLink()
        {
            StringBuilder hyperlink = new StringBuilder();
            hyperlink.Append("Tendering/OpportunityDossierManagementBulkAction/Decline");
            // Perspective is always written first and opens the query string with '?', so every
            // later parameter needs '&'. Example: with only PageNumber set to 2, the result is the
            // Decline path, then ?Perspective= and the perspective's text, then &PageNumber=2.
            hyperlink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag starts false and no branch sets it to true, so each later append picks '&'.
            // The reassignment at the end of every block repeats the same pattern for all
            // parameters.
            bool belongsToFirstParameter = false;
            // Checking SearchCriteria.HasValue first keeps .Value from being read when no criteria
            // exist. Free-text values like this one go through Convert.ToString and
            // HttpUtility.UrlEncode, so spaces, ampersands and equals signs cannot split the query
            // string; UrlEncode turns a space into '+'.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                belongsToFirstParameter = false;
            }
            // Page number, paging style, advanced-parameter visibility and the search-executed
            // flag are read from the model itself, not from SearchCriteria, so they are written
            // even when no criteria exist.
            if (this.Model.PageNumber.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                belongsToFirstParameter = false;
            }
            // StartIdx and the later criteria fields are read through a cast of
            // SearchCriteria.Value to the generated search query parameters model, while
            // AllWords2Search above is read without that cast. Index, paging and flag values are
            // passed straight to AppendFormat and are not URL-encoded.
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("StartIdx={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx);
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("EndIdx={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx);
                belongsToFirstParameter = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                belongsToFirstParameter = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("OrderParam={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam);
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                belongsToFirstParameter = false;
            }
            // The identifier, reference, name, description, procedure profile label, company name
            // and location that follow are each URL-encoded the same way as AllWords2Search.
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).UniqueIdentifier.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("UniqueIdentifier={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).UniqueIdentifier)));
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Reference.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("Reference={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Reference)));
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Name.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Name)));
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Description.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("Description={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Description)));
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ProcedureProfileLabel.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("ProcedureProfileLabel={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ProcedureProfileLabel)));
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ManagingAuthorityCompanyName.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("ManagingAuthorityCompanyName={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ManagingAuthorityCompanyName)));
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Location.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("Location={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Location)));
                belongsToFirstParameter = false;
            }
            // The deadline and creation date range bounds are inserted using AppendFormat's
            // default conversion of the value, without URL encoding, and each bound is written
            // independently, so a From can appear without its To.
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ReplySubmissionDeadlineFrom.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("ReplySubmissionDeadlineFrom={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ReplySubmissionDeadlineFrom);
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ReplySubmissionDeadlineTo.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("ReplySubmissionDeadlineTo={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ReplySubmissionDeadlineTo);
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("CreateDateFrom={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom);
                belongsToFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("CreateDateTo={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo);
                belongsToFirstParameter = false;
            }
            // BaseState closes the query string and is written the same way as the index and date
            // values.
            if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).BaseState.HasValue)
            {
                hyperlink.Append(belongsToFirstParameter ? '?' : '&');
                hyperlink.AppendFormat("BaseState={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).BaseState);
                belongsToFirstParameter = false;
            }
            // The result is relative, with no leading slash, and never null, because the path and
            // the Perspective parameter are always appended.
            return hyperlink.ToString();
        }
        
        /// <summary>
        /// Returns null, meaning no link, unless the model exists and its InitAction asks for an
        /// automatic change to the action perspective; only in that case is the Decline link
        /// returned. The null check on this.Model must stay ahead of the InitAction comparison,
        /// because &amp;&amp; then skips the comparison when the model is missing.
        /// </summary>
        protected override string GetHyperLink()
        {            
            string hyperlink = null;
            if (this.Model != null && this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionInitActionEnum.AutoChange2ActionPerspective)
            {

                hyperlink = GetDeclineHyperLink();
            }
            return hyperlink;
        }
        
        /// <summary>
        /// Maps the current perspective to a page id. Default and Decline each have their own id,
        /// and any other perspective value leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionPerspectiveEnum.Default)
                {
                    // The same two numbers reappear, prefixed, in GetPackageId, so changing an id
                    // here needs the matching change there to keep page and package ids paired.
                    pageId = "10003857";
                }
                else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionPerspectiveEnum.Decline)
                {
                    pageId = "10003866";
                }
            }
            else
            {
                // A missing model falls back to the Default perspective's id; GetPackageId has no
                // matching fallback and returns null in that case.
                pageId = "10003857";
            }
            return pageId;
        }
        
        /// <summary>
        /// Returns the 'tendering.' prefix plus the same number GetPageId gives for that
        /// perspective; for example, Decline yields tendering.10003866. A missing model, or any
        /// perspective other than Default or Decline, gives null.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionPerspectiveEnum.Default)
                {
                    packageId = "tendering.10003857";
                }
                else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionPerspectiveEnum.Decline)
                {
                    packageId = "tendering.10003866";
                }
            }
            return packageId;
        }
    }
}
