/*
 * Gives the Credit Management page typed access to view elements that arrive in ViewData under
 * string keys. OnInit calls the base page and then InitControls, which casts each ViewData entry
 * into a protected field for the derived view and its markup. The fields stay null until OnInit
 * has run.
 */
#region Imports

using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels.MembershipRights;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.Services.Contracts.MembershipRights;
using Fenlalio.CommonLibrary.MvcLib.Applications;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.BusinessEntities;
using Fenlalio.CommonLibrary.MetaModels.BusinessDocuments;
using Fenlalio.CommonLibrary.MetaModels.Services;
using Fenlalio.CommonLibrary.MetaModels.CustomFields;
using Fenlalio.CommonLibrary.MetaModels.CommonFields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels.Documents;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using AlneDex.Mvc.Community.Common.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Resources.Common;
using Fenlalio.CommonLibrary.Common.Managers;
using Fenlalio.CommonLibrary.DocumentsManager.Documents;
using AlneDex.Mvc.Community.Common.ViewElements.Portals;
using Fenlalio.CommonLibrary.MetaModels.Templates;
using AlneDex.Mvc.Community.Common.ViewElements.Markets;
using AlneDex.Mvc.Community.Common.ViewElements.CustomerCampaigns;
using AlneDex.Mvc.Community.Common.ViewElements.MarketConditions;
using AlneDex.Mvc.Community.Common.ViewElements.LegalEntities;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Resources.Controls;
using AlneDex.Mvc.Community.Common.ViewElements.Codes;
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;
using Fenlalio.CommonLibrary.Common.Resources;
using AlneDex.Mvc.Community.Common.Resources.Common;
using Fenlalio.Translator.Mvc.Utils;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Informations;
using Fenlalio.CommonLibrary.MetaModels.Translator;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;


#endregion

namespace AlneDex.Mvc.Community.Common.Views.Generated
{
	/// <summary>
	/// View class for action Credit Management.
	/// </summary>
    public abstract class CreditManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Common.Models.CreditManagementModel>
    {

		#region Properties

		/// <summary>
		/// Each field is filled from the ViewData entry whose key is the field name without the
		/// underscore. There are four links, each with a matching icon, plus the form, the span and
		/// the help link.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreditRulesLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkPaymentMethodsLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreditPacksLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreditTransactionsLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCreditRulesIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgPaymentMethodsIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCreditPacksIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCreditTransactionsIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp;

		#endregion

		#region Page initialization

		/// <summary>
		/// Base initialisation runs first, then the fields are bound from ViewData.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// A null entry leaves its field null. An entry of the wrong element type throws
		/// InvalidCastException during OnInit. Because the method is virtual, an override that
		/// skips the base call leaves all the fields unset.
		/// </summary>
		protected virtual void InitControls()
		{
			// The keys must match exactly, including case, the keys under which the elements were
			// stored in ViewData.
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			_lnkCreditRulesLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCreditRulesLink1"];
			_lnkPaymentMethodsLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkPaymentMethodsLink1"];
			_lnkCreditPacksLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCreditPacksLink1"];
			_lnkCreditTransactionsLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCreditTransactionsLink1"];
			// Icons are cast to MVCViewImage and links to MVCViewLink, so swapping the two kinds
			// of entry makes the cast throw.
			_imgCreditRulesIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgCreditRulesIcon"];
			_imgPaymentMethodsIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgPaymentMethodsIcon"];
			_imgCreditPacksIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgCreditPacksIcon"];
			_imgCreditTransactionsIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgCreditTransactionsIcon"];
			// The span and help link use the same keys as in the Configuration Management view but
			// are bound separately for this page.
			_spnScreenNumber = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)ViewData["spnScreenNumber"];
			_lnkHelp = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkHelp"];
		}
		#endregion
    }
}
