/*
 * Builds and resets the element tree of the skin edition administration screen, and fills in the
 * skin model's defaults. InitializeElements runs the base initialization, then builds the step
 * manager, master page script, main form and save confirmation dialog, and finally calls
 * OnAfterInitializeElements. The placeholder methods return a title, help text or tooltip for a
 * key, chosen by the model's current perspective. Element fields are built lazily and kept once
 * built. CleanElements nulls every cached element so that the next initialization rebuilds them.
 * SetModelDefaultValues only fills style and standard-option properties of the current skin that
 * have no value yet.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Request;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


using Fenlalio.CommonLibrary.Services.Contracts.Data;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	/// class SkinEditionControllerGenerated.
	/// </summary>
	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
	{
        #region overrides

        /// <summary>
        /// Initialize the element.
        /// </summary>
        /// <param name="element">The element.</param>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
		{
		    // Stays null unless the current perspective and the key match a case below, so callers
		    // must handle a null wrapper.
		    IValueWrapper<String> result = null;
		    
            // The switch has no default branch, so any perspective not listed behaves like Default
            // and returns null.
            switch(this.Model.CurrentPerspective)
            {
                case SkinEditionPerspectiveEnum.Update:
                    // Only the "Title" key is answered; any other key returns null even in the
                    // Update perspective. The sentence code is attached only when an element is
                    // supplied, so calling with a null element still returns the literal text
                    // without touching any view element.
                    if(key == "Title") { result = new StringValueWrapper("Update Skin"); if(element != null) element.SetSentenceCode("Community.Administration.SkinEdition.Update_Title"); }
                    break;
                case SkinEditionPerspectiveEnum.View:
                    // Same as the Update case but with the View wording and sentence code; for
                    // example, with perspective View and key "Title", the result wraps "View Skin"
                    // and the element gets the View_Title code.
                    if(key == "Title") { result = new StringValueWrapper("View Skin"); if(element != null) element.SetSentenceCode("Community.Administration.SkinEdition.View_Title"); }
                    break;
                // Default gives no title, so the method returns null here.
                case SkinEditionPerspectiveEnum.Default:
                    break;
            }
            return result;
		}
		
        /// <summary>
        /// Initialize the element.
        /// </summary>
        /// <param name="key">The key.</param>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
		{
		    // Unlike the value method, this never touches a view element; it only returns a
		    // wrapper or null.
		    IValueWrapper<String> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case SkinEditionPerspectiveEnum.Update:
                    // Returns a non-null wrapper around an empty literal for "Title", so the
                    // result is distinct from the null that other keys and perspectives get.
                    if (key == "Title") { result = new StringValueWrapper(@""); }
                    break;
                case SkinEditionPerspectiveEnum.View:
                    // The View perspective mirrors Update exactly, so the two cases only differ if
                    // one of them is edited.
                    if (key == "Title") { result = new StringValueWrapper(@""); }
                    break;
                case SkinEditionPerspectiveEnum.Default:
                    break;
            }
            // For the Default perspective, or any key other than "Title", this is still null.
            return result;
		}
		
        /// <summary>
        /// Initialize the element.
        /// </summary>
        /// <param name="key">The key.</param>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
		{
		    // Same structure as the help text method: a non-null wrapper for "Title" in Update or
		    // View, null for everything else.
		    IValueWrapper<String> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case SkinEditionPerspectiveEnum.Update:
                    if (key == "Title") { result = new StringValueWrapper(@""); }
                    break;
                case SkinEditionPerspectiveEnum.View:
                    if (key == "Title") { result = new StringValueWrapper(@""); }
                    break;
                case SkinEditionPerspectiveEnum.Default:
                    break;
            }
            // Callers get null for any key other than "Title" and for the Default perspective.
            return result;
		}

        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every cached element reference is cleared, from the step manager down to the
            // confirmation dialog buttons. The Initialize methods, as the confirm button method
            // below shows, only build an element when its field is null, so clearing them here
            // forces a full rebuild on the next InitializeElements call. A field left out of this
            // list would keep its old instance, including its parent and controller links.
            _stpmStepManager = null;
            _stpSkinHeader = null;
			_fdsSkinGeneralInformation = null;
			_divSkinName_Container = null;
            _lblSkinName_Label = null;
            _txtSkinName_Field = null;
			_divSkinReference_Container = null;
            _lblSkinReference_Label = null;
            _txtSkinReference_Field = null;
			_divSkinDescription_Container = null;
            _lblSkinDescription_Label = null;
            _txtSkinDescription_Field = null;
			_divSkinCompany_Container = null;
            _divSkinCompany_Div = null;
            _spnSkinCompany_Span = null;
            _lkpSkinCompany_Field = null;
            _hdnSkinCompany_FieldHidden = null;
            _txtSkinCompany_FieldText = null;
            _btnSkinCompany_FieldButton = null;
            // This field and spnMarketName and spnPortalName have no underscore prefix; they are
            // cleared by the names they carry.
            spnCompanyName = null;
            _brkBreaklineSkinCompanies = null;
			_divSkinMarket_Container = null;
            _divSkinMarket_Div = null;
            _spnSkinMarket_Span = null;
            _lkpSkinMarket_Field = null;
            _hdnSkinMarket_FieldHidden = null;
            _txtSkinMarket_FieldText = null;
            _btnSkinMarket_FieldButton = null;
            spnMarketName = null;
            _brkBreaklineSkinMarkets = null;
			_divSkinPortal_Container = null;
            _divSkinPortal_Div = null;
            _spnSkinPortal_Span = null;
            _lkpSkinPortal_Field = null;
            _hdnSkinPortal_FieldHidden = null;
            _txtSkinPortal_FieldText = null;
            _btnSkinPortal_FieldButton = null;
            spnPortalName = null;
            _brkBreaklineSkinPortals = null;
			_divSkinURL_Container = null;
            _lblSkinURL_Label = null;
            _spnSkinURL_Field = null;
			_divSkinShouldIgnoreWaterfallSteps_Container = null;
            _lblSkinShouldIgnoreWaterfallSteps_Label = null;
            _chkSkinShouldIgnoreWaterfallSteps_Field = null;
			_fdsSkinHeaderDefinition = null;
			_divSkinLogo_Container = null;
            _lblSkinLogo_Label = null;
            _divSkinLogoImageContainer = null;
            _ctzLogoImage = null;
            _divFiller1 = null;
            _btnButtonAddPhoto = null;
            _btnButtonChangePhoto = null;
            _spnSkinHeaderLogoImageFieldRequiredIndicator = null;
			_divFiller2 = null;
			_divSkinHCLogo_Container = null;
            _lblSkinHCLogo_Label = null;
            _divSkinHCLogoImageContainer = null;
            _ctzHCLogoImage = null;
            _divFiller3 = null;
            _btnButtonAddPhotoForHCLogo = null;
            _btnButtonChangePhotoForHCLogo = null;
			_divFiller4 = null;
			_divSkinHeaderStyle_Container = null;
            _lblSkinHeaderStyle_Label = null;
            _rdbgSkinHeaderStyle_Field = null;
			_divSkinHeaderColor_Container = null;
            _lblSkinHeaderColor_Label = null;
            _colorSkinHeaderColor_Field = null;
            _spnSkinHeaderColorFieldRequiredIndicator = null;
			_divSkinHeaderLabelsStyle_Container = null;
            _lblSkinHeaderLabelsStyle_Label = null;
            _rdbgSkinHeaderLabelsStyle_Field = null;
			_divSkinHeaderLabelsColor_Container = null;
            _lblSkinHeaderLabelsColor_Label = null;
            _colorSkinHeaderLabelsColor_Field = null;
            _spnSkinHeaderLabelsColorFieldRequiredIndicator = null;
			_stpSkinMenu = null;
			_fdsSkinMenuDefinitionLogin = null;
			_divSkinMenuStandardOptions_Container = null;
            _chkSkinMenuStandardOptions_Field = null;
            _spnSkinMenuStandardOptions_Span = null;
			_divSkinMenuDefinitionGrid_Container = null;
			_divSkinMenuOptionsCreateButton_Container = null;
            _btnCreateMenuOption = null;
			_fdsSkinMenuDefinition = null;
			_divSkinMenuStyle_Container = null;
            _lblSkinMenuStyle_Label = null;
            _rdbgSkinMenuStyle_Field = null;
			_divSkinMenuColors_Container = null;
            _lblSkinMenuColors_Label = null;
            _colorSkinMenuColors_Field = null;
            _spnSkinMenuBackgroundColorFieldRequiredIndicator = null;
			_divSkinMenuTitlesColors_Container = null;
            _lblSkinMenuTitlesColors_Label = null;
            _colorSkinMenuTitlesColors_Field = null;
            _spnSkinMenuItemsColorFieldRequiredIndicator = null;
			_fdsSkinMenuIWantTo = null;
			_divSkinIWantToBackStyle_Container = null;
            _lblSkinIWantToStyle_Label = null;
            _rdbgSkinIWantToStyle_Field = null;
			_divSkinIWantToBackgroundColor_Container = null;
            _lblSkinIWantToBackgroundColor_Label = null;
            _colorSkinIWantToBackgroundColor_Field = null;
            _spnSkinMenuIWantToBackgroundColorFieldRequiredIndicator = null;
			_divSkinIWantToTitleColor_Container = null;
            _lblSkinIWantToTitleColor_Label = null;
            _colorSkinIWantToTitleColor_Field = null;
            _spnSkinMenuIWantToColorFieldRequiredIndicator = null;
			_stpSkinContent = null;
			_stpSkinFooter = null;
			_fdsSkinFooterDefinition = null;
			_divSkinFooterStandardOptions_Container = null;
            _chkSkinFooterStandardOptions_Field = null;
            _spnSkinFooterStandardOptions_Span = null;
			_divSkinFooterOptionsDefinition_Container = null;
			_divSkinFooterOptionsCreateButton_Container = null;
            _btnCreateFooterOption = null;
			_fdsSkinFooterContactsDefinition = null;
			_divSkinFooterContactsPhoneNumber_Container = null;
            _lblSkinFooterContactsPhoneNumber_Label = null;
            _txtSkinFooterContactsPhoneNumber_Field = null;
            _spnSkinFooterPhoneNumberFieldRequiredIndicator = null;
			_divSkinFooterContactsLanguage_Container = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
			_divSkinFooterContactsEmail_Container = null;
            _lblSkinFooterContactsEmail_Label = null;
            _txtSkinFooterContactsEmail_Field = null;
			_divSkinFooterContactsScheduleInfo_Container = null;
            _lblSkinFooterContactsScheduleInfo_Label = null;
            _txtSkinFooterContactsScheduleInfo_Field = null;
            _litMasterPageTransformationJS = null;
            // The main form and table layout fields are cleared in the same pass as the step
            // fields, so a rebuild recreates the whole page structure and not only the steps.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRow1 = null;
            _tblMainTableTrRow1TdCell1 = null;
            _tblMainTableTrRow1TdCell1TbToolBar = null;
            _btnPreSaveSkin = null;
            _btnEditSkin = null;
            _btnPreviousStepButton = null;
            _btnDorviFenButton = null;
            _tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _tblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            _tblMainTableTrRow2 = null;
            _tblMainTableTrRow2TdCell1 = null;
            _tblMainTableTrRow2TdCell1TblContent = null;
            _tblMainTableTrRow2TdCell1TblContentTrMain = null;
            _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
            _stphStepPlace = null;
            _tblMainTableTrRow3 = null;
            _tblMainTableTrRow3TdCell1 = null;
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnPreSaveSkin = null;
            _tbToolBarPlaceHolderBtnEditSkin = null;
            _tbToolBarPlaceHolderBtnPreviousStepButton = null;
            _tbToolBarPlaceHolderBtnDorviFenButton = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
            _tbToolBarPlaceHolderLnkBack = null;
            // The confirmation dialog and all its nested table, row, cell and button fields are
            // cleared together, so a rebuilt confirm button never keeps a parent link to an old
            // dialog instance.
            _mdboxSaveConfirmationDialog = null;
            _mdboxSaveConfirmationDialogTblmodalContentTable = null;
            _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1 = null;
            _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1 = null;
            _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = null;
            _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 = null;
            _spnProceedSpan1 = null;
            _brkProceedBreakline = null;
            _spnProceedSpan2 = null;
            _btnSaveConfirmationCancelButton = null;
            _btnSaveConfirmationConfirmButton = null;
        }
        
        /// <summary>
        /// Initialize element.
        /// </summary>
		public virtual void InitializeSaveConfirmationConfirmButtonElement()
		{
		    // Lazy guard: once the button exists, repeated calls do nothing, so its click triggers
		    // are added only once per build and are not duplicated.
		    if(_btnSaveConfirmationConfirmButton == null)
            {
                // One wrapper instance serves as the help text, title and text, so the three show
                // the same wording.
                StringValueWrapper confirmButtonBtnSaveConfirmationConfirmButtonText = new StringValueWrapper(@"Confirm");
                
                // ParentElement takes whatever _mdboxSaveConfirmationDialog holds at this moment.
                // If the dialog has not been built yet, the parent is null, so the dialog must be
                // initialized before this method is called.
                _btnSaveConfirmationConfirmButton = new MVCViewButton("Community.Administration.SkinEdition.btnSaveConfirmationConfirmButton")
				{
					Controller = this,
					Id = "btnSaveConfirmationConfirmButton",
					CssClass = "ModalDialogBlueButton TextAlignCenter",
                    ParentElement = _mdboxSaveConfirmationDialog,
					HelpText = confirmButtonBtnSaveConfirmationConfirmButtonText,
					Title = confirmButtonBtnSaveConfirmationConfirmButtonText,
					Text = confirmButtonBtnSaveConfirmationConfirmButtonText,
				};
                
                // The branch runs only when the Text wrapper is a format wrapper. It sends the
                // format arguments to the client as an attribute.
                if(_btnSaveConfirmationConfirmButton.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper textWrapper = _btnSaveConfirmationConfirmButton.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry in order. A value without HasValue is
                    // sent as an empty string rather than skipped, so argument positions stay
                    // aligned with the format.
                    foreach(IValueWrapper<String> value in textWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Type = String.Empty,
                            Value = value.HasValue ? value.Value : String.Empty
                        });
                    }
                    // The list is serialized for use inside an HTML attribute. With two values,
                    // "A" and an unset one, the attribute holds two entries whose Value fields are
                    // "A" and empty.
                    _btnSaveConfirmationConfirmButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The close-dialog call is added first and the postback second. This order in the
                // OnClick list puts the dialog-closing call ahead of the save request.
                _btnSaveConfirmationConfirmButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                            {
                                MethodName = @"CloseModalDialog",
                                InsertThisLiteralAsFirstArgument = true
                            });
                
                // Posts to the SaveSkin action of this controller and area through Ajax, with the
                // form submitted (BypassFormSubmit is false) and blocked while the request runs.
                _btnSaveConfirmationConfirmButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                            {
                                AreaName = this.AreaName,
                                ControllerName = this.ControllerName,
                                BypassFormSubmit = false,
                                ActionName = @"SaveSkin",
                                UseAjax = true,
                                BlockForm = true
                            });
                
				// Passes the "SkinEdition.SaveSkin" service action key together with the button,
				// so that action's configuration is linked to the confirm button.
				GetServiceActionConfiguration(new String[]
				                              {
                                                "SkinEdition.SaveSkin"
				                              }, _btnSaveConfirmationConfirmButton);
			}
		}

        /// <summary>
        /// Initialize elements
        /// </summary>
        public override void InitializeElements()
		{
		    // Initialize all elements.
		    base.InitializeElements();
		    
            // Runs after base.InitializeElements, and the order matters where one element uses
            // another as its parent. For example, the confirm button reads the dialog field when
            // it is created.
            this.InitializeStepManagerElement();
    		// The master page script element is built after the step manager and before the main
    		// form.
    		this.InitializeMasterPageTransformationJSElement();
            // The main form is built before the save confirmation dialog in this sequence.
            this.InitializeMainFormElement();
            // The confirmation dialog comes last, so OnAfterInitializeElements sees every element
            // already built.
            this.InitializeSaveConfirmationDialogElement();

		    // Invoke callback method on controller.
		    OnAfterInitializeElements();
		}
        /// <summary>
        /// Sets default values.
        /// </summary>
        protected override void SetModelDefaultValues()
		{
            // Each check replaces only a missing value, so values loaded from an existing skin are
            // never overwritten. This assumes Model.CurrentSkin.Value is not null; every line here
            // dereferences it.
            if (!this.Model.CurrentSkin.Value.HeaderLabelsStyle.HasValue)
			{
				// For example, a new skin with no header labels style gets Classic, while one
				// already set to Modern keeps Modern.
				this.Model.CurrentSkin.Value.HeaderLabelsStyle.Value = StyleDefinitionDataContract.Classic;
			}
			// The standard footer defaults to on when unset. A stored false is kept, because only
			// a missing value is replaced.
			if (!this.Model.CurrentSkin.Value.StandardFooter.HasValue)
			{
				this.Model.CurrentSkin.Value.StandardFooter.Value = true;
			}
			// The header style defaults to Modern, unlike the header labels style, which defaults
			// to Classic.
			if (!this.Model.CurrentSkin.Value.HeaderStyle.HasValue)
			{
					this.Model.CurrentSkin.Value.HeaderStyle.Value = StyleDefinitionDataContract.Modern;
			}
            if (!this.Model.CurrentSkin.Value.IWantToStyle.HasValue)
			{
					this.Model.CurrentSkin.Value.IWantToStyle.Value = StyleDefinitionDataContract.Classic;
			}
            // The menu style defaults to Modern, the same as the header style.
            if (!this.Model.CurrentSkin.Value.MenuStyle.HasValue)
			{
					this.Model.CurrentSkin.Value.MenuStyle.Value = StyleDefinitionDataContract.Modern;
			}
			// The standard menu defaults to on when unset, matching the footer default.
			if (!this.Model.CurrentSkin.Value.StandardMenu.HasValue)
			{
				this.Model.CurrentSkin.Value.StandardMenu.Value = true;
			}
		}
		#endregion
	}
}
