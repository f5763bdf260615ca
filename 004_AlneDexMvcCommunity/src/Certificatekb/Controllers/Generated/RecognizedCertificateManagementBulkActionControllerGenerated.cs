namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	
	using Newtonsoft.Json;
	
	using AlneDex.Mvc.Community.Certificatekb.Models;
	
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Translations;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Security;
	using Fenlalio.CommonLibrary.Services.Contracts.Tasks;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Receiver.Services.Contracts;
	using AlneDex.ReferenceData.Mvc.Client;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Certificatekb;

	public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
	{
		/// <summary>
		/// AREA_NAME, CONTROLLER_NAME and VIEW_NAME are returned unchanged by AreaName,
		/// ControllerName and ViewName; controller and view share the same value.
		/// </summary>
		private const string AREA_NAME = "Certificatekb";
		private const string CONTROLLER_NAME = "RecognizedCertificateManagementBulkAction";
		private const string VIEW_NAME = "RecognizedCertificateManagementBulkAction";
		
		/// <summary>
		/// Both fields start as null and are not assigned anywhere in this class; the perspective
		/// mapping reads Model.CurrentPerspective, not this field.
		/// </summary>
		private RecognizedCertificateManagementBulkActionPerspectiveEnum? _currentPerspective = null;
		private RecognizedCertificateManagementBulkActionInitActionEnum? _currentInitAction = null;
		
		/// <summary>
		///  Used to determine, where current perspective is part of ModelState. If so, returns selected PerpectiveFolders item.  
		///  It can be overriden to support various folder structure than default.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			// The three checks are independent and exclusive: each perspective maps to at most one
			// folder, and any perspective not listed here (including no perspective) falls through
			// to null, which leaves no toolbar folder selected.
			if (Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate)
				return PerpectiveFoldersEnum.TopActivate;
			if (Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate)
				return PerpectiveFoldersEnum.TopDeactivate;
			
			if (Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete)
				return PerpectiveFoldersEnum.TopDelete;		
			
			// Returning null is the default for every perspective that has no matching folder;
			// overrides that add folders must still return null for perspectives they do not
			// handle.
			return null ;
		}	
			
		/// <summary>
		/// The identity properties below return fixed strings only, so every instance of a derived
		/// controller reports the same release, area, controller and view names.
		/// </summary>
		public override string ReleaseName
		{
			// Fixed release name for this screen; it matches the first segment of ScreenCode.
			get { return "Community"; }
		}
	
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
	
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
	
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}
		
		public override string ScreenCode
		{
			// The screen code is built from the release name, the area name and the controller
			// name, joined by dots; it repeats the constants as a literal, so it does not follow
			// them if they change.
			get { return "Community.Certificatekb.RecognizedCertificateManagementBulkAction" ; }
		}
		/// <summary>
		/// Represents MVC UI Element: '_frmMainForm'.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTable'.
		/// </summary>
		protected MVCViewTable _tblMainTable;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowTop'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowTop;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowTopTdCell1'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowTopTdCell1TbPerpectiveFolders'.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate'.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate'.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete'.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp'.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack'.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddle'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblForm'.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle'.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget'.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// Represents MVC UI Element: '_txtAllWords2Search'.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		/// <summary>
		/// Represents MVC UI Element: '_txtAllWords2SearchAdvanced'.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		/// <summary>
		/// Represents MVC UI Element: '_txtReference'.
		/// </summary>
		protected MVCViewTextBox _txtReference;
		/// <summary>
		/// Represents MVC UI Element: '_txtName'.
		/// </summary>
		protected MVCViewTextBox _txtName;
		/// <summary>
		/// Represents MVC UI Element: '_selCertificateType'.
		/// </summary>
		protected MVCViewSelect _selCertificateType;
		/// <summary>
		/// Represents MVC UI Element: '_selRegisterCompany'.
		/// </summary>
		protected MVCViewSelect _selRegisterCompany;
		/// <summary>
		/// Represents MVC UI Element: '_selRegisterUser'.
		/// </summary>
		protected MVCViewSelect _selRegisterUser;
		/// <summary>
		/// Represents MVC UI Element: '_selAuthenticateUser'.
		/// </summary>
		protected MVCViewSelect _selAuthenticateUser;
		/// <summary>
		/// Represents MVC UI Element: '_selSignDocuments'.
		/// </summary>
		protected MVCViewSelect _selSignDocuments;
		/// <summary>
		/// Represents MVC UI Element: '_selSignDocumentsWithRepresentation'.
		/// </summary>
		protected MVCViewSelect _selSignDocumentsWithRepresentation;
		/// <summary>
		/// Represents MVC UI Element: '_selDataEncryption'.
		/// </summary>
		protected MVCViewSelect _selDataEncryption;
		/// <summary>
		/// Represents MVC UI Element: '_dtmbLastChangeDateFrom'.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbLastChangeDateFrom;
		/// <summary>
		/// Represents MVC UI Element: '_dtmbLastChangeDateTo'.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbLastChangeDateTo;
		/// <summary>
		/// Represents MVC UI Element: '_selState'.
		/// </summary>
		protected MVCViewSelect _selState;
		/// <summary>
		/// Represents MVC UI Element: '_btnGoButton'.
		/// </summary>
		protected MVCViewButton _btnGoButton;
		/// <summary>
		/// Represents MVC UI Element: '_btnSearchButton'.
		/// </summary>
		protected MVCViewButton _btnSearchButton;
		/// <summary>
		/// Represents MVC UI Element: '_lnkCollapseFields'.
		/// </summary>
		protected MVCViewLink _lnkCollapseFields;
		/// <summary>
		/// Represents MVC UI Element: '_lnkAdvancedSearch'.
		/// </summary>
		protected MVCViewLink _lnkAdvancedSearch;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle'.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle'.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver'.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle'.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd'.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable'.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText'.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch'.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch'.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle'.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList'.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle'.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowBottom'.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowBottomTdCell1'.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv'.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate'.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate'.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete'.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp'.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		/// <summary>
		/// Represents MVC UI Element: '_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack'.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		
		/// <summary>
		/// Search state is kept per action in its own group of fields: activate, deactivate,
		/// delete, change paging style, go to page, save search, quick search and advanced search.
		/// Every field starts as null, so a field that is never assigned stays distinguishable from
		/// a real value such as false, zero or an empty string.
		/// </summary>
		private string _activateAllWords2Search = null ;
		/// <summary>
		/// Paging is held three ways at once: page number, start index and end index. The indices
		/// are long while the page number is int, so an index can exceed the int range even when
		/// the page number fits.
		/// </summary>
		private int? _activatePageNumber = null ;
		private long? _activateStartIdx = null ;
		private long? _activateEndIdx = null ;
		private int? _activateCurrentPagingStyle = null ;
		private bool? _activateDisplayAdvancedParams = null ;
		private RecognizedCertificateSearchQueryOrderParamDataContract? _activateOrderParam = null ;
		private bool? _activateSearchExecuted = null ;
		private string _activateReference = null ;
		private string _activateName = null ;
		private CertificateTypeDataContract? _activateCertificateType = null ;
		/// <summary>
		/// Each usage flag uses the nullable BooleanTypeDataContract rather than bool, so null
		/// means no filter on that flag, separately from any value the contract itself defines.
		/// </summary>
		private BooleanTypeDataContract? _activateRegisterCompany = null ;
		private BooleanTypeDataContract? _activateRegisterUser = null ;
		private BooleanTypeDataContract? _activateAuthenticateUser = null ;
		private BooleanTypeDataContract? _activateSignDocuments = null ;
		private BooleanTypeDataContract? _activateSignDocumentsWithRepresentation = null ;
		private BooleanTypeDataContract? _activateDataEncryption = null ;
		/// <summary>
		/// The last change range is held as two separate nullable dates, so either end may be
		/// missing; nothing in this class checks that the from date comes before the to date.
		/// </summary>
		private DateTime? _activateLastChangeDateFrom = null ;
		private DateTime? _activateLastChangeDateTo = null ;
		private BaseStateDataContract? _activateState = null ;
		private string _deactivateAllWords2Search = null ;
		private int? _deactivatePageNumber = null ;
		private long? _deactivateStartIdx = null ;
		private long? _deactivateEndIdx = null ;
		private int? _deactivateCurrentPagingStyle = null ;
		private bool? _deactivateDisplayAdvancedParams = null ;
		private RecognizedCertificateSearchQueryOrderParamDataContract? _deactivateOrderParam = null ;
		private bool? _deactivateSearchExecuted = null ;
		private string _deactivateReference = null ;
		private string _deactivateName = null ;
		private CertificateTypeDataContract? _deactivateCertificateType = null ;
		private BooleanTypeDataContract? _deactivateRegisterCompany = null ;
		private BooleanTypeDataContract? _deactivateRegisterUser = null ;
		private BooleanTypeDataContract? _deactivateAuthenticateUser = null ;
		private BooleanTypeDataContract? _deactivateSignDocuments = null ;
		private BooleanTypeDataContract? _deactivateSignDocumentsWithRepresentation = null ;
		private BooleanTypeDataContract? _deactivateDataEncryption = null ;
		private DateTime? _deactivateLastChangeDateFrom = null ;
		private DateTime? _deactivateLastChangeDateTo = null ;
		private BaseStateDataContract? _deactivateState = null ;
		private string _deleteAllWords2Search = null ;
		private int? _deletePageNumber = null ;
		private long? _deleteStartIdx = null ;
		private long? _deleteEndIdx = null ;
		private int? _deleteCurrentPagingStyle = null ;
		private bool? _deleteDisplayAdvancedParams = null ;
		private RecognizedCertificateSearchQueryOrderParamDataContract? _deleteOrderParam = null ;
		private bool? _deleteSearchExecuted = null ;
		private string _deleteReference = null ;
		private string _deleteName = null ;
		private CertificateTypeDataContract? _deleteCertificateType = null ;
		private BooleanTypeDataContract? _deleteRegisterCompany = null ;
		private BooleanTypeDataContract? _deleteRegisterUser = null ;
		private BooleanTypeDataContract? _deleteAuthenticateUser = null ;
		private BooleanTypeDataContract? _deleteSignDocuments = null ;
		private BooleanTypeDataContract? _deleteSignDocumentsWithRepresentation = null ;
		private BooleanTypeDataContract? _deleteDataEncryption = null ;
		private DateTime? _deleteLastChangeDateFrom = null ;
		private DateTime? _deleteLastChangeDateTo = null ;
		private BaseStateDataContract? _deleteState = null ;
		private string _changePagingStyleAllWords2Search = null ;
		private int? _changePagingStylePageNumber = null ;
		private long? _changePagingStyleStartIdx = null ;
		private long? _changePagingStyleEndIdx = null ;
		private int? _changePagingStyleCurrentPagingStyle = null ;
		private bool? _changePagingStyleDisplayAdvancedParams = null ;
		private RecognizedCertificateSearchQueryOrderParamDataContract? _changePagingStyleOrderParam = null ;
		private bool? _changePagingStyleSearchExecuted = null ;
		private string _changePagingStyleReference = null ;
		private string _changePagingStyleName = null ;
		private CertificateTypeDataContract? _changePagingStyleCertificateType = null ;
		private BooleanTypeDataContract? _changePagingStyleRegisterCompany = null ;
		private BooleanTypeDataContract? _changePagingStyleRegisterUser = null ;
		private BooleanTypeDataContract? _changePagingStyleAuthenticateUser = null ;
		private BooleanTypeDataContract? _changePagingStyleSignDocuments = null ;
		private BooleanTypeDataContract? _changePagingStyleSignDocumentsWithRepresentation = null ;
		private BooleanTypeDataContract? _changePagingStyleDataEncryption = null ;
		private DateTime? _changePagingStyleLastChangeDateFrom = null ;
		private DateTime? _changePagingStyleLastChangeDateTo = null ;
		private BaseStateDataContract? _changePagingStyleState = null ;
		private string _resultListGoToPageAllWords2Search = null ;
		private int? _resultListGoToPagePageNumber = null ;
		private long? _resultListGoToPageStartIdx = null ;
		private long? _resultListGoToPageEndIdx = null ;
		private int? _resultListGoToPageCurrentPagingStyle = null ;
		private bool? _resultListGoToPageDisplayAdvancedParams = null ;
		private RecognizedCertificateSearchQueryOrderParamDataContract? _resultListGoToPageOrderParam = null ;
		private bool? _resultListGoToPageSearchExecuted = null ;
		private string _resultListGoToPageReference = null ;
		private string _resultListGoToPageName = null ;
		private CertificateTypeDataContract? _resultListGoToPageCertificateType = null ;
		private BooleanTypeDataContract? _resultListGoToPageRegisterCompany = null ;
		private BooleanTypeDataContract? _resultListGoToPageRegisterUser = null ;
		private BooleanTypeDataContract? _resultListGoToPageAuthenticateUser = null ;
		private BooleanTypeDataContract? _resultListGoToPageSignDocuments = null ;
		private BooleanTypeDataContract? _resultListGoToPageSignDocumentsWithRepresentation = null ;
		private BooleanTypeDataContract? _resultListGoToPageDataEncryption = null ;
		private DateTime? _resultListGoToPageLastChangeDateFrom = null ;
		private DateTime? _resultListGoToPageLastChangeDateTo = null ;
		private BaseStateDataContract? _resultListGoToPageState = null ;
		/// <summary>
		/// Only the save search group carries a popup model key; the other groups have no
		/// equivalent field.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey = null ;
		private string _saveSearchAjaxAllWords2Search = null ;
		private int? _saveSearchAjaxPageNumber = null ;
		private long? _saveSearchAjaxStartIdx = null ;
		private long? _saveSearchAjaxEndIdx = null ;
		private int? _saveSearchAjaxCurrentPagingStyle = null ;
		private bool? _saveSearchAjaxDisplayAdvancedParams = null ;
		private RecognizedCertificateSearchQueryOrderParamDataContract? _saveSearchAjaxOrderParam = null ;
		private bool? _saveSearchAjaxSearchExecuted = null ;
		private string _saveSearchAjaxReference = null ;
		private string _saveSearchAjaxName = null ;
		private CertificateTypeDataContract? _saveSearchAjaxCertificateType = null ;
		private BooleanTypeDataContract? _saveSearchAjaxRegisterCompany = null ;
		private BooleanTypeDataContract? _saveSearchAjaxRegisterUser = null ;
		private BooleanTypeDataContract? _saveSearchAjaxAuthenticateUser = null ;
		private BooleanTypeDataContract? _saveSearchAjaxSignDocuments = null ;
		private BooleanTypeDataContract? _saveSearchAjaxSignDocumentsWithRepresentation = null ;
		private BooleanTypeDataContract? _saveSearchAjaxDataEncryption = null ;
		private DateTime? _saveSearchAjaxLastChangeDateFrom = null ;
		private DateTime? _saveSearchAjaxLastChangeDateTo = null ;
		private BaseStateDataContract? _saveSearchAjaxState = null ;
		/// <summary>
		/// The quick search group holds only the free text and the advanced parameters flag, unlike
		/// the other groups, which also keep paging, ordering and every filter field.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search = null ;
		private bool? _quickSearchAjaxDisplayAdvancedParams = null ;
		private string _advancedSearchAjaxAllWords2Search = null ;
		private int? _advancedSearchAjaxPageNumber = null ;
		private long? _advancedSearchAjaxStartIdx = null ;
		private long? _advancedSearchAjaxEndIdx = null ;
		private int? _advancedSearchAjaxCurrentPagingStyle = null ;
		private bool? _advancedSearchAjaxDisplayAdvancedParams = null ;
		private RecognizedCertificateSearchQueryOrderParamDataContract? _advancedSearchAjaxOrderParam = null ;
		private bool? _advancedSearchAjaxSearchExecuted = null ;
		private string _advancedSearchAjaxReference = null ;
		private string _advancedSearchAjaxName = null ;
		private CertificateTypeDataContract? _advancedSearchAjaxCertificateType = null ;
		private BooleanTypeDataContract? _advancedSearchAjaxRegisterCompany = null ;
		private BooleanTypeDataContract? _advancedSearchAjaxRegisterUser = null ;
		private BooleanTypeDataContract? _advancedSearchAjaxAuthenticateUser = null ;
		private BooleanTypeDataContract? _advancedSearchAjaxSignDocuments = null ;
		private BooleanTypeDataContract? _advancedSearchAjaxSignDocumentsWithRepresentation = null ;
		private BooleanTypeDataContract? _advancedSearchAjaxDataEncryption = null ;
		private DateTime? _advancedSearchAjaxLastChangeDateFrom = null ;
		private DateTime? _advancedSearchAjaxLastChangeDateTo = null ;
		private BaseStateDataContract? _advancedSearchAjaxState = null ;

		/// <summary>
		/// The only entry equals ScreenCode, so this list and the ScreenCode property must be
		/// changed together when the screen is renamed; a mismatch leaves the screen's own code
		/// absent from the list.
		/// </summary>
		private List<string> availableScreenCodes = new List<string>() {
			"Community.Certificatekb.RecognizedCertificateManagementBulkAction",
		};
	}
}
