using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Faults;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditModel>
	{
		#region Private Fields
		/// <summary>
		/// Returned by AreaName. Routing and view lookup depend on it matching the area folder.
		/// </summary>
		/// <summary>
		/// Returned by ControllerName. It must match the controller's route name without the
		/// "Controller" suffix.
		/// </summary>
		private const string CONTROLLER_NAME = "SmartyTipEdit";
		/// <summary>
		/// Returned by ViewName as the view to render.
		/// </summary>
		private const string VIEW_NAME = "SmartyTipEdit";

		// SmartyTipEditPerspective property field
		private System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditPerspectiveEnum> _currentPerspective;

		// SmartyTipEditInitAction property field
		private System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditInitActionEnum> _currentInitAction;

		// MVCViewForm field
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

		// Table declared onFormPanel frmMainForm
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

		// Table declared onTable tblMainTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow1;

		// Table declared onTable tblMainTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;

		// ToolBar field
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;

		/// <summary>
		/// Label element with content "Save".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSave;

		/// <summary>
		/// Label element with content "Edit".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnEdit;

		/// <summary>
		/// Label element with content "Close".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarBtnClosePopUp;

		/// <summary>
		/// Label element with content "Back".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tbToolBarLnkBack;

		// Table declared onTable tblMainTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow2;

		// Table declared onTable tblMainTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;

		/// <summary>
		/// Span element with displayed value of property: Page Header for traffic add and edit.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle _spnPageTitle;

		/// <summary>
		/// Groups the multi-language selector and the title and description rows.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsTipInformation;

		// Table declared onFieldSet fdsTipInformation
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsTipInformationTblTipInformationTable;

		/// <summary>
		/// Row that holds the language selector above the title and description inputs.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelector;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell2;

		/// <summary>
		/// Container for the language change label, the language select and the break line after
		/// them.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMultiLanguageElementsContainer;

		/// <summary>
		/// Span element displaying label.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMultiLanguageChangeSpan;

		/// <summary>
		/// Select element with content "Show all".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMultiLanguageSelect;

		/// <summary>
		/// A break line element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkMultiLanguageSelectorBreakline;

		// Table declared onTable tblTipInformationTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipInformationTblTipInformationTableTrRow2TitleValue;

		// Table declared onTable tblTipInformationTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell1;

		/// <summary>
		/// Label element with content "Title:".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTitleLabel;

		// Table declared onTable tblTipInformationTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell2;

		/// <summary>
		/// Text box for enter full title - multi language text box.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTitleValue;

		// Table declared onTable tblTipInformationTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell3;

		// Table declared onTable tblTipInformationTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipInformationTblTipInformationTableTrRow3DescriptionValue;

		// Table declared onTable tblTipInformationTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell1;

		// Table declared onTable tblTipInformationTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell2;

		/// <summary>
		/// Div element grouping controls over which event will be attached.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divDescriptionContentDiv;

		/// <summary>
		/// A break line element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkDescription1ValueBreakline;

		/// <summary>
		/// Label element with content "Description:".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescription2Label;

		/// <summary>
		/// A break line element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkDescription2ValueBreakline;

		/// <summary>
		/// Text area for enter tip description.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextArea _rtxaDescriptionValue;

		/// <summary>
		/// Element not displayed on mobile device.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divDescriptionValueLabAreaDiv;

		/// <summary>
		/// A break line element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkDescription1LabelBreakline;

		/// <summary>
		/// Label element with content "Description:".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescriptionDisplayLabel;

		/// <summary>
		/// A break line element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkDescription2LabelBreakline;

		/// <summary>
		/// Text area display label for description.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaDisplayTiplabel;

		// Table declared onTable tblTipInformationTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell3;

		/// <summary>
		/// Groups the marketplace, offer and company targeting tables.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsTipFilters;

		/// <summary>
		/// Label element with content "Display Tip".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTopDisplayLabel;

		// Table declared onFieldSet fdsTipFilters
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsTipFiltersTblMarketplaceTable;

		// Table declared onTable tblMarketplaceTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceApplied;

		// Table declared onTable tblMarketplaceTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceAppliedTdCell1;

		// Table declared onTable tblMarketplaceTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMarketplaceApplied;

		// Table declared onTable tblMarketplaceApplied
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMarketplaceAppliedTrRow1;

		// Table declared onTable tblMarketplaceApplied
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdMarketplaceAppliedCell1;

		/// <summary>
		/// A break line element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkMktBreak;

		/// <summary>
		/// Label element with content "Targeted marketplaces:".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMarketplaceAppliedLbl;

		// Table declared onTable tblMarketplaceTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheck;

		// Table declared onTable tblMarketplaceTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheckTdCell1;

		// Table declared onTable tblMarketplaceTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMarketplaceSection;

		// Table declared onTable tblMarketplaceSection
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMarketplaceSectionTrRow1;

		// Table declared onTable tblMarketplaceSection
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdByMarketplace;

		/// <summary>
		/// Turns on targeting by marketplace. The marketplace grid and its add and remove buttons
		/// sit in the rows below it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkByMarketplaceChk;

		/// <summary>
		/// Caption for the marketplace check box.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblByMarketplaceLbl;

		// Table declared onTable tblMarketplaceTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipFiltersTblMarketplaceTableTrRow2;






		// Table declared onTable tblMarketplaceTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipFiltersTblMarketplaceTableTrRow3Display;

		// Table declared onTable tblMarketplaceTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1;

		/// <summary>
		/// Div element grouping controls over which event will be attached.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1DivMafketplaceDisplay;

		/// <summary>
		/// Grid element with name "MarketplaceConfigurationsGridDisplay".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdMarketplaceConfigurationsGridDisplay;

		/// <summary>
		/// Label element with content "There are no selected marketplaces for this Tip".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNotSelectedMarketplaceDisplay;

		// Table declared onTable tblMarketplaceTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsTipFiltersTblOfferTable;

		// Table declared onTable tblOfferTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipFiltersTblOfferTableTrRow0OfferApplied;

		// Table declared onTable tblOfferTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipFiltersTblOfferTableTrRow0OfferAppliedTdCell1;

		// Table declared onTable tblOfferTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblOfferApplied;

		// Table declared onTable tblOfferApplied
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblOfferAppliedTrRow1;

		// Table declared onTable tblOfferApplied
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdOfferAppliedCell1;

		/// <summary>
		/// A break line element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkOfferBreak;

		/// <summary>
		/// Label element with content "Companies:".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblOfferAppliedLbl;

		// Table declared onTable tblOfferTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipFiltersTblOfferTableTrRow1OfferCheck;

		// Table declared onTable tblOfferTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipFiltersTblOfferTableTrRow1OfferCheckTdCell1;

		// Table declared onTable tblOfferTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblOfferSection;

		// Table declared onTable tblOfferSection
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblOfferSectionTrRow1;

		// Table declared onTable tblOfferSection
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdByOffer;

		/// <summary>
		/// Turns on targeting by offer. The resources grid and its add and remove buttons sit in
		/// the rows below it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkByOfferChk;

		/// <summary>
		/// Caption for the offer check box.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblByOfferLbl;

		// Table declared onTable tblOfferSection
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblOfferSectionTrRow2;

		// Table declared onTable tblOfferSection
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdResourcesCell;

		/// <summary>
		/// Div element grouping controls over which event will be attached.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdResourcesCellDivSpecifyResourcesToolbar;

		/// <summary>
		/// Button control with command "addResourceGen".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddResourceGen;

		/// <summary>
		/// Button control with command "removeResourcesGen".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveResourcesGen;

		/// <summary>
		/// Grid element with name "ResourcesGrid".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdResourcesGrid;

		// Table declared onTable tblOfferTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipFiltersTblOfferTableTrRow3Display;

		// Table declared onTable tblOfferTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1;

		/// <summary>
		/// Div element grouping controls over which event will be attached.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1DivOfferDisplay;

		/// <summary>
		/// Grid element with name "ResourcesGridDisplay".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdResourcesGridDisplay;

		/// <summary>
		/// Label element with content "There are no selected companies for this Tip".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNotSelectedOfferDisplay;

		// Table declared onTable tblTipFiltersTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsTipFiltersTblCompanyTable;

		// Table declared onTable tblCompanyTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipFiltersTblCompanyTableTrRow0CompaniesApplied;

		// Table declared onTable tblCompanyTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipFiltersTblCompanyTableTrRow0CompaniesAppliedTdCell1;

		// Table declared onTable tblCompanyTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblCompaniesApplied;

		// Table declared onTable tblCompaniesApplied
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCompaniesAppliedTrRow1;

		// Table declared onTable tblCompaniesApplied
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCompaniesAppliedCell1;

		/// <summary>
		/// A break line element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkCompaniesBreak;

		/// <summary>
		/// Label element with content "Targeted companies:".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompaniesAppliedLbl;

		// Table declared onTable tblCompanyTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipFiltersTblCompanyTableTrRow1CompanyCheck;

		// Table declared onTable tblCompanyTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipFiltersTblCompanyTableTrRow1CompanyCheckTdCell1;

		// Table declared onTable tblCompanyTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblCompanySection;

		// Table declared onTable tblCompanySection
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCompanySectionTrRow1;

		// Table declared onTable tblCompanySection
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdByCompany;

		/// <summary>
		/// Check box element with name "ByCompany".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkByCompanyChk;

		/// <summary>
		/// Label element with content "By company:".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblByCompanyLbl;

		// Table declared onTable tblCompanySection
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblCompanySectionTrRow2;

		// Table declared onTable tblCompanySection
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCompanyCell;

		/// <summary>
		/// Div element grouping controls over which event will be attached.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdCompanyCellDivSpecifyCompanyToolbar;

		/// <summary>
		/// Button control with command "addGen".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddGen;

		/// <summary>
		/// Button control with command "removeGen".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveGen;

		/// <summary>
		/// Grid element with name "TargetCompaniesGrid".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdTargetCompaniesGrid;

		// Table declared onTable tblCompanyTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTipFiltersTblCompanyTableTrRow3Display;

		// Table declared onTable tblCompanyTable
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1;

		/// <summary>
		/// Div element grouping controls over which event will be attached.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1DivCompaniesDisplay;

		/// <summary>
		/// Grid element with name "TargetCompaniesGridDisplay".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdTargetCompaniesGridDisplay;

		/// <summary>
		/// Label element with content "There are no selected companies for this Tip".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNotSelectedCompaniesDisplay;

		/// <summary>
		/// Label element displaying for all companies.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllSelected;

		/// <summary>
		/// Third row of the main table. It holds the second toolbar.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3;

		/// <summary>
		/// Single cell that holds the placeholder toolbar.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;

		/// <summary>
		/// Second toolbar with its own Save, Edit, Close and Back controls, separate from the ones
		/// on _tbToolBar.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;

		/// <summary>
		/// Button control for saving main form.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnSave;

		/// <summary>
		/// Label element with content "Edit".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnEdit;

		/// <summary>
		/// Label element with content "Close".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;

		/// <summary>
		/// Label element with content "Back".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tbToolBarPlaceHolderLnkBack;
		/// <summary>
		/// Backing field for UpdateId.
		/// </summary>
		private System.Nullable<long> _updateId;

		/// <summary>
		/// Backing field for DisplayId.
		/// </summary>
		private System.Nullable<long> _displayId;

		private string _addResourcePopupModelKey;

		private string _addCompaniesPopupModelKey;

		/// <summary>
		/// Built on first use by BreadCrumbAvailabledScreenCodes and reused after that.
		/// </summary>
		private List<string> availableScreenCodes;

		private static Func<string, string, IValueWrapper<string>> ffj;

		private static Func<bool> ffk;

		private static Func<string, string, IValueWrapper<string>> ffl;

		private static Func<bool> ffm;

		#endregion

		#region Protected Methods

		/// <summary>
		/// Returns no selected toolbar item by default. Derived controllers override this to mark
		/// one ToolBarEnum item as selected.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}
		#endregion

		#region Public Properties


		/// <summary>
		/// Fixed release name for this screen; it does not depend on the area or controller
		/// constants.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}



		/// <summary>
		/// View name.
		/// </summary>
		/// <value>
		/// The name of the view.
		/// </value>
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}



		/// <summary>
		/// Null when no tip id has been set. The setter stores the value as given, with no range
		/// check.
		/// </summary>
		public System.Nullable<long> UpdateId
		{
			get
			{
				return _updateId;
			}
			set
			{
				_updateId = value;
			}
		}


		/// <summary>
		/// Null when no tip id has been set. It is stored separately from UpdateId, and nothing
		/// here keeps the two consistent.
		/// </summary>
		public System.Nullable<long> DisplayId
		{
			get
			{
				return _displayId;
			}
			set
			{
				_displayId = value;
			}
		}


		/// <summary>
		/// Key under which the resource popup model is looked up. It stays null until it is set.
		/// </summary>
		public string AddResourcePopupModelKey
		{
			get
			{
				return _addResourcePopupModelKey;
			}
			set
			{
				_addResourcePopupModelKey = value;
			}
		}


		/// <summary>
		/// Key under which the companies popup model is looked up. It stays null until it is set.
		/// </summary>
		public string AddCompaniesPopupModelKey
		{
			get
			{
				return _addCompaniesPopupModelKey;
			}
			set
			{
				_addCompaniesPopupModelKey = value;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Gets the available screen codes in bread crumb.
		/// </summary>
		/// <returns>List of screen codes</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Created on first request and then reused, so every caller gets the same list
			// instance and entries added by one caller are seen by all later calls. It is empty
			// unless something adds to it.
			if( availableScreenCodes == null )
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Returning false keeps the base access validation on for this controller.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return false;
		}

		/// <summary>
		/// ViewElement InitializeMainFormElement
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// Building happens only once per controller instance: later calls leave the existing
			// form and its children untouched, so per-request changes to the tree must be made on
			// the stored elements, not by calling this again.
			if( this._frmMainForm == null )
			{
				// The form has to be assigned to the field before the table initializer runs,
				// because that initializer reads this field as the table's ParentElement;
				// reversing the order would leave the table with a null parent.
				this._frmMainForm = new MVCViewForm();
				this._frmMainForm.Controller = this;
				this._frmMainForm.Id = "frmMainForm";
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormMainTableElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
				// Published to the view only after the whole subtree is built, so the view never
				// sees a half-filled form under this key.
				this.ViewData["frmMainForm"] = this._frmMainForm;
			}
		}

		/// <summary>
		/// ViewElement InitializeMainFormMainTableElement
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			// If the table already exists, its ParentElement and children are not set again, even
			// if the form was replaced since.
			if( this._frmMainFormTblMainTable == null )
			{
				// Assigned before the row initializers run, because each row reads this field as
				// its ParentElement.
				this._frmMainFormTblMainTable = new MVCViewTable();
				this._frmMainFormTblMainTable.Controller = this;
				// Ids follow the element path, joined by underscores, e.g. form "frmMainForm" plus
				// table "tblMainTable" gives "frmMainForm_tblMainTable". Child ids extend this
				// prefix, so renaming a level means changing every id below it.
				this._frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
				this._frmMainFormTblMainTable.CssClass = "FormContainer";
				this._frmMainFormTblMainTable.ParentElement = this._frmMainForm;
				this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in the order 1, 2, 3, so the collection holds row 1 (toolbar),
				// row 2 and row 3 in that order. Reordering these pairs reorders the collection.
				this.InitializeMainFormMainTableRow1Element();
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);
				this.InitializeMainFormMainTableRow2Element();
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
				this.InitializeMainFormMainTableRow3Element();
				this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3);
			}
		}

		/// <summary>
		/// ViewElement InitializeMainFormMainTableRow1Element
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Element()
		{
			// Guarded like the other initializers: a second call neither rebuilds the row nor adds
			// a second cell.
			if( this._frmMainFormTblMainTableTrRow1 == null )
			{
				// Assigned before the cell initializer runs, because the cell reads this field as
				// its ParentElement.
				this._frmMainFormTblMainTableTrRow1 = new MVCViewTableRow();
				this._frmMainFormTblMainTableTrRow1.Controller = this;
				this._frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
				this._frmMainFormTblMainTableTrRow1.ParentElement = this._frmMainFormTblMainTable;
				// Rows hold their content in Cells rather than ChildElements, so cells are added
				// here and not through the generic child collection.
				this._frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormMainTableRow1Cell1Element();
				this._frmMainFormTblMainTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// ViewElement InitializeMainFormMainTableRow1Cell1Element
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if( this._frmMainFormTblMainTableTrRow1TdCell1 == null )
			{
				// Assigned before the toolbar initializer runs, so anything that initializer reads
				// from this cell is already set.
				this._frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell();
				this._frmMainFormTblMainTableTrRow1TdCell1.Controller = this;
				this._frmMainFormTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
				this._frmMainFormTblMainTableTrRow1TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow1;
				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The toolbar is built first and then added to this cell; the added value is
				// whatever _tbToolBar holds after the call.
				this.InitializeToolBarElement();
				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._tbToolBar);
			}
		}
		#endregion
	}
}
