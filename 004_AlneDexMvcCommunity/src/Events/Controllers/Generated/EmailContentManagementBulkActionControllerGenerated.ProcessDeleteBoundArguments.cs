using System;
using System.ComponentModel;
using System.Web.Mvc;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    ///<summary>
    ///This class acts as a base class for <see cref = "EmailContentManagementBulkActionController"/> and should contain it's generated code.
    ///</summary>	
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : 
        AlneDex.Mvc.Community.CommunityManagementControllerBase< AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionModel>
    {
		#region DeleteEventArgs
        /// <summary>
        /// This function is used to set the bound arguments that are passed to the event Delete to the model. 
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
			// SearchCriteria.Value is dereferenced on every search field, so the model must
			// already hold search criteria before this runs.
			Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			// Each field is assigned even when its stored argument is null, so a Delete request
			// without that argument clears the model value rather than keeping an earlier one.
			Model.PageNumber.Value = _deletePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			Model.SearchExecuted.Value = _deleteSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _deleteName;
			Model.SearchCriteria.Value.Description.Value = _deleteDescription;
			Model.SearchCriteria.Value.BodyHTMLCode.Value = _deleteBodyHTMLCode;
			Model.SearchCriteria.Value.TemplateName.Value = _deleteTemplateName;
			Model.SearchCriteria.Value.Language.Value = _deleteLanguage;
			Model.SearchCriteria.Value.TitleHTMLCode.Value = _deleteTitleHTMLCode;
			Model.SearchCriteria.Value.CreateDate.Value = _deleteCreateDate;
			Model.SearchCriteria.Value.VersionDate.Value = _deleteVersionDate;
		}
		
        /// <summary>
        /// It will compute a Url which will contain all the arguments set for the event Delete. The url will also 
        /// contain the arguments received by controller's Index action (current arguments). 
        /// </summary>
        /// <returns>It will return a hyper link which will contain all the arguments set for the event Delete and current
        ///  arguments</returns>
        protected virtual string GetDeleteHyperLink()
        {
			// The link is built relative, with no leading slash, starting from the Delete action's
			// route.
			StringBuilder builder = new StringBuilder();
			builder.Append("Events/EmailContentManagementBulkAction/Delete");
            // Perspective is always written first and unconditionally, so the link keeps the
            // current view even when no search or paging value is set.
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// Because the query string already opened with "?" for Perspective, this flag stays
			// false throughout, so every optional argument below is joined with '&'.
			bool first = false;
			
			// Search fields are written only when both the criteria container and the individual
			// field have a value; unset fields are left out of the link entirely.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				builder.Append(first? '?': '&');
				// Free-text values are escaped for the query string; the other values below are
				// written through their default string formatting.
				builder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				first = false;
			}
			
			// Paging and display values live on the model itself rather than in SearchCriteria, so
			// they need only their own HasValue check.
			if(Model.PageNumber.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("PageNumber={0}", Model.PageNumber);
				first = false;
			}
			
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				first = false;
			}
			
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				first = false;
			}
			
			if(Model.CurrentPagingStyle.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				first = false;
			}
			
			if(Model.DisplayAdvancedParams.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				first = false;
			}
			
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				first = false;
			}
			
			if(Model.SearchExecuted.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				first = false;
			}
			
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
				first = false;
			}
			
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("Description={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Description)));
				first = false;
			}
			
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BodyHTMLCode.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("BodyHTMLCode={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.BodyHTMLCode)));
				first = false;
			}
			
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TemplateName.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("TemplateName={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.TemplateName)));
				first = false;
			}
			
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Language.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("Language={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Language)));
				first = false;
			}
			
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TitleHTMLCode.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("TitleHTMLCode={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.TitleHTMLCode)));
				first = false;
			}
			
			// Dates are written with the current culture's default DateTime format.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDate.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("CreateDate={0}", Model.SearchCriteria.Value.CreateDate);
				first = false;
			}
			
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.VersionDate.HasValue)
			{
				builder.Append(first? '?': '&');
				builder.AppendFormat("VersionDate={0}", Model.SearchCriteria.Value.VersionDate);
				first = false;
			}
			
			return builder.ToString();
		}
		#endregion
		
        /// <summary>
        /// Gets the hyperlink used for navigating away from this page
        /// </summary>
        /// <returns>A string containing the hyperlink of the page:
        /// Events/EmailContentManagementBulkAction/Delete hyperlink if the initial action was Delete</returns>		
		protected override string GetHyperLink()
		{
			string result = null;
			// Only a model whose initial action was Delete gets a link; a null model or any other
			// initial action yields null.
			if(Model != null && Model.InitAction == AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionInitActionEnum.Delete)
			{	
				result = GetDeleteHyperLink();
			}
			return result;
		}
        
        /// <summary>
        /// Gets the PageId depending on the current perspective.
        /// </summary>
        /// <returns>A string containing the Page id if defined, null otherwise
        ///</returns>
		protected override string GetPageId()
		{
			string result = null;
			if(Model != null)
			{
			    // Perspectives other than Default and Delete leave the result null.
			    if(Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionPerspectiveEnum.Default)
			    {
				    result = "12003046";
			    }
			    else if(Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionPerspectiveEnum.Delete)
			    {
				    result = "12003055";
			    }
			}
			else
			{
				// With no model the initial perspective's page id is returned, whereas
				// GetPackageId returns null in the same case.
				result = "12003046";
			}
			return result;
		}
		
        /// <summary>
        /// Gets the PackageId depending on the current perspective.
        /// </summary>
        /// <returns>A string containing the Package id if defined, null otherwise
        ///</returns>
		protected override string GetPackageId()
		{
			string result = null;
			// A null model or any perspective other than Default and Delete leaves the result
			// null; there is no fallback here.
			if(Model != null)
			{
			    if(Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionPerspectiveEnum.Default)
			    {
				    result = "events.12003046";
			    }
			    else if(Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionPerspectiveEnum.Delete)
			    {
				    result = "events.12003055";
			    }
			}
			return result;
		}
		

    }
}
