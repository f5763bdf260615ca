/*
 * Builds the drop-down options for the transaction type filter and exposes the controller's search
 * form view elements and feature switches. Whether an option is selected comes from the model's
 * current search criteria, so Model and its SearchCriteria must be set before options are built.
 * The element getters return the view elements held in fields, and every feature switch here
 * returns false.
 */
using System.Web.Mvc;

using AlneDex.Mvc.Community.Credits.Models;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    /// <summary>
    /// Controller for CreditsTransactionsRuleManagement model
    /// </summary>
	public abstract partial class CreditsTransactionsRuleManagementControllerGenerated :
	CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
		/// <summary>
		/// Text shows the enum value's name, while Value holds its integer, so a posted selection
		/// maps back by number; for example, a member whose integer is 3 gets Value "3". The
		/// resource key appends that same name to a fixed prefix.
		/// </summary>
		private MVCViewOption CreateTransactionTypeOption(CreditsTransactionsRuleTransactionTypeValueNode itemTransactionType)
		{
			// Selected needs the criteria to hold a transaction type and that type to equal this
			// item's value; with no transaction type in the criteria, no option is selected.
			return new MVCViewOption("CommonLibrary.Common.CreditsTransactionsRuleTransactionType." + itemTransactionType.Value.ToString())
			{
				Text = new StringValueWrapper(itemTransactionType.Value.ToString()),
				Value = new StringValueWrapper(((int)itemTransactionType.Value).ToString()),
				Selected = Model.SearchCriteria.Value.TransactionType.HasValue && Model.SearchCriteria.Value.TransactionType.Value.Equals(itemTransactionType.Value)
			};
		}
		
		/// <summary>
		/// Returns the same field as GetTransactionTypeElement, so both accessors reach one select
		/// element.
		/// </summary>
		private MVCViewElement GetTransactionTypeSelect()
		{
			return this._selTransactionType;
		}
		
		private MVCViewElement GetAllWords2SearchElement()
		{
			return this._txtAllWords2Search;
		}
		
		private MVCViewElement GetAllWords2SearchAdvancedElement()
		{
			return this._txtAllWords2SearchAdvanced;
		}
		
		private MVCViewElement GetExactPhrase2SearchElement()
		{
			return this._txtExactPhrase2Search;
		}
		
		private MVCViewElement GetOneOrMoreWords2SearchElement()
		{
			return this._txtOneOrMoreWords2Search;
		}
		
		private MVCViewElement GetWordsToExclude2SearchElement()
		{
			return this._txtWordsToExclude2Search;
		}
		
		private MVCViewElement GetCreditTransactionRuleEventElement()
		{
			return this._txtCreditTransactionRuleEvent;
		}
		
		private MVCViewElement GetNrCreditsLowerElement()
		{
			return this._txtNrCreditsLower;
		}
		
		private MVCViewElement GetNrCreditsUpperElement()
		{
			return this._txtNrCreditsUpper;
		}
		
		private MVCViewElement GetCreditsTypeElement()
		{
			return this._selCreditsType;
		}
		
		private MVCViewElement GetStateElement()
		{
			return this._selState;
		}
		
		private MVCViewElement GetTransactionTypeElement()
		{
			return this._selTransactionType;
		}
		
		private MVCViewElement GetNoChargeElement()
		{
			return this._chkNoCharge;
		}
		
		private MVCViewElement GetLastModifiedFromElement()
		{
			return this._dtbLastModifiedFrom;
		}
		
		private MVCViewElement GetLastModifiedToElement()
		{
			return this._dtbLastModifiedTo;
		}
		
		/// <summary>
		/// Each default operation switch below returns a constant false, whatever the model holds.
		/// </summary>
		private static bool IsDefaultInsertEnabled()
		{
			return false;
		}
		
		
		private static bool IsDefaultUpdateEnabled()
		{
			return false;
		}
		
		
		private static bool IsDefaultEditEnabled()
		{
			return false;
		}
		
		
		private static bool IsDefaultDeleteEnabled()
		{
			return false;
		}
		
		
		private static bool IsDefaultViewEnabled()
		{
			return false;
		}
		
		
		private static bool IsDefaultSearchEnabled()
		{
			return false;
		}
		
		
		private static bool IsDefaultSearchAdvancedEnabled()
		{
			return false;
		}
		
		
		private static bool IsSearchWithCriteriaEnabled()
		{
			return false;
		}
		
		
		private static bool IsDeleteSingleItemEnabled()
		{
			return false;
		}
		
		
		private static bool IsSaveChangesEnabled()
		{
			return false;
		}
		
		
		/// <summary>
		/// Advanced search submit is reported disabled in every case, like the switches above.
		/// </summary>
		private static bool IsDefaultSearchAdvancedSubmitEnabled()
		{
			return false;
		}
    }
}
