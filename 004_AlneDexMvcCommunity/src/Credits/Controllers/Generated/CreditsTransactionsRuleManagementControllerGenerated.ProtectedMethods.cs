/*
 * Handles the rule-management Index screen of the credits area: it copies bound Index arguments
 * into the model, rebuilds a query-string link from them, picks page and package identifiers from
 * the current perspective, and serves the action that shows last-modified rules.
 * ProcessIndexBoundArguments fills Model.SearchCriteria, and GetIndexHyperLink reads those same
 * criteria back, so the link reflects whatever was copied in. GetHyperLink builds that link only
 * when the model's InitAction is Index. The action checks credits, then runs a before-action hook,
 * then renders, then runs an after-action hook, and books the credit view only when the action
 * succeeded.
 */
using System;
using System.Linq;
using System.Web;
using System.Text;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Newtonsoft.Json;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Helpers;

using AlneDex.Mvc.Community.Credits;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Mvc.Community.Credits.Controllers;
using AlneDex.Services.Community.Contracts.Credits;
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
	/// <summary> Base Generated Controller for Fenlalio Application - Manage Credit Transaction Rules </summary>
	public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel> {
		
		#region Protected Methods
		/// <summary>
		/// Each search criterion is overwritten unconditionally, so a criterion left unbound clears
		/// whatever the model held before. The perspective is the exception and is replaced only
		/// when one was supplied.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			if (this._givenPerspective.HasValue)
			{
				this.Model.CurrentPerspective = this._givenPerspective.Value;
			}
			// The bound values are assigned to the inner Value of each criterion wrapper, while
			// the enclosing SearchCriteria wrapper itself is left as it is.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
			this.Model.SearchCriteria.Value.ExactPhrase2Search.Value = this._indexExactPhrase2Search;
			this.Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = this._indexOneOrMoreWords2Search;
			this.Model.SearchCriteria.Value.WordsToExclude2Search.Value = this._indexWordsToExclude2Search;
			this.Model.SearchCriteria.Value.CreditTransactionRuleEvent.Value = this._indexCreditTransactionRuleEvent;
			this.Model.SearchCriteria.Value.CreditsType.Value = this._indexCreditsType;
			this.Model.SearchCriteria.Value.NrCreditsLower.Value = this._indexNrCreditsLower;
			this.Model.SearchCriteria.Value.NrCreditsUpper.Value = this._indexNrCreditsUpper;
			this.Model.SearchCriteria.Value.LastModifiedFrom.Value = this._indexLastModifiedFrom;
			this.Model.SearchCriteria.Value.LastModifiedTo.Value = this._indexLastModifiedTo;
			this.Model.SearchCriteria.Value.State.Value = this._indexState;
			this.Model.SearchCriteria.Value.TransactionType.Value = this._indexTransactionType;
			this.Model.SearchCriteria.Value.NoCharge.Value = this._indexNoCharge;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
		}
		
		/// <summary>
		/// Starts from the Index route, then appends each criterion that HasValue in a fixed order.
		/// With a perspective of ActiveCreditsTransactionRules and no criteria set, the result is
		/// "Credits/CreditsTransactionsRuleManagement/Index?Perspective=ActiveCreditsTransactionRules".
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder currentHyperLink = new StringBuilder();
			
			currentHyperLink.Append("Credits/CreditsTransactionsRuleManagement/Index");
			// Perspective is always written first with '?', so it opens the query string and every
			// later parameter can be joined with '&'.
			currentHyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			// The flag starts false and is only ever set to false, so each ternary below appends
			// '&'. That matches the query already opened by Perspective.
			bool isFirstParameter = false;
			// The SearchCriteria.HasValue test is repeated in every block, so a model with no
			// criteria yields only the route and the Perspective parameter.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				// Text-like criteria go through Convert.ToString and then Uri.EscapeDataString, so
				// spaces, '&' and '=' in user search text cannot break the query string.
				currentHyperLink.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ExactPhrase2Search.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("ExactPhrase2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.ExactPhrase2Search)));
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("OneOrMoreWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.OneOrMoreWords2Search)));
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.WordsToExclude2Search.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("WordsToExclude2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.WordsToExclude2Search)));
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreditTransactionRuleEvent.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("CreditTransactionRuleEvent={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.CreditTransactionRuleEvent)));
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreditsType.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				// CreditsType, the credit bounds, State, TransactionType and NoCharge are
				// formatted directly without escaping, unlike the text and date criteria.
				currentHyperLink.AppendFormat("CreditsType={0}", this.Model.SearchCriteria.Value.CreditsType);
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.NrCreditsLower.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("NrCreditsLower={0}", this.Model.SearchCriteria.Value.NrCreditsLower);
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.NrCreditsUpper.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("NrCreditsUpper={0}", this.Model.SearchCriteria.Value.NrCreditsUpper);
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LastModifiedFrom.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				// Date bounds are escaped as well, because their string form may contain
				// characters such as spaces, '/' or ':'.
				currentHyperLink.AppendFormat("LastModifiedFrom={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.LastModifiedFrom)));
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LastModifiedTo.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("LastModifiedTo={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.LastModifiedTo)));
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.TransactionType.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("TransactionType={0}", this.Model.SearchCriteria.Value.TransactionType);
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.NoCharge.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("NoCharge={0}", this.Model.SearchCriteria.Value.NoCharge);
				isFirstParameter = false;
			}
			
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue )
			{
				currentHyperLink.Append(isFirstParameter?'?':'&');
				currentHyperLink.AppendFormat("OrderParam={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.OrderParam)));
				isFirstParameter = false;
			}
			return currentHyperLink.ToString();
		}
		
		/// <summary>
		/// Returns null for a null model or for any InitAction other than Index, so callers must
		/// handle the absence of a link.
		/// </summary>
		protected override string GetHyperLink()
		{
			string currentHyperLink = null;
			if (Model != null && Model.InitAction == CreditsTransactionsRuleManagementInitActionEnum.Index)
			{
				currentHyperLink = this.GetIndexHyperLink();
			}
			return currentHyperLink;
		}
		
		/// <summary>
		/// Maps the current perspective to a page identifier through an if/else chain that stops at
		/// the first match. A perspective that matches no branch returns null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				
				if (this.Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.AllCreditsTransactionRules)
				{
					pageId = "12002719";
				}
				
				else if (this.Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.LastModifiedCreditsTransactionRules)
				{
					pageId = "12002728";
				}
				
				else if (this.Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.AllCreditsTransactionRules)
				{
					pageId = "12002737";
				}
				
				else if (this.Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.ActiveCreditsTransactionRules)
				{
					pageId = "12002746";
				}
				
				else if (this.Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.InactiveCreditsTransactionRules)
				{
					pageId = "12002755";
				}
			}
			else {
				pageId = "12002719";
			}
			return pageId;
		}
		
		/// <summary>
		/// Follows the same perspective chain as GetPageId and prefixes each identifier with
		/// "credits.". Unlike GetPageId, it has no fallback and returns null when Model is null.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null)
			{
				
				if (this.Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.AllCreditsTransactionRules)
				{
					packageId = "credits.12002719";
				}
				
				else if (this.Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.LastModifiedCreditsTransactionRules)
				{
					packageId = "credits.12002728";
				}
				
				else if (this.Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.AllCreditsTransactionRules)
				{
					packageId = "credits.12002737";
				}
				
				else if (this.Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.ActiveCreditsTransactionRules)
				{
					packageId = "credits.12002746";
				}
				
				else if (this.Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.InactiveCreditsTransactionRules)
				{
					packageId = "credits.12002755";
				}
			}
			return packageId;
		}
		
		/// <summary>
		/// The order of steps is: credit check, then before-action hook, then the internal render,
		/// then the after-action hook, then the credit booking. A failure in either of the first
		/// two steps returns early with a message added.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ShowLastModifiedCreditsTransactionRules(CreditsTransactionsRuleManagementPerspectiveEnum? perspective)
		{
			// EmptyResult is the default, so an Ajax request that fails either check gets an empty
			// response. A normal request instead gets the full view re-rendered along with the
			// added message.
			ActionResult actionResult = new EmptyResult();
			if (!this.HasCreditsToPerformAction("CreditsTransactionsRuleManagement.ShowLastModifiedCreditsTransactionRules"))
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					// Elements are initialised before rendering so the view has its data even
					// though the internal action never ran.
					InitializeElements();
					actionResult = View(this.ViewName, this.Model);
				}
				return actionResult;
			}
			
			if (!this.ExecuteBeforeActionMetaAction("ShowLastModifiedCreditsTransactionRules"))
			{
				this.AddExecuteBeforeActionFailedMessage("ShowLastModifiedCreditsTransactionRules");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(this.ViewName, this.Model);
				}
				return actionResult;
			}
			actionResult = this.ShowLastModifiedCreditsTransactionRulesInternal();
			// The after-action hook runs whether or not the internal action succeeded. Only the
			// credit booking on the next line depends on IsActionSuccesful.
			this.ExecuteAfterActionMetaAction("ShowLastModifiedCreditsTransactionRules");
			if(this.IsActionSuccesful())
				CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleManagement.ShowLastModifiedCreditsTransactionRules", "CreditsTransactionsRuleManagement", "Community");
			return actionResult;
		}
		
		/// <summary>
		/// This is the overridable core of the action. It initialises the screen's elements and
		/// view actions, then renders the configured view with the current model.
		/// </summary>
		protected virtual ActionResult ShowLastModifiedCreditsTransactionRulesInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		#endregion
	}
}
