/*
 * Holds the shared state of the skin edition screen in the Community administration area. It
 * overrides the base controller's identity properties with fixed strings, and it keeps references
 * to the view elements of the screen's three steps (header, content and footer), its toolbar and
 * its save confirmation dialog. It also declares the parameters that individual actions take, such
 * as item positions, photo data, lookup text, popup keys and association ids. The class is
 * abstract and partial, so these members are storage that the rest of the class fills and reads.
 * No instance field has an initializer, so each element reference and parameter is null or default
 * until something in the class assigns it.
 */
using AlneDex.ReferenceData.Mvc.Client;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Delegates;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Access;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Administration.Models;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{ 
	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
	{ 
    
		
		/// <summary>
		/// Reports which toolbar item to show as selected. The default of a nullable enum is null,
		/// so no item counts as selected unless a derived class overrides this method.
		/// </summary>
		protected virtual System.Nullable<  SkinEditionControllerGenerated.ToolBarEnum  > GetToolBarSelectedItem()
		{
			return default( System.Nullable<  SkinEditionControllerGenerated.ToolBarEnum  > );
		}
		
		/// <summary>
		/// Only AreaName reads this constant. ControllerName and ViewName return their own
		/// literals, which equal CONTROLLER_NAME and VIEW_NAME, so renaming the controller or view
		/// means changing both the constant and the property.
		/// </summary>
		private const string AREA_NAME = "Administration";
		
		private const string CONTROLLER_NAME = "SkinEdition";
		
		private const string VIEW_NAME = "SkinEdition";
		
		/// <summary>
		/// Nullable, so null can mean that no perspective has been chosen. It keeps that value
		/// until a member of the class assigns one.
		/// </summary>
		private SkinEditionPerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Nullable in the same way as the perspective: null until an init action is assigned.
		/// </summary>
		private SkinEditionInitActionEnum? _currentInitAction;
		
		/// <summary>
		/// Its value is the same text as the first segment of the ScreenCode literal.
		/// </summary>
		public override string ReleaseName
		{ 
			get{ return "Community";}		
		}
		
		public override string AreaName
		{ 
			get{ return AREA_NAME;}		
		}
		
		public override string ControllerName
		{ 
			get{ return "SkinEdition";}		
		}
		
		public override string ViewName
		{ 
			get{ return "SkinEdition";}		
		}
		
		/// <summary>
		/// The literal matches ReleaseName, AreaName and ControllerName joined by dots: "Community"
		/// + "." + "Administration" + "." + "SkinEdition" gives
		/// "Community.Administration.SkinEdition". It is not built from those properties, so a
		/// change to any of them has to be repeated here by hand.
		/// </summary>
		public override string ScreenCode
		{ 
			get{ return "Community.Administration.SkinEdition";}		
		}
		
		
		
		/// <summary>
		/// Header step elements. A general information field set holds the name, reference and
		/// description text boxes, each inside its own container div with a label.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep _stpSkinHeader;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSkinGeneralInformation;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinName_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinName_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSkinName_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinReference_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinReference_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSkinReference_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinDescription_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinDescription_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSkinDescription_Field;
		
		/// <summary>
		/// Company association block. Markets and portals below repeat the same shape: a container
		/// div and an inner div, a caption span, and a lookup made of a hidden field, a text box
		/// and a button. After these come a name span, a repeater for the associated entries and a
		/// breakline.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinCompany_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinCompany_Div;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinCompany_Span;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpSkinCompany_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnSkinCompany_FieldHidden;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSkinCompany_FieldText;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSkinCompany_FieldButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCompanyName;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptSkinCompaniesRepeater;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkBreaklineSkinCompanies;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinMarket_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinMarket_Div;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinMarket_Span;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpSkinMarket_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnSkinMarket_FieldHidden;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSkinMarket_FieldText;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSkinMarket_FieldButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnMarketName;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptSkinMarketsRepeater;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkBreaklineSkinMarkets;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinPortal_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinPortal_Div;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinPortal_Span;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpSkinPortal_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnSkinPortal_FieldHidden;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSkinPortal_FieldText;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSkinPortal_FieldButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPortalName;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptSkinPortalsRepeater;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkBreaklineSkinPortals;
		
		/// <summary>
		/// The URL uses a span for its value rather than a text box, unlike the name, reference and
		/// description fields above.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinURL_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinURL_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinURL_Field;
		
		/// <summary>
		/// A single checkbox with its label and container holds the waterfall steps flag.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinShouldIgnoreWaterfallSteps_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinShouldIgnoreWaterfallSteps_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkSkinShouldIgnoreWaterfallSteps_Field;
		
		
		/// <summary>
		/// Main logo block: a content zone inside an image container, with filler divs, add and
		/// change buttons, and a required indicator span. The HC logo block below has the same
		/// parts except that it has no required indicator.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinLogo_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinLogo_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinLogoImageContainer;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _ctzLogoImage;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divFiller1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnButtonAddPhoto;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnButtonChangePhoto;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinHeaderLogoImageFieldRequiredIndicator;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divFiller2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinHCLogo_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinHCLogo_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinHCLogoImageContainer;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _ctzHCLogoImage;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divFiller3;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnButtonAddPhotoForHCLogo;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnButtonChangePhotoForHCLogo;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divFiller4;
		
		/// <summary>
		/// Header style is picked from a radio button group rather than typed in.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinHeaderStyle_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinHeaderStyle_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgSkinHeaderStyle_Field;
		
		
		
		
		
		
		
		
		/// <summary>
		/// Header label colour uses a colour picker field paired with its own required indicator
		/// span.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinHeaderLabelsColor_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinHeaderLabelsColor_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewColor _colorSkinHeaderLabelsColor_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinHeaderLabelsColorFieldRequiredIndicator;
		
		
		
		
		
		
		
		/// <summary>
		/// Menu definition grid, followed by a container holding the button that creates a menu
		/// option.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdSkinMenuDefinitionGrid;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinMenuOptionsCreateButton_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateMenuOption;
		
		
		/// <summary>
		/// Menu style radio group, followed by two colour pickers, each paired with a required
		/// indicator span.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinMenuStyle_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinMenuStyle_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgSkinMenuStyle_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinMenuColors_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinMenuColors_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewColor _colorSkinMenuColors_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinMenuBackgroundColorFieldRequiredIndicator;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinMenuTitlesColors_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinMenuTitlesColors_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewColor _colorSkinMenuTitlesColors_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinMenuItemsColorFieldRequiredIndicator;
		
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinIWantToBackStyle_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinIWantToStyle_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgSkinIWantToStyle_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinIWantToBackgroundColor_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinIWantToBackgroundColor_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewColor _colorSkinIWantToBackgroundColor_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinIWantToTitleColor_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinIWantToTitleColor_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewColor _colorSkinIWantToTitleColor_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinMenuIWantToColorFieldRequiredIndicator;
		
		/// <summary>
		/// The content step's only element field is an include. It embeds
		/// SkinEditionContentItemController with its own SkinEditionContentItemModel, typed against
		/// this screen's SkinEditionModel.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep _stpSkinContent;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<SkinEditionContentItemController, SkinEditionContentItemModel, SkinEditionModel> _incSkinEditionContentItem;
		
		/// <summary>
		/// Footer step elements: a definition field set, a standard options checkbox with its span,
		/// and an options grid with a create button.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep _stpSkinFooter;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSkinFooterDefinition;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinFooterStandardOptions_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkSkinFooterStandardOptions_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinFooterStandardOptions_Span;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinFooterOptionsDefinition_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdFooterDefinitionGrid;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinFooterOptionsCreateButton_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateFooterOption;
		
		
		/// <summary>
		/// Footer contacts: a phone number text box with a required indicator, and a language
		/// select inside a multi-language container with a change span.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinFooterContactsPhoneNumber_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinFooterContactsPhoneNumber_Label;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSkinFooterContactsPhoneNumber_Field;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSkinFooterPhoneNumberFieldRequiredIndicator;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinFooterContactsLanguage_Container;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMultiLanguageElementsContainer;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMultiLanguageChangeSpan;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMultiLanguageSelect;
		
		
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Standalone action button references. The toolbar placeholder further down has separate
		/// fields with the same suffixes (PreSaveSkin, EditSkin, PreviousStepButton,
		/// DorviFenButton, ClosePopUp, Back), and each field is its own reference.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnPreSaveSkin;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnEditSkin;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnPreviousStepButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDorviFenButton;
		
		/// <summary>
		/// The names trace where these controls sit in the layout: main table, row 1, cell 1,
		/// toolbar.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRow1TdCell1TbToolBarLnkBack;
		
		
		/// <summary>
		/// Row 2, cell 1 of the main table holds a nested content table with one main row and one
		/// cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRow2TdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRow2TdCell1TblContent;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRow2TdCell1TblContentTrMain;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
		
		
		
		/// <summary>
		/// Row 3, cell 1 of the main table. The toolbar widget below is typed by ToolBarEnum, the
		/// same enum that GetToolBarSelectedItem returns.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRow3TdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnPreSaveSkin;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnEditSkin;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnPreviousStepButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnDorviFenButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tbToolBarPlaceHolderLnkBack;
		
		/// <summary>
		/// Save confirmation modal: a table with one row and one cell that contains two warning
		/// divs. The first div holds a repeater of confirmation messages; the second holds two
		/// proceed spans split by a breakline. Cancel and confirm buttons follow.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxSaveConfirmationDialog;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _mdboxSaveConfirmationDialogTblmodalContentTable;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptConfirmMessagesRepeater;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnProceedSpan1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkProceedBreakline;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnProceedSpan2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSaveConfirmationCancelButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSaveConfirmationConfirmButton;
		
		
		/// <summary>
		/// Position of the menu item to remove; null means no position was supplied. The setter
		/// stores any integer, including negative ones, without checking it against the number of
		/// menu items.
		/// </summary>
		private int? _removeMenuItemMenuItemPosition;
		public int? RemoveMenuItemMenuItemPosition
		{
			set 
			{ 
				_removeMenuItemMenuItemPosition = value;
			} 
			get 
			{ 
				return _removeMenuItemMenuItemPosition;
			}
		}
		
		/// <summary>
		/// Position of the footer item to remove, stored the same way, with no range check.
		/// </summary>
		private int? _removeFooterItemFooterItemPosition;
		public int? RemoveFooterItemFooterItemPosition
		{
			set 
			{ 
				_removeFooterItemFooterItemPosition = value;
			} 
			get 
			{ 
				return _removeFooterItemFooterItemPosition;
			}
		}
		
		/// <summary>
		/// Position of the menu grid row whose state checkbox changed. Like the other positions, it
		/// is stored as given.
		/// </summary>
		private int? _menuDefinitionGridStateCheckBoxChangeMenuItemPosition;
		public int? MenuDefinitionGridStateCheckBoxChangeMenuItemPosition
		{
			set 
			{ 
				_menuDefinitionGridStateCheckBoxChangeMenuItemPosition = value;
			} 
			get 
			{ 
				return _menuDefinitionGridStateCheckBoxChangeMenuItemPosition;
			}
		}
		
		/// <summary>
		/// Footer grid counterpart of the menu state checkbox position.
		/// </summary>
		private int? _footerDefinitionGridStateCheckBoxChangeFooterItemPosition;
		public int? FooterDefinitionGridStateCheckBoxChangeFooterItemPosition
		{
			set 
			{ 
				_footerDefinitionGridStateCheckBoxChangeFooterItemPosition = value;
			} 
			get 
			{ 
				return _footerDefinitionGridStateCheckBoxChangeFooterItemPosition;
			}
		}
		
		/// <summary>
		/// Moving up and moving down use separate properties. Setting one leaves the other
		/// untouched, so both can hold values at the same time.
		/// </summary>
		private int? _menuItemMoveUpMenuItemPosition;
		public int? MenuItemMoveUpMenuItemPosition
		{
			set 
			{ 
				_menuItemMoveUpMenuItemPosition = value;
			} 
			get 
			{ 
				return _menuItemMoveUpMenuItemPosition;
			}
		}
		
		private int? _menuItemMoveDownMenuItemPosition;
		public int? MenuItemMoveDownMenuItemPosition
		{
			set 
			{ 
				_menuItemMoveDownMenuItemPosition = value;
			} 
			get 
			{ 
				return _menuItemMoveDownMenuItemPosition;
			}
		}
		
		/// <summary>
		/// Footer move-up and move-down positions follow the same rule as the menu ones: separate,
		/// independent and unchecked.
		/// </summary>
		private int? _footerItemMoveUpFooterItemPosition;
		public int? FooterItemMoveUpFooterItemPosition
		{
			set 
			{ 
				_footerItemMoveUpFooterItemPosition = value;
			} 
			get 
			{ 
				return _footerItemMoveUpFooterItemPosition;
			}
		}
		
		private int? _footerItemMoveDownFooterItemPosition;
		public int? FooterItemMoveDownFooterItemPosition
		{
			set 
			{ 
				_footerItemMoveDownFooterItemPosition = value;
			} 
			get 
			{ 
				return _footerItemMoveDownFooterItemPosition;
			}
		}
		
		/// <summary>
		/// Identifiers stored as nullable longs and null until assigned. No property exposes them,
		/// so only members of this class can read or set them.
		/// </summary>
		private long? _updateId;
		
		private long? _viewId;
		
		
		/// <summary>
		/// Photo parameters kept as raw strings (hash, image and crop data), stored exactly as
		/// given with no parsing or validation in the setter.
		/// </summary>
		private string _getPhotoImageHash;
		public string GetPhotoImageHash
		{
			set 
			{ 
				_getPhotoImageHash = value;
			} 
			get 
			{ 
				return _getPhotoImageHash;
			}
		}
		
		private string _getPhotoPhotoImage;
		public string GetPhotoPhotoImage
		{
			set 
			{ 
				_getPhotoPhotoImage = value;
			} 
			get 
			{ 
				return _getPhotoPhotoImage;
			}
		}
		
		private string _getPhotoCropData;
		public string GetPhotoCropData
		{
			set 
			{ 
				_getPhotoCropData = value;
			} 
			get 
			{ 
				return _getPhotoCropData;
			}
		}
		
		/// <summary>
		/// Lookup text for companies, exposed publicly. The markets and portals texts below have
		/// only private fields, so only class members can set those.
		/// </summary>
		private string _getCompaniesInputText;
		public string GetCompaniesInputText
		{
			set 
			{ 
				_getCompaniesInputText = value;
			} 
			get 
			{ 
				return _getCompaniesInputText;
			}
		}
		
		private string _getMarketsInputText;
		
		private string _getPortalsInputText;
		
		/// <summary>
		/// Keys for the create and update popups of footer and menu options, one field for each
		/// popup and action. Each stays null until set.
		/// </summary>
		private string _onCreateFooterOptionPopupModelKey;
		
		private string _onUpdateFooterOptionPopupModelKey;
		
		private string _onCreateMenuOptionPopupModelKey;
		
		private string _onUpdateMenuOptionPopupModelKey;
		
		/// <summary>
		/// Ids of the company, market and portal associations to delete. They are nullable, so null
		/// means no id was given.
		/// </summary>
		private long? _deleteSkinCompanyAssociationActionAssociatedCompanyId;
		
		private long? _deleteSkinMarketAssociationActionAssociatedMarketId;
		
		private long? _deleteSkinPortalAssociationActionAssociatedPortalId;
		
		/// <summary>
		/// The field has no initializer, so it stays null until a member of the class creates or
		/// assigns the list.
		/// </summary>
		private List<string> availableScreenCodes;
	}
}
