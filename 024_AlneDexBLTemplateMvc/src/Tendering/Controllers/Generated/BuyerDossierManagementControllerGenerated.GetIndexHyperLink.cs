/*
 * Builds the link and page identifiers for the buyer dossier management screen from the
 * controller's current Model. GetHyperLink checks the model and its init action, then hands off to
 * GetIndexHyperLink. That method writes the perspective and each search, paging and display value
 * that is set into a query string. GetPageId and GetPackageId map the current perspective to a
 * page id and to a "tendering."-prefixed package id with the same digits. Every method reads the
 * shared Model and none changes it.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase< AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementModel>
	{
		/// <summary>
		/// Builds the Index URL from the path, then Perspective, then each model or search-criteria
		/// value that is set, in the fixed order of the blocks below. Model must be non-null;
		/// GetHyperLink checks this before calling. Example: Perspective Default, PageNumber 2 and
		/// Name "a b", with nothing else set, gives
		/// "Tendering/BuyerDossierManagement/Index?Perspective=Default&amp;PageNumber=2&amp;Name=a+b".
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder hyperLink = new StringBuilder();
			// The path is written without a leading slash or a host.
			hyperLink.Append(@"Tendering/BuyerDossierManagement/Index");
			// Perspective is written with no HasValue check and no URL encoding. It is the
			// parameter that opens the query string with '?'.
			hyperLink.AppendFormat("?{0}={1}", "Perspective",Model.CurrentPerspective); 
			// '?' is already in the string, so the flag starts false and each block sets it false
			// again. As a result, every parameter that follows is joined with '&'. If the flag
			// started true, a second '?' would be written into the URL.
			bool isFirstAttribute = false;
			
			// A search-criteria parameter is written only when both SearchCriteria and the field
			// itself have a value. If SearchCriteria has no value, none of those parameters
			// appear. Unset fields are left out rather than written empty.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				// Values are written as their string form (text values URL-encoded), and the format
				// uses the current culture. Dates and numbers therefore appear in that culture's
				// format.
				hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				isFirstAttribute = false;
			}
			
			// PageNumber is written as is, without URL encoding. The same holds for every block
			// below that does not wrap its value in HttpUtility.UrlEncode.
			if (Model.PageNumber.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
				isFirstAttribute = false;
			}
			
			// StartIdx is read through a cast of SearchCriteria.Value to
			// BuyerDossierSearchQueryParametersModelGenerated, and each later search-criteria
			// block repeats that cast. AllWords2Search above is read without it.
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("StartIdx={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx);
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("EndIdx={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx);
				isFirstAttribute = false;
			}
			
			// CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted come from the model
			// itself, not from SearchCriteria. They are therefore written whenever they are set,
			// whether or not SearchCriteria has a value.
			if (Model.CurrentPagingStyle.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				isFirstAttribute = false;
			}
			
			if (Model.DisplayAdvancedParams.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				isFirstAttribute = false;
			}
			
			// OrderParam is placed after the paging and display values, so the order of the
			// blocks, not the grouping of fields, decides where each parameter appears in the URL.
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("OrderParam={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam);
				isFirstAttribute = false;
			}
			
			if (Model.SearchExecuted.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				// Encoding keeps reserved characters from splitting the query. For example, a
				// Reference of "A&B" becomes "Reference=A%26B", and a space becomes '+'.
				hyperLink.AppendFormat("Reference={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference)));
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("UniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier)));
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name)));
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description)));
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BusinessOperationId.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("BusinessOperationId={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BusinessOperationId);
				isFirstAttribute = false;
			}
			
			// BusinessOperationIdText is read from the model, while BusinessOperationId just above
			// comes from the search criteria. Each is written independently when set.
			if (Model.BusinessOperationIdText.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("BusinessOperationIdText={0}", HttpUtility.UrlEncode(Convert.ToString(Model.BusinessOperationIdText)));
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ProcedureProfileType.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("ProcedureProfileType={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ProcedureProfileType)));
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).TotalReplies.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("TotalReplies={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).TotalReplies);
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				// The two date bounds are checked separately, so either can appear in the URL
				// without the other.
				hyperLink.AppendFormat("CreateDateFrom={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom);
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("CreateDateTo={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo);
				isFirstAttribute = false;
			}
			
			if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState.HasValue)
			{
				hyperLink.Append(isFirstAttribute ? '?' : '&');
				hyperLink.AppendFormat("BaseState={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState);
				isFirstAttribute = false;
			}
				
			// With no optional value set, the result is only the path plus "?Perspective=" and the
			// perspective.
			return hyperLink.ToString();
		}
		
		/// <summary>
		/// Returns the Index link, or null when Model is null or InitAction is anything other than
		/// Index. GetIndexHyperLink is reached only after Model is known to be non-null.
		/// </summary>
		protected override string GetHyperLink()
		{
			
			string hyperLink = null;
				
			if (Model != null)
			{
				if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementInitActionEnum.Index ) {
			hyperLink = GetIndexHyperLink();}
			
			}
				
			return hyperLink;
		}

		/// <summary>
		/// This override returns a constant true, whatever the Model holds.
		/// </summary>
		protected override bool IsMvcManagement()
		{
			return true;
		}
		

		/// <summary>
		/// Maps the current perspective to a page id. A null Model returns the Default id
		/// "10006951". A perspective that matches none of the twelve listed values leaves pageId
		/// null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;

			if (Model != null)
			{
			 // Each id here has the same digits as the package id that GetPackageId returns for
			 // that perspective. Adding or changing a perspective in one method therefore needs
			 // the matching change in the other.
			 if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.Default) pageId = "10006951";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.LastModifiedBuyerDossiers) pageId = "10006960";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.AllBuyerDossiers) pageId = "10006979";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.DraftBuyerDossiers) pageId = "10006988";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.UnderApprovalBuyerDossiers) pageId = "10006997";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.UnderApprovalRequest) pageId = "10007002";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.ActiveBuyerDossiers) pageId = "10007011";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.PublishedBuyerDossiers) pageId = "10007020";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.AwardedBuyerDossiers) pageId = "10007039";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.ReadyforAnalysisBuyerDossiers) pageId = "10007048";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.UnderAnalysisBuyerDossiers) pageId = "10007057";
		else  if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.CanceledBuyerDossiers) pageId = "10007066";
	}
			else
			{
				pageId = "10006951";
			}

			return pageId;
		}

		/// <summary>
		/// Returns "tendering." followed by the page id digits for the current perspective, taken
		/// from the first check that matches. Unlike GetPageId, a null Model yields null rather
		/// than the Default id.
		/// </summary>
		protected override string GetPackageId()
		{
			if( Model != null )
				{
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.Default) return "tendering.10006951" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.LastModifiedBuyerDossiers) return "tendering.10006960" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.AllBuyerDossiers) return "tendering.10006979" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.DraftBuyerDossiers) return "tendering.10006988" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.UnderApprovalBuyerDossiers) return "tendering.10006997" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.UnderApprovalRequest) return "tendering.10007002" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.ActiveBuyerDossiers) return "tendering.10007011" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.PublishedBuyerDossiers) return "tendering.10007020" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.AwardedBuyerDossiers) return "tendering.10007039" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.ReadyforAnalysisBuyerDossiers) return "tendering.10007048" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.UnderAnalysisBuyerDossiers) return "tendering.10007057" ;
			if ( Model.CurrentPerspective == BuyerDossierManagementPerspectiveEnum.CanceledBuyerDossiers) return "tendering.10007066" ;
}
			// Reached when Model is null or when the perspective matches none of the twelve checks
			// above.
			return null;
		}
		
	}
}
