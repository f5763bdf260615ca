/*
 * Builds the toolbar placeholder controls of the smarty tip edit page (an edit button, a
 * close-popup button and a back link) and supplies their captions, help texts and tooltips based
 * on the model's current perspective: Create, Update or Display. Each Initialize…Element method
 * creates its control only while the backing field is null, sets _tbToolBarPlaceHolder as its
 * parent and adds a click trigger. CleanElements resets those fields so that a later call builds
 * the controls again. InitializeElements runs the base setup, the main form and the after-init
 * hook, then applies the selected language, which InitializeModelAttributes fills from the current
 * culture together with the allowed language list.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


    using AlneDex.Mvc.Community.Advertising.Models;

    public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel>
    {

        #region InitializeElements

        /// <summary>
        /// Builds the edit button once; while _tbToolBarPlaceHolderBtnEdit is set, later calls
        /// return without change. The button is shown only in the Display perspective, because the
        /// visibility delegate compares Model.CurrentPerspective each time it is evaluated rather
        /// than once at build time.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderEditElement()
        {
            if(_tbToolBarPlaceHolderBtnEdit == null)
            {
		            _tbToolBarPlaceHolderBtnEdit = new MVCViewButton
            {
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnEdit",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, SmartyTipEditPerspectiveEnum.Display)),
                ParentElement = _tbToolBarPlaceHolder,
                HelpText = InitializePerspectivePlaceholderHelpText("EditButton"),
                Title = InitializePerspectivePlaceholderToolTip("EditButton")
            };
            // Passing the button itself lets the caption lookup also attach the sentence code. For
            // example, Display with "EditButton" yields the caption "Edit" and the code ending in
            // Display_EditButton. In Create or Update no "EditButton" key matches, so Text becomes
            // null.
            _tbToolBarPlaceHolderBtnEdit.Text = InitializePerspectivePlaceholderValue("EditButton", _tbToolBarPlaceHolderBtnEdit);
            InitializePerspectivePlaceholderValue("EditButton", _tbToolBarPlaceHolderBtnEdit);
            // Clicking redirects to the Update action of SmartyTipEdit in this area. The id
            // argument is read from Model.CurrentSmartyTip when the trigger is built, so it holds
            // the tip present at initialization, not one loaded afterwards.
            _tbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME, ControllerName = "SmartyTipEdit", ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() {Name = "id",  Value = this.Model.CurrentSmartyTip.Value.Id }})
            });
                // Applies the configuration for the "SmartyTipEdit.Update" service action to the
                // button; what that sets is decided inside GetServiceActionConfiguration.
                GetServiceActionConfiguration(new[] { "SmartyTipEdit.Update" }, _tbToolBarPlaceHolderBtnEdit);
            }
        }

        /// <summary>
        /// Builds the close button once, guarded by its field in the same way as the edit button.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            if(_tbToolBarPlaceHolderBtnClosePopUp == null)
            {
                // A single wrapper instance serves as both the help text and the caption of the
                // button.
                StringValueWrapper Close = new StringValueWrapper("Close");
            // Unlike the other toolbar controls, this one receives its sentence code through the
            // constructor instead of through SetSentenceCode.
            _tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Advertising.SmartyTipEdit.tbToolBar_btnClosePopUp")
            {
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnClosePopUp",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value  || IsSupportController),
                ParentElement = _tbToolBarPlaceHolder,
                HelpText = Close,
                Text = Close
            };
            // Only a format-style caption carries placeholder values. For such a caption, each
            // value is written out so the client can fill in the sentence, using an empty string
            // for any value that has none.
            if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    // Every entry has an empty Key, so entries are matched by position. For
                    // example, a format with the value "A" followed by an empty wrapper yields
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                // The collected list is serialized into the button's data-sentencevalues HTML
                // attribute.
                _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking calls the client-side JavaScript function CloseModalSupportView instead of
            // redirecting.
            _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }

        /// <summary>
        /// Builds the back link once, guarded by its field.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderBackElement()
        {
            if(_tbToolBarPlaceHolderLnkBack == null)
            {
            _tbToolBarPlaceHolderLnkBack = new MVCViewLink()
            {
                Controller = this,
                Id = "tbToolBarPlaceHolder_lnkBack",
                CssClass = "LinkBack",
                ParentElement = _tbToolBarPlaceHolder,
                Text = InitializePerspectivePlaceholderValue("BackButton", _tbToolBarPlaceHolderLnkBack),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                HelpText = InitializePerspectivePlaceholderHelpText("BackButton"),
                Title = InitializePerspectivePlaceholderToolTip("BackButton")
            };
            // Now that the field holds the link, this second lookup attaches the perspective's
            // sentence code to it; its return value is discarded.
            InitializePerspectivePlaceholderValue("BackButton", _tbToolBarPlaceHolderLnkBack);
            // Clicking returns to Model.PreviousContextUrl, which is read through the delegate
            // when the trigger runs rather than at build time. The fallback trigger targets the
            // Index action of SmartyTipManagement in this area.
            _tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
            {
                Controller = this,
                Referer = () => Model.PreviousContextUrl,
                FallBackAction = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME, ControllerName = "SmartyTipManagement", ActionName = "Index"
                }
            });
            // Applies the service action configuration for "SmartyTipManagement.Index", the same
            // target as the fallback redirect.
            GetServiceActionConfiguration(new[] { "SmartyTipManagement.Index" }, _tbToolBarPlaceHolderLnkBack);
            }
        }

        /// <summary>
        /// The order of steps matters: base setup runs first, then the main form tree, then the
        /// OnAfterInitializeElements hook, and only after all of these the culture switch, which
        /// reads Model.MultiLanguageSelected.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            //Initialize Main ElementInit
            InitializeMainFormElement();

            OnAfterInitializeElements();
            // Sets the model's desired culture for multilingual values to the selected language
            // code.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }




        #endregion InitializeElements

        #region Dynamic Elements Text

        /// <summary>
        /// Returns the caption for a key in the current perspective. When element is non-null, it
        /// also sets the element's sentence code to
        /// "Community.Advertising.SmartyTipEdit.&lt;Perspective&gt;_&lt;Key&gt;". Keys are matched
        /// by exact, case-sensitive string comparison. Create and Update accept Title, SaveButton
        /// and BackButton; Display accepts Title, EditButton and BackButton. Any other combination,
        /// or a perspective outside these three, falls through to null without touching the
        /// element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            switch (Model.CurrentPerspective)
            {

                case SmartyTipEditPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipEdit.Create_Title");
                        }
                        return new StringValueWrapper("Create Smarty Tip");

                    }

                    if (key == "SaveButton")
                    {
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipEdit.Create_SaveButton");
                        }
                        return new StringValueWrapper("Create");

                    }

                    if (key == "BackButton")
                    {
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipEdit.Create_BackButton");
                        }
                        return new StringValueWrapper("Cancel");

                    }

                    break;

                case SmartyTipEditPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipEdit.Update_Title");
                        }
                        return new StringValueWrapper("Edit Smarty Tip");

                    }

                    if (key == "SaveButton")
                    {
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipEdit.Update_SaveButton");
                        }
                        return new StringValueWrapper("Update");

                    }

                    if (key == "BackButton")
                    {
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipEdit.Update_BackButton");
                        }
                        return new StringValueWrapper("Cancel");

                    }

                    break;

                case SmartyTipEditPerspectiveEnum.Display:
                    if (key == "Title")
                    {
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipEdit.Display_Title");
                        }
                        return new StringValueWrapper("Smarty Tip Detail");

                    }

                    if (key == "EditButton")
                    {
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipEdit.Display_EditButton");
                        }
                        return new StringValueWrapper("Edit");

                    }

                    if (key == "BackButton")
                    {
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipEdit.Display_BackButton");
                        }
                        return new StringValueWrapper("Back");

                    }

                    break;

            }

            // Reached for unmatched pairs such as "SaveButton" in Display; the caller then
            // receives null as the text.
            return null;
        }

        /// <summary>
        /// Uses the same key and perspective matching as the caption lookup, but every match
        /// returns an empty-string wrapper and no element is touched. Unmatched pairs return null,
        /// so an empty help text and a missing one are distinct results.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            switch (Model.CurrentPerspective)
            {

                case SmartyTipEditPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "SaveButton")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "BackButton")
                    {
                        return new StringValueWrapper("");

                    }
                    break;
                case SmartyTipEditPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "SaveButton")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "BackButton")
                    {
                        return new StringValueWrapper("");

                    }
                    break;
                case SmartyTipEditPerspectiveEnum.Display:
                    if (key == "Title")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "EditButton")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "BackButton")
                    {
                        return new StringValueWrapper("");

                    }
                    break;

            }

            return null;
        }

        /// <summary>
        /// Mirrors the help-text lookup for tooltips: matching pairs return an empty-string
        /// wrapper, and unmatched key/perspective pairs return null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            switch (Model.CurrentPerspective)
            {

                case SmartyTipEditPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "SaveButton")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "BackButton")
                    {
                        return new StringValueWrapper("");

                    }
                    break;
                case SmartyTipEditPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "SaveButton")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "BackButton")
                    {
                        return new StringValueWrapper("");

                    }
                    break;
                case SmartyTipEditPerspectiveEnum.Display:
                    if (key == "Title")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "EditButton")
                    {
                        return new StringValueWrapper("");

                    }

                    if (key == "BackButton")
                    {
                        return new StringValueWrapper("");

                    }
                    break;

            }

            return null;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Drops every cached element reference, including the four toolbar placeholder fields at
        /// the end. Because the Initialize…Element methods build a control only when its field is
        /// null, this reset makes their next calls rebuild each control. A cached element field
        /// that is not listed here keeps its old instance across a cleanup.
        /// </summary>
        protected virtual void CleanElements()
        {
            
            //Clear Elements
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _tbToolBar = null;
            _btnSave = null;
            _btnEdit = null;
            _tbToolBarBtnClosePopUp = null;
            _tbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _spnPageTitle = null;
            _fdsTipInformation = null;
            _fdsTipInformationTblTipInformationTable = null;
            _fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelector = null;
            _fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell1 = null;
            _fdsTipInformationTblTipInformationTableTrRow1MultilanguageSelectorTdCell2 = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _brkMultiLanguageSelectorBreakline = null;
            _fdsTipInformationTblTipInformationTableTrRow2TitleValue = null;
            _fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell1 = null;
            _lblTitleLabel = null;
            _fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell2 = null;
            _txtTitleValue = null;
            _fdsTipInformationTblTipInformationTableTrRow2TitleValueTdCell3 = null;
            _fdsTipInformationTblTipInformationTableTrRow3DescriptionValue = null;
            _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell1 = null;
            _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell2 = null;
            _divDescriptionContentDiv = null;
            _brkDescription1ValueBreakline = null;
            _lblDescription2Label = null;
            _brkDescription2ValueBreakline = null;
            _rtxaDescriptionValue = null;
            _divDescriptionValueLabAreaDiv = null;
            _brkDescription1LabelBreakline = null;
            _lblDescriptionDisplayLabel = null;
            _brkDescription2LabelBreakline = null;
            _txaDisplayTiplabel = null;
            _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell3 = null;
            _fdsTipFilters = null;
            _lblTopDisplayLabel = null;
            _fdsTipFiltersTblMarketplaceTable = null;
            _fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceApplied = null;
            _fdsTipFiltersTblMarketplaceTableTrRow0MarketplaceAppliedTdCell1 = null;
            _tblMarketplaceApplied = null;
            _tblMarketplaceAppliedTrRow1 = null;
            _tdMarketplaceAppliedCell1 = null;
            _brkMktBreak = null;
            _lblMarketplaceAppliedLbl = null;
            _fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheck = null;
            _fdsTipFiltersTblMarketplaceTableTrRow1MarketplaceCheckTdCell1 = null;
            _tblMarketplaceSection = null;
            _tblMarketplaceSectionTrRow1 = null;
            _tdByMarketplace = null;
            _chkByMarketplaceChk = null;
            _lblByMarketplaceLbl = null;
            _fdsTipFiltersTblMarketplaceTableTrRow2 = null;
            _tdMarketplaceCell = null;
            _tdMarketplaceCellDivSpecifyMarketplaceConfigurationsToolbar = null;
            _btnAddMarketplaceConfigurationGen = null;
            _btnRemoveMarketplaceConfigurationsGen = null;
            _fdsTipFiltersTblMarketplaceTableTrRow3Display = null;
            _fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1 = null;
            _fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1DivMafketplaceDisplay = null;
            _lblNotSelectedMarketplaceDisplay = null;
            _fdsTipFiltersTblOfferTable = null;
            _fdsTipFiltersTblOfferTableTrRow0OfferApplied = null;
            _fdsTipFiltersTblOfferTableTrRow0OfferAppliedTdCell1 = null;
            _tblOfferApplied = null;
            _tblOfferAppliedTrRow1 = null;
            _tdOfferAppliedCell1 = null;
            _brkOfferBreak = null;
            _lblOfferAppliedLbl = null;
            _fdsTipFiltersTblOfferTableTrRow1OfferCheck = null;
            _fdsTipFiltersTblOfferTableTrRow1OfferCheckTdCell1 = null;
            _tblOfferSection = null;
            _tblOfferSectionTrRow1 = null;
            _tdByOffer = null;
            _chkByOfferChk = null;
            _lblByOfferLbl = null;
            _tblOfferSectionTrRow2 = null;
            _tdResourcesCell = null;
            _tdResourcesCellDivSpecifyResourcesToolbar = null;
            _btnAddResourceGen = null;
            _btnRemoveResourcesGen = null;
            _fdsTipFiltersTblOfferTableTrRow3Display = null;
            _fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1 = null;
            _fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1DivOfferDisplay = null;
            _lblNotSelectedOfferDisplay = null;
            _fdsTipFiltersTblCompanyTable = null;
            _fdsTipFiltersTblCompanyTableTrRow0CompaniesApplied = null;
            _fdsTipFiltersTblCompanyTableTrRow0CompaniesAppliedTdCell1 = null;
            _tblCompaniesApplied = null;
            _tblCompaniesAppliedTrRow1 = null;
            _tdCompaniesAppliedCell1 = null;
            _brkCompaniesBreak = null;
            _lblCompaniesAppliedLbl = null;
            _fdsTipFiltersTblCompanyTableTrRow1CompanyCheck = null;
            _fdsTipFiltersTblCompanyTableTrRow1CompanyCheckTdCell1 = null;
            _tblCompanySection = null;
            _tblCompanySectionTrRow1 = null;
            _tdByCompany = null;
            _chkByCompanyChk = null;
            _lblByCompanyLbl = null;
            _tblCompanySectionTrRow2 = null;
            _tdCompanyCell = null;
            _tdCompanyCellDivSpecifyCompanyToolbar = null;
            _btnAddGen = null;
            _btnRemoveGen = null;
            _fdsTipFiltersTblCompanyTableTrRow3Display = null;
            _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1 = null;
            _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1DivCompaniesDisplay = null;
            _lblNotSelectedCompaniesDisplay = null;
            _lblAllSelected = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            // Children take _tbToolBarPlaceHolder as their ParentElement at the moment they are
            // built, so after this reset the placeholder has to be rebuilt before them; otherwise
            // they would receive a null parent.
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnSave = null;
            _tbToolBarPlaceHolderBtnEdit = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
            _tbToolBarPlaceHolderLnkBack = null;
        }

        #endregion Cleanup

        #region Model Default Values

        /// <summary>
        /// Empty override, so no model defaults are set for this page.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        #endregion


        #region Model Attributes

        /// <summary>
        /// The selected language is overwritten with the current UI language on every call, while
        /// the language list is built only when the model does not have one yet.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            if(!Model.MultiLanguages.HasValue)
            {
            Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
            foreach(string language in CommonCultureHelper.AllowedLanguageCodes)
            {
            // Adds one child node per allowed language code, in the order CommonCultureHelper
            // yields them; an empty set of codes leaves an empty root node.
            Model.MultiLanguages.Value.AddChildNode(new StringValueNode(language));
            }
            }
        }

        #endregion Model Attributes
    }
}
