/*
 * Builds the return link for the credit pack management screen, maps the model's current
 * perspective to page and package identifiers, and serves three GET actions that show credit pack
 * lists. GetHyperLink produces a link only when the model's init action is Index, and hands that
 * case to GetIndexHyperLink, which starts from the Index route with the Perspective parameter and
 * appends each search criterion that has a value. The three show actions share one flow: check
 * credits, run the before-action hook, render through an overridable Internal method, run the
 * after-action hook, then charge the view only when the action succeeded. When the credit check or
 * the before-action hook fails, Ajax requests get an empty result and other requests get the
 * current view re-rendered with the model.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using AlneDex.Mvc.Community.Credits;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<CreditPackManagementModel> 
	{
        #region Hyper Link Methods
        
        /// <summary>
        /// Returns a relative URL whose query always begins with the Perspective parameter,
        /// followed by one escaped parameter per search criterion that has a value, in the order
        /// written below. With no SearchCriteria value the result is just the route plus
        /// Perspective. For example, if NrCreditsLower and NrCreditsUpper held values converting to
        /// "10" and "50", the tail would read "&amp;NrCreditsLower=10&amp;NrCreditsUpper=50".
        /// </summary>
        protected virtual string GetIndexHyperLink()
		{
			StringBuilder link = new StringBuilder();
			
			link.Append("Credits/CreditPackManagement/Index");
			// Perspective is written with its default string form, while the search values below
			// go through Uri.EscapeDataString.
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The flag is never set to true, so every ternary below picks '&', which fits because
			// '?' has already been written with Perspective.
			var addParameterChar = false;

			// Each block re-checks SearchCriteria.HasValue before reading Value, so a missing
			// criteria object adds nothing.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				// Convert.ToString turns the held value into text, and EscapeDataString
				// percent-encodes characters such as spaces, '&' and '=' so a value cannot split
				// or end the query.
				link.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ExactPhrase2Search.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("ExactPhrase2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.ExactPhrase2Search)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("OneOrMoreWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.OneOrMoreWords2Search)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.WordsToExclude2Search.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("WordsToExclude2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.WordsToExclude2Search)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PackName.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("PackName={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.PackName)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("Description={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Description)));
				addParameterChar = false;
			}

			// Lower and upper credit bounds are separate parameters, so a link can carry either
			// bound alone.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsLower.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("NrCreditsLower={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.NrCreditsLower)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsUpper.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("NrCreditsUpper={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.NrCreditsUpper)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PackPrice.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("PackPrice={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.PackPrice)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrDaysLower.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("NrDaysLower={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.NrDaysLower)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrDaysUpper.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("NrDaysUpper={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.NrDaysUpper)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreditsType.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("CreditsType={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.CreditsType)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Status.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("Status={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Status)));
				addParameterChar = false;
			}

			// Start and end dates are written with whatever text Convert.ToString yields for their
			// type, so any reader of this link must parse that same format.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartDate.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("StartDate={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.StartDate)));
				addParameterChar = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDate.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("EndDate={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.EndDate)));
				addParameterChar = false;
			}

			// OrderParam is appended last so the sort order travels with the filters.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				link.Append(addParameterChar ? '?' : '&');
				link.AppendFormat("OrderParam={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.OrderParam)));
				addParameterChar = false;
			}


			// Parameters appear in code order, so reordering these blocks changes the link text
			// but not which values it carries.
			return link.ToString();
		}
		
		/// <summary>
		/// Returns null unless a model exists and its init action is Index; the null check runs
		/// first, so a missing model short-circuits the &amp;&amp; instead of throwing.
		/// </summary>
		protected override string GetHyperLink()
		{
			string link = null;
			if (this.Model != null && this.Model.InitAction == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementInitActionEnum.Index)
			{
				link = this.GetIndexHyperLink();
				
			}
			return link;
		}

		#endregion Hyper Link Methods
		
		#region Generated Meta Members

		#region Controller Meta
		
		/// <summary>
		/// Picks one fixed page id per perspective through an if/else chain. A null model falls
		/// back to the same id as the Default perspective, while a model whose perspective matches
		/// none of the six branches yields null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = default(string);
			if (Model != null)
			{
				if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.Default)
				{
					result = "12002524";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.LastModifiedCreditPacks)
				{
					result = "12002533";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.AllCreditPacks)
				{
					result = "12002542";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.TimestampPacks)
				{
					result = "12002551";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.FenlalioPacks)
				{
					result = "12002560";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.GenericPacks)
				{
					result = "12002579";
				}
			}
			else
			{
				result = "12002524";
			}
			return result;
		}
		
		/// <summary>
		/// Gives the page id with a "credits." prefix for each perspective, but unlike GetPageId a
		/// null model yields null here rather than the Default value.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = default(string);
			if (Model != null)
			{
				if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.Default)
				{
					result = "credits.12002524";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.LastModifiedCreditPacks)
				{
					result = "credits.12002533";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.AllCreditPacks)
				{
					result = "credits.12002542";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.TimestampPacks)
				{
					result = "credits.12002551";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.FenlalioPacks)
				{
					result = "credits.12002560";
				}
				else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.GenericPacks)
				{
					result = "credits.12002579";
				}
			}
			return result;
		}

		#endregion

		#region Action Method - ShowLastModifiedCreditPacks
        
		/// <summary>
		/// Handles the GET for this view; the perspective argument is not read in the body, which
		/// works only from Model and the hooks.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ShowLastModifiedCreditPacks( Nullable<CreditPackManagementPerspectiveEnum> perspective)
		{
			// EmptyResult stays the result on failure paths for Ajax requests, since only non-Ajax
			// requests replace it with a view.
			ActionResult result = new EmptyResult();
			
			// The credit check uses the key "CreditPackManagement.ShowLastModifiedCreditPacks",
			// which pairs with the charge key built below.
			if (this.HasCreditsToPerformAction("CreditPackManagement.ShowLastModifiedCreditPacks"))
			{
				if (this.ExecuteBeforeActionMetaAction("ShowLastModifiedCreditPacks"))
				{
					result = this.ShowLastModifiedCreditPacksInternal();
					// The after-action hook runs once the Internal render returns, before success
					// is tested, so it fires whether or not the action succeeded.
					this.ExecuteAfterActionMetaAction("ShowLastModifiedCreditPacks");
					
					// Credits are charged only when the action reports success, so a failed render
					// costs nothing.
					if (this.IsActionSuccesful())
					{
						// The charge key prefixes ScreenCode to the controller and action names,
						// so the same action can be charged per screen.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackManagement.ShowLastModifiedCreditPacks", "CreditPackManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ShowLastModifiedCreditPacks");
					// For normal requests the view is re-rendered so the failure message added
					// above is shown; Ajax callers get only the message state and the empty
					// result.
					if (!this.Request.IsAjaxRequest())
					{
						// Only InitializeElements runs on failure paths; InitializeViewActions is
						// left to the Internal method that renders on success.
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				
				// Reached when the credit check fails; neither hook runs and nothing is charged.
				this.AddCreditsInsufficientMessage();
				
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Overridable render step: elements are initialized before view actions, then the current
		/// view name is rendered with the model.
		/// </summary>
		protected virtual ActionResult ShowLastModifiedCreditPacksInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}

		#endregion

		#region Action Method - ShowAllCreditPacks
        
		/// <summary>
		/// Same credit, hook and charge flow as the action above, keyed on ShowAllCreditPacks.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ShowAllCreditPacks( Nullable<CreditPackManagementPerspectiveEnum> perspective)
		{
			ActionResult result = new EmptyResult();
			
			if (this.HasCreditsToPerformAction("CreditPackManagement.ShowAllCreditPacks"))
			{
				if (this.ExecuteBeforeActionMetaAction("ShowAllCreditPacks"))
				{
					// The hooks and the charge all receive the same action name, so renaming one
					// without the others would break their pairing.
					result = this.ShowAllCreditPacksInternal();
					this.ExecuteAfterActionMetaAction("ShowAllCreditPacks");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackManagement.ShowAllCreditPacks", "CreditPackManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ShowAllCreditPacks");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				
				// Adds the insufficient-credits message; non-Ajax requests then re-render the
				// current view to show it.
				this.AddCreditsInsufficientMessage();
				
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Override this to change what the all-packs view loads; the public action still wraps it
		/// with the credit check and hooks.
		/// </summary>
		protected virtual ActionResult ShowAllCreditPacksInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}

		#endregion

		#region Action Method - ShowTimestampPacks
        
		/// <summary>
		/// Same flow again, keyed on ShowTimestampPacks for both the credit check and the charge.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ShowTimestampPacks( Nullable<CreditPackManagementPerspectiveEnum> perspective)
		{
			ActionResult result = new EmptyResult();
			
			if (this.HasCreditsToPerformAction("CreditPackManagement.ShowTimestampPacks"))
			{
				if (this.ExecuteBeforeActionMetaAction("ShowTimestampPacks"))
				{
					// The Internal result becomes the response even if the after-action hook or
					// the success check changes state afterwards.
					result = this.ShowTimestampPacksInternal();
					this.ExecuteAfterActionMetaAction("ShowTimestampPacks");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackManagement.ShowTimestampPacks", "CreditPackManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ShowTimestampPacks");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				
				// No credits means no hooks run and no charge is made; only the message and, for
				// normal requests, the view are produced.
				this.AddCreditsInsufficientMessage();
				
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Renders with the same ViewName as the other actions, so which packs appear depends on
		/// the model and hooks rather than on a separate view.
		/// </summary>
		protected virtual ActionResult ShowTimestampPacksInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}

		#endregion
		
		#endregion //Generated Meta Members
	}
}
