/*
 * Base view page typed to the same CreditsTransactionsRuleEditModel as the rule edit view, holding
 * fields for a search text box, a go button, an events grid, a cancel button and their labels.
 * OnInit runs the base initialization and then InitControls, which fills each field from ViewData
 * by a fixed string key.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Resources;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Common.Models;

namespace AlneDex.Mvc.Community.Credits.Views.Generated
{
	public abstract class EventSelectionSupportViewGenerated : MVCCommonViewPage<CreditsTransactionsRuleEditModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnPageTitle;
		protected MVCViewLabel _lblSearchEvents;
		protected MVCViewTextBox _txtSearchEvents;
		protected MVCViewButton _btnGoSearchEvents;
		protected MVCViewLabel _lblEvents;
		protected MVCViewGrid _grdEvents;
		protected MVCViewButton _btnCancel;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		/// <summary>
		/// Keys follow the field names without the underscore. A null entry leaves its field null,
		/// and an entry of another type makes the cast throw InvalidCastException.
		/// </summary>
		protected virtual void InitControls()
		{
			this._frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
			this._spnPageTitle = ((MVCViewSpan)(ViewData["spnPageTitle"]));
			this._lblSearchEvents = ((MVCViewLabel)(ViewData["lblSearchEvents"]));
			this._txtSearchEvents = ((MVCViewTextBox)(ViewData["txtSearchEvents"]));
			this._btnGoSearchEvents = ((MVCViewButton)(ViewData["btnGoSearchEvents"]));
			this._lblEvents = ((MVCViewLabel)(ViewData["lblEvents"]));
			this._grdEvents = ((MVCViewGrid)(ViewData["grdEvents"]));
			this._btnCancel = ((MVCViewButton)(ViewData["btnCancel"]));
		}
	}
}
