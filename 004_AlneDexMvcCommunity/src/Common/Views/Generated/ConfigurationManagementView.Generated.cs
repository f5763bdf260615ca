/*
 * Gives the Configuration Management page typed access to view elements that arrive in ViewData
 * under string keys. During page initialisation, OnInit first calls the base page and then
 * InitControls, which looks up each element by key and casts it into a protected field. Derived
 * views and page markup then read these fields instead of looking up ViewData themselves. The
 * fields stay null until OnInit has run, so code that runs earlier in the page lifecycle cannot
 * rely on them.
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
	/// View class for action Configuration Management.
	/// </summary>
    public abstract class ConfigurationManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Common.Models.ConfigurationManagementModel>
    {

		#region Properties

		/// <summary>
		/// Each field below holds one element taken from ViewData by InitControls. The ViewData key
		/// is the field name without its leading underscore, so renaming a field means changing its
		/// key in InitControls and in the code that fills ViewData. The fields are protected so
		/// that ConfigurationManagementView and its markup can use them directly.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Some sections have several links, told apart by a numeric suffix. Portals, Markets,
		/// Services and several others have two, CertificateKnowledgeDatabase and VideoTutorials
		/// have three, and AdCampaign has four. HelpManager, CreditManagement,
		/// ContractNoticeManagement and the other single-link sections have only Link1.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkPortalsLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkPortalsLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkMarketsLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkMarketsLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkServicesLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkServicesLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkRoleTemplatesLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkRoleTemplatesLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCategoriesLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCategoriesLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLanguagesLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLanguagesLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkUsersManagerLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkUsersManagerLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCompanyTypesManagerLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCompanyTypesManagerLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkBusinessOperationTypesManagerLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkBusinessOperationTypesManagerLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdministrativeDocumentTemplatesLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdministrativeDocumentTemplatesLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCompanyDocumentsLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCompanyDocumentsLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelpManagerLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdministrativeDocumentDossiersLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdministrativeDocumentDossiersLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCertificateKnowledgeDatabaseLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCertificateKnowledgeDatabaseLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCertificateKnowledgeDatabaseLink3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreditManagementLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkContractNoticeManagementLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDirectoryImportExportLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkFileRestrictionManagementLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdCampaignLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdCampaignLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdCampaignLink3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdCampaignLink4;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkMembershipAdministrativeUserManagementLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCertificateRequestManagementLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkBatchInputManagementLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkVideoTutorialsLink1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkVideoTutorialsLink2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkVideoTutorialsLink3;
		/// <summary>
		/// The icon fields do not pair one to one with the link sections above. For example,
		/// _imgPaymentMethodsIcon has no PaymentMethods link in this view, and _imgDirectoryIcon
		/// sits beside _lnkDirectoryImportExportLink1. An icon and a link therefore cannot be
		/// matched by name.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCertificateRequestManagerIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgMembershipAdministrativeUserManagerIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgUsersManagerIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgDirectoryIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgBusinessUnitManagerIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgBusinessOperationManagerIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgAdministrativeDocumentTemplateIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgVirtualCompanyDossierIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCompanyDocumentsIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgMarketsIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgPortalsIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgLanguagesIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCategoriesIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgServicesIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgRolesIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgHelpManagerIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgAdministrativeDossiersIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCertificateKnowledgeIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgPaymentMethodsIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgContractNoticeIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgFileExtensionIcon;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgAdsManagementIcon;
		/// <summary>
		/// Span element that InitControls reads from the "spnScreenNumber" entry, like the other
		/// fields.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber;
		/// <summary>
		/// This general help link is separate from _lnkHelpManagerLink1. It is read from the
		/// "lnkHelp" entry.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp;

		#endregion

		#region Page initialization

		/// <summary>
		/// Hooks field binding into page initialisation, so the fields are filled before later
		/// lifecycle stages such as rendering use them.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			// The base page's own initialisation runs first. InitControls then runs only after it
			// has finished, which keeps that order for anything the base sets up during OnInit.
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// Copies each element from ViewData into its field with an explicit cast. A null entry
		/// leaves the field null. An entry of any other type makes the cast throw
		/// InvalidCastException during OnInit, which stops the page from initialising. The method
		/// is virtual, so a derived view can override it. An override that does not call this base
		/// version leaves every field below null.
		/// </summary>
		protected virtual void InitControls()
		{
			// The form is read first, but each assignment is independent of the others, so the
			// order of the lines does not matter.
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			// The link keys follow the same order as the field declarations. Each key must match
			// exactly, including case and numeric suffix, the key under which the element was
			// stored.
			_lnkPortalsLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkPortalsLink1"];
			_lnkPortalsLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkPortalsLink2"];
			_lnkMarketsLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkMarketsLink1"];
			_lnkMarketsLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkMarketsLink2"];
			_lnkServicesLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkServicesLink1"];
			_lnkServicesLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkServicesLink2"];
			_lnkRoleTemplatesLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkRoleTemplatesLink1"];
			_lnkRoleTemplatesLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkRoleTemplatesLink2"];
			_lnkCategoriesLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCategoriesLink1"];
			_lnkCategoriesLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCategoriesLink2"];
			_lnkLanguagesLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkLanguagesLink1"];
			_lnkLanguagesLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkLanguagesLink2"];
			_lnkUsersManagerLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkUsersManagerLink1"];
			_lnkUsersManagerLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkUsersManagerLink2"];
			_lnkCompanyTypesManagerLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCompanyTypesManagerLink1"];
			_lnkCompanyTypesManagerLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCompanyTypesManagerLink2"];
			_lnkBusinessOperationTypesManagerLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkBusinessOperationTypesManagerLink1"];
			_lnkBusinessOperationTypesManagerLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkBusinessOperationTypesManagerLink2"];
			_lnkAdministrativeDocumentTemplatesLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkAdministrativeDocumentTemplatesLink1"];
			_lnkAdministrativeDocumentTemplatesLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkAdministrativeDocumentTemplatesLink2"];
			_lnkCompanyDocumentsLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCompanyDocumentsLink1"];
			_lnkCompanyDocumentsLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCompanyDocumentsLink2"];
			_lnkHelpManagerLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkHelpManagerLink1"];
			_lnkAdministrativeDocumentDossiersLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkAdministrativeDocumentDossiersLink1"];
			_lnkAdministrativeDocumentDossiersLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkAdministrativeDocumentDossiersLink2"];
			_lnkCertificateKnowledgeDatabaseLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCertificateKnowledgeDatabaseLink1"];
			_lnkCertificateKnowledgeDatabaseLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCertificateKnowledgeDatabaseLink2"];
			_lnkCertificateKnowledgeDatabaseLink3 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCertificateKnowledgeDatabaseLink3"];
			_lnkCreditManagementLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCreditManagementLink1"];
			_lnkContractNoticeManagementLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkContractNoticeManagementLink1"];
			_lnkDirectoryImportExportLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkDirectoryImportExportLink1"];
			_lnkFileRestrictionManagementLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkFileRestrictionManagementLink1"];
			_lnkAdCampaignLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkAdCampaignLink1"];
			_lnkAdCampaignLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkAdCampaignLink2"];
			_lnkAdCampaignLink3 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkAdCampaignLink3"];
			_lnkAdCampaignLink4 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkAdCampaignLink4"];
			_lnkMembershipAdministrativeUserManagementLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkMembershipAdministrativeUserManagementLink1"];
			_lnkCertificateRequestManagementLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkCertificateRequestManagementLink1"];
			_lnkBatchInputManagementLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkBatchInputManagementLink1"];
			_lnkVideoTutorialsLink1 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkVideoTutorialsLink1"];
			_lnkVideoTutorialsLink2 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkVideoTutorialsLink2"];
			_lnkVideoTutorialsLink3 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkVideoTutorialsLink3"];
			// The image elements are cast to MVCViewImage. If an entry holds a link or another
			// element type, the cast throws here.
			_imgCertificateRequestManagerIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgCertificateRequestManagerIcon"];
			_imgMembershipAdministrativeUserManagerIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgMembershipAdministrativeUserManagerIcon"];
			_imgUsersManagerIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgUsersManagerIcon"];
			_imgDirectoryIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgDirectoryIcon"];
			_imgBusinessUnitManagerIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgBusinessUnitManagerIcon"];
			_imgBusinessOperationManagerIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgBusinessOperationManagerIcon"];
			_imgAdministrativeDocumentTemplateIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgAdministrativeDocumentTemplateIcon"];
			_imgVirtualCompanyDossierIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgVirtualCompanyDossierIcon"];
			_imgCompanyDocumentsIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgCompanyDocumentsIcon"];
			_imgMarketsIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgMarketsIcon"];
			_imgPortalsIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgPortalsIcon"];
			_imgLanguagesIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgLanguagesIcon"];
			_imgCategoriesIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgCategoriesIcon"];
			_imgServicesIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgServicesIcon"];
			_imgRolesIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgRolesIcon"];
			_imgHelpManagerIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgHelpManagerIcon"];
			_imgAdministrativeDossiersIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgAdministrativeDossiersIcon"];
			_imgCertificateKnowledgeIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgCertificateKnowledgeIcon"];
			_imgPaymentMethodsIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgPaymentMethodsIcon"];
			_imgContractNoticeIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgContractNoticeIcon"];
			_imgFileExtensionIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgFileExtensionIcon"];
			_imgAdsManagementIcon = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage)ViewData["imgAdsManagementIcon"];
			// The span is the only element cast to MVCViewSpan.
			_spnScreenNumber = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)ViewData["spnScreenNumber"];
			// The last assignment fills the general help link from the "lnkHelp" entry.
			_lnkHelp = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)ViewData["lnkHelp"];
		}
		#endregion
    }
}
