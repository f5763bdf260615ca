/*
 * Declares the abstract base for the admin dashboard controller, typed on AdminDashboardModel
 * through CommunityControllerBase, and holds only state: three private name constants, an optional
 * current perspective, many protected view element fields and a private list of screen codes.
 * Nothing here assigns the view fields, so each is null until code in this class or a derived
 * controller creates it. Because the class is abstract, only a derived type can be instantiated,
 * and that type can reach the protected view fields but not the private constants, the perspective
 * or the screen code list.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Fields;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Security;
    using AlneDex.Mvc.Community.Common.Models;
    
    
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
    {
        
        #region Globals
        
        /// <summary>
        /// Private constants are fixed at compile time and only this class's own members can read
        /// them; derived controllers cannot use them directly. The value matches the Common segment
        /// of the namespace above.
        /// </summary>
        private const string AREA_NAME = "Common";
        
        /// <summary>
        /// Holds the same text as VIEW_NAME, but the two are separate constants, so keeping them
        /// equal means editing both.
        /// </summary>
        private const string CONTROLLER_NAME = "AdminDashboard";
        
        /// <summary>
        /// Equal to CONTROLLER_NAME today; changing this value alone leaves the controller name as
        /// it is.
        /// </summary>
        private const string VIEW_NAME = "AdminDashboard";
        
        /// <summary>
        /// Starts with no value, because a Nullable of an enum defaults to null and there is no
        /// initializer. Code that reads it must test HasValue or compare it with null before
        /// reading Value, which throws InvalidOperationException while it is empty. Being private,
        /// only this class can set it.
        /// </summary>
        private Nullable<AdminDashboardPerspectiveEnum> _currentPerspective;
        
        #endregion
        
        #region View Objects

        /// <summary>
        /// Top-level table of the view objects. Like every field in this region it is protected and
        /// has no initializer, so it stays null until assigned, and dereferencing it earlier throws
        /// NullReferenceException.
        /// </summary>
        protected MVCViewTable _tblMoreOptionsGlobalTable;
        
        /// <summary>
        /// First of the four table-row fields declared here: this one, then Row1, Row2 and Row3. In
        /// declaration order, each row field is followed by the cell fields for that row.
        /// </summary>
        protected MVCViewTableRow _tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow;
        
        /// <summary>
        /// The only cell declared between this name-area row and Row1; it is followed by a single
        /// span.
        /// </summary>
        protected MVCViewTableCell _tdFenlalioAdmin_MoreOptionsMenuAreaCell;
        
        protected MVCViewSpan _spnFenlalioAdmin_MoreOptionsMenuArea;
        
        /// <summary>
        /// Row1 is followed by three image-cell and items-cell pairs: Maintenance, Marketplace and
        /// ProductManagement.
        /// </summary>
        protected MVCViewTableRow _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1;
        
        /// <summary>
        /// Every section below repeats one field pattern: an image cell with one MVCViewImage, then
        /// an items cell followed by a label, a breakline, a help-text span and then links
        /// separated by breakline fields. Following this pattern keeps a new section consistent
        /// with the others.
        /// </summary>
        protected MVCViewTableCell _tdMaintenance_MoreOptionsImageCell;
        
        protected MVCViewImage _imgMaintenance_ImageOfImageCell;
        
        protected MVCViewTableCell _tdMaintenance_MoreOptionsItemsCell;
        
        /// <summary>
        /// Heading label field for the Maintenance items; the Gen suffix is part of the name and is
        /// kept as declared.
        /// </summary>
        protected MVCViewLabel _lblMaintenanceGen;
        
        /// <summary>
        /// Each gap between items has its own MVCViewBreakline field, so one object is declared for
        /// each break rather than one being shared.
        /// </summary>
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId0;
        
        protected MVCViewSpan _tdMaintenance_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId1;
        
        /// <summary>
        /// First link of the Maintenance section. Thirteen links follow it here, each preceded by
        /// its own breakline field, which gives fourteen links in this section.
        /// </summary>
        protected MVCViewLink _lnkSystemAdministratorsManagementP3Gen;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId2;
        
        protected MVCViewLink _lnkIPListSystemManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkIPListSystemManagementBreakLine;
        
        protected MVCViewLink _lnkBatchInputManagementP3Gen;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId3;
        
        protected MVCViewLink _lnkConsoleManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId4;
        
        protected MVCViewLink _lnkLanguagesManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId5;
        
        protected MVCViewLink _lnkSupportDateManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId6;
        
        protected MVCViewLink _lnkReferenceDataManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkReferenceDataManagementBreakLine;
        
        protected MVCViewLink _lnkEventNotificationManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkTemplateManagementLinkBreakLine;
        
        /// <summary>
        /// Unlike the earlier Maintenance links, this name and the links after it in this section
        /// have no P3Gen suffix, so derived code must use each name exactly as declared.
        /// </summary>
        protected MVCViewLink _lnkTemplateManagementLink;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkContentManagementLinkBreakLine;
        
        protected MVCViewLink _lnkContentManagementLink;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkCompanyRegistrationConfirmationManagementLinkBreakLine;
        
        protected MVCViewLink _lnkCompanyRegistrationConfirmationManagementLink;

        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkCategoriesGroupsManagementLinkBreakLine;

        protected MVCViewLink _lnkCategoriesGroupsManagementLink;

        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkDocumentsTypeManagerLinkBreakLine;

        protected MVCViewLink _lnkDocumentsTypeManagerLink;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkPublicityAmendmentLinkBreakLine;

        protected MVCViewLink _lnkPublicityAmendmentManagerLink;
        
        protected MVCViewBreakline _tdMaintenance_MoreOptionsItemsCellBrkPageRedirectionManagerLinkBreakLine;
        
        protected MVCViewLink _lnkPageRedirectionManagerLink;
        
        /// <summary>
        /// Second pair in Row1; its items cell is followed by a label, a help-text span and
        /// fourteen links.
        /// </summary>
        protected MVCViewTableCell _tdMarketplace_MoreOptionsImageCell;
        
        protected MVCViewImage _imgMarketplace_ImageOfImageCell;
        
        protected MVCViewTableCell _tdMarketplace_MoreOptionsItemsCell;
        
        protected MVCViewLabel _lblMarketplaceGen;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId0;
        
        protected MVCViewSpan _tdMarketplace_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId1;
        
        protected MVCViewLink _lnkAdministrativeDocumentTemplateP3Gen;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId2;
        
        protected MVCViewLink _lnkAdministrativeDocumentDossiersP3Gen;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId3;
        
        protected MVCViewLink _lnkBusinessOperationTypesLinkP3Gen;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId4;
        
        protected MVCViewLink _lnkCompanyTypesLinkP3Gen;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId5;
        
        protected MVCViewLink _lnkCompanyTypeProfilesLinkP3Gen;
        
        /// <summary>
        /// Numeric suffixes such as 51, 61 and 15 are only part of the names, and the declaration
        /// sequence does not follow them: DummyId15 comes before DummyId11, which comes before
        /// DummyId10.
        /// </summary>
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId51;
        
        protected MVCViewLink _lnkContractNoticeManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId6;
        
        protected MVCViewLink _lnkUsersManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId61;
        
        protected MVCViewLink _lnkConnectUsersManagementLink;

        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId7;
        
        protected MVCViewLink _lnkDirectoryManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId8;
        
        protected MVCViewLink _lnkCompanyFeedbackManagementLink;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId9;
        
        protected MVCViewLink _lnkCompanyRegistryConfigManagementLink;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId15;
        
        protected MVCViewLink _lnkCompaniesManagementLink;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId11;
        
        protected MVCViewLink _lnkInterestManagementLink;
        
        protected MVCViewBreakline _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId10;
        
        protected MVCViewLink _lnkHolidayManagementLink;
        
        /// <summary>
        /// Third and last pair before Row2. Some of its breakline and span names contain
        /// Marketplace rather than ProductManagement; they are used as they stand.
        /// </summary>
        protected MVCViewTableCell _tdProductManagement_MoreOptionsImageCell;
        
        protected MVCViewImage _imgProductManagement_ImageOfImageCell;
        
        protected MVCViewTableCell _tdProductManagement_MoreOptionsItemsCell;
        
        protected MVCViewLabel _lblProductManagementGen;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkMarketplaceDummyId0;
        
        protected MVCViewSpan _tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId1;
        
        /// <summary>
        /// First of eleven links declared for the ProductManagement section, each after its own
        /// breakline field.
        /// </summary>
        protected MVCViewLink _lnkAdCampaignLinkP3Gen;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId2;
        
        protected MVCViewLink _lnkAdZoneManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId3;
        
        protected MVCViewLink _lnkAdTypeManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId4;
        
        protected MVCViewLink _lnkSkinManagementLinkP3Gen;

        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId6;
        
        protected MVCViewLink _lnkHelpManagerLinkP3Gen;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId7;
        
        protected MVCViewLink _lnkWikiManagerBuyerLink;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId8;
        
        protected MVCViewLink _lnkWikiManagerSupplierLink;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId9;
        
        protected MVCViewLink _lnkWikiManagerPublicLink;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId10;
        
        protected MVCViewLink _lnkVideoTutorialsLinkP3Gen;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId11;
        
        protected MVCViewLink _lnkSmartyTipsLinkP3Gen;
        
        protected MVCViewBreakline _tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId12;
        
        protected MVCViewLink _lnkOpportunitiesWidgetP3Gen;
        
        /// <summary>
        /// Row2 is followed by three pairs: Payments, Security and PO.
        /// </summary>
        protected MVCViewTableRow _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2;
        
        protected MVCViewTableCell _tdPayments_MoreOptionsImageCell;
        
        protected MVCViewImage _imgPayments_ImageOfImageCell;
        
        protected MVCViewTableCell _tdPayments_MoreOptionsItemsCell;
        
        protected MVCViewLabel _lblPaymentsGen;
        
        protected MVCViewBreakline _tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId0;
        
        protected MVCViewSpan _tdPayments_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1;
        
        protected MVCViewBreakline _tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId1;
        
        /// <summary>
        /// First of five links in the Payments section; the shortened Lin in the name is part of
        /// the identifier.
        /// </summary>
        protected MVCViewLink _lnkPaymentGatewayConfigurationLinP3Gen;
        
        protected MVCViewBreakline _tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId2;
        
        protected MVCViewLink _lnkPaymentAccountsManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId3;
        
        protected MVCViewLink _lnkPaymentMethodsManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId4;
        
        protected MVCViewLink _lnkPaymentNoteManagerLinkP3Gen;
        
        protected MVCViewBreakline _tdPayments_MoreOptionsItemsCellBrkPaymentsDummyId5;
        
        protected MVCViewLink _lnkReceivedPaymentNotesManagementP3Gen;
        
        /// <summary>
        /// Security pair; its items cell is followed by eleven links, the last being
        /// _lnkFileBaseConfigurationsEdit.
        /// </summary>
        protected MVCViewTableCell _tdSecurity_MoreOptionsImageCell;
        
        protected MVCViewImage _imgSecurity_ImageOfImageCell;
        
        protected MVCViewTableCell _tdSecurity_MoreOptionsItemsCell;
        
        protected MVCViewLabel _lblSecurityGen;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId0;
        
        protected MVCViewSpan _tdSecurity_MoreOptionsItemsCellSpnSecurityElement_SpanHelpTextLabel1;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId1;
        
        protected MVCViewLink _lnkCertificateKnowledgeDatabaseLiP3Gen;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId2;
        
        protected MVCViewLink _lnkCertificateAuthorityDataVisualP3Gen;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId3;
        
        protected MVCViewLink _lnkCertificateRequestsManagementLP3Gen;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId4;
        
        protected MVCViewLink _lnkTimestampManagementLinkP3Gen;

        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId5;
        
        protected MVCViewLink _lnkTermsOfUseManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId6;
        
        protected MVCViewLink _lnkFileExtensionManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId7;
        
        protected MVCViewLink _lnkPasswordPolicyManagementLinkP3Gen;

        /// <summary>
        /// The suffixes jump from 7 to 9 here; no DummyId8 field is declared for this section.
        /// </summary>
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId9;
        
        protected MVCViewLink _lnkBlockingPolicyManagementLinkP3Gen;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId10;
        
        protected MVCViewLink _lnkPasswordSecuritySettingsLinkP3Gen;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId11;
        
        protected MVCViewLink _lnkPOTLinkP3Gen;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId12;
        
        protected MVCViewLink _lnkPETLinkP3Gen;
        
        protected MVCViewBreakline _tdSecurity_MoreOptionsItemsCellBrkSecurityDummyId13;
        
        protected MVCViewLink _lnkFileBaseConfigurationsEdit;
        
        /// <summary>
        /// Last pair before Row3; its items cell is followed by a label, a help-text span and one
        /// link.
        /// </summary>
        protected MVCViewTableCell _tdPO_MoreOptionsImageCell;
        
        protected MVCViewImage _imgPO_ImageOfImageCell;
        
        protected MVCViewTableCell _tdPO_MoreOptionsItemsCell;
        
        protected MVCViewLabel _lblPOGen;
        
        protected MVCViewBreakline _tdPO_MoreOptionsItemsCellBrkPODummyId0;
        
        protected MVCViewSpan _tdPO_MoreOptionsItemsCellSpnPO_SpanHelpTextLabel1;
        
        protected MVCViewBreakline _tdPO_MoreOptionsItemsCellBrkProductManagementDummyId1;
        
        /// <summary>
        /// The only link field declared for the PO section.
        /// </summary>
        protected MVCViewLink _lnkPODashboardP3Gen;
        
        protected MVCViewBreakline _tdPO_MoreOptionsItemsCellBrkPODummyId2;
        
        /// <summary>
        /// Last row field; only the SupportTools pair is declared after it.
        /// </summary>
        protected MVCViewTableRow _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row3;
        
        protected MVCViewTableCell _tdSupportTools_MoreOptionsImageCell;
        
        protected MVCViewImage _imgSupportTools_ImageOfImageCell;
        
        protected MVCViewTableCell _tdSupportTools_MoreOptionsItemsCell;
        
        protected MVCViewLabel _lblSupportToolsGen;
        
        protected MVCViewBreakline _tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId0;
        
        protected MVCViewSpan _tdSupportTools_MoreOptionsItemsCellSpnSupportTools_SpanHelpTextLabel1;
        
        protected MVCViewBreakline _tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId1;
        
        /// <summary>
        /// First of four SupportTools links; the field names echo links declared in the Security,
        /// Marketplace and Maintenance sections, but each is a separate field with its own value.
        /// </summary>
        protected MVCViewLink _lnkSupportToolsPOTLinkP3Gen;
        
        protected MVCViewBreakline _tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId2;
        
        protected MVCViewLink _lnkSupportToolsPETLinkP3Gen;
        
        protected MVCViewBreakline _tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId3;
        
        protected MVCViewLink _lnkSupportToolsUsersManagementLinkP3Gen;

        protected MVCViewBreakline _tdSupportTools_MoreOptionsItemsCellBrkSupportToolsDummyId4;
        
        protected MVCViewLink _lnkSupportToolsPublicityAmendmentManagerLink;

        #endregion

        #region Role Definition
        
        /// <summary>
        /// Built once for each controller instance from ten string values. Because a field
        /// initializer cannot use instance members, each name in the array must be a static or
        /// const member that is reachable here. The field is private and not readonly, so members
        /// of this class can replace the list or change its contents, but derived classes cannot
        /// reach it. The array is only used to seed the list, which holds ten entries in the order
        /// shown.
        /// </summary>
        private List<String> availableScreenCodes = new List<string>(
                            new string[] 
                            {
								SystemAdministration,
								FenlalioAdministratorSuperUser,
								Developer,
								FenlalioTrainee,
								Supplier,
								SupplierAdministrator,
								PublicEntityBuyer,
								PublicEntityAdministrator,
								FenlalioAdministrator,
								PublicityAmendmentOperator} );
        
        #endregion
    }
}
