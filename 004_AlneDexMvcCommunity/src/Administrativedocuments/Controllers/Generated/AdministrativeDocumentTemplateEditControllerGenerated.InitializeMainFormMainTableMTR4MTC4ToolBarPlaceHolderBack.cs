/*
 * Builds part of the element tree for an edit form bound to
 * AdministrativeDocumentTemplateEditModel, picks texts that depend on the model's current
 * perspective, sets a model default and serves the AdaptToPeriodicity form post.
 * InitializeElements runs the base initialization, then the main form, then an after-hook. The
 * element fields are state shared across the partial class. The shown link initializer builds its
 * element only while its field is null, and CleanElements sets the listed fields back to null so
 * the next initialization builds them again. The action method calls InitializeElements only when
 * it returns a full view, so an Ajax call that is refused gets no rebuilt tree.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel> {
        /// <summary>
        /// Creates the Cancel link in the toolbar placeholder of row MTR4, cell MTC4, and wires its
        /// click to a redirect. ParentElement is read from the placeholder field at creation time.
        /// The placeholder must therefore be initialized before this runs, or the link is attached
        /// to a null parent and keeps it, because the null check below stops any later call from
        /// rebuilding the link.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderBackElement() {
#line hidden
            // The null guard makes repeated calls do nothing. Without it, every call would build a
            // new link and add another redirect trigger to OnClick. Call CleanElements first to
            // force a rebuild.
            if ( (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack == null) ) {
                // The string passed to the constructor is the link's sentence code, and Text is
                // fixed to "Cancel". OpenInNewWindow wraps a delegate that returns false, so the
                // redirect happens in the current window. Controller is set to this so the element
                // can reach the controller and its model.
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.nullCancel") {Controller = this, Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack", ParentElement = this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
{
#line 914 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                return false;
#line default
#line hidden
}
                )};
#line 923 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                // The type test decides whether the text carries substitution values. Only a
                // StringFormatValueWrapper has Values to export, so a plain text wrapper skips the
                // export and sets no data-sentencevalues attribute.
                if ((this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)) {
#line default
#line hidden
                    // One entry is collected per format value, in the order Values yields them, so
                    // each entry's position matches its placeholder in the format.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textWrapper = (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in textWrapper.Values) {
                        // Each entry has an empty sentenceCode and the value's text, or an empty
                        // string when the wrapper reports no value. For example, values "Q1" and
                        // an unset wrapper give [{sentenceCode:"", sentenceReplaceValue:"Q1"},
                        // {sentenceCode:"", sentenceReplaceValue:""}].
                        sentenceValues.Add(new {sentenceCode = string.Empty, sentenceReplaceValue = ((value as IValueWrapper).HasValue ? value.Value : string.Empty)});
                    }
                    // The list is serialized with the HTML-attribute JSON helper and stored on the
                    // element as the data-sentencevalues attribute, which keeps the values in the
                    // rendered markup for use on the client side.
                    this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking the link redirects to the referer that the delegate returns. The
                // delegate reads this.Model.PreviousContextUrl only when it runs, so it uses the
                // model held at that moment, not the model that existed when the link was built.
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {Controller = this, Referer    = delegate()
{
#line 929 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                    return this.Model.PreviousContextUrl;
#line default
#line hidden
                }
                });
            }
        }
        /// <summary>
        /// The order matters: the base elements exist before the main form is built, and
        /// OnAfterInitializeElements runs last, so it sees the whole tree. An override that
        /// reorders these calls would give the hook a partial tree.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
#region Perspectives
        
        /// <summary>
        /// Returns the text for the Title, SaveConfirmation or SaveButton placeholder in the
        /// current perspective, or null for any other key or perspective. When an element is
        /// passed, its sentence code is also set to a key built from the perspective name and the
        /// placeholder key. For example, Update with "SaveButton" yields "Save" and the code ending
        /// UpdateAdministrativeDocumentTemplate_SaveButton. Create with the same key yields
        /// "Create".
        /// </summary>
        protected virtual  IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
    IValueWrapper<string> result = null;
            // The branch follows Model.CurrentPerspective, so the model must be loaded before this
            // is called.
            switch (this.Model.CurrentPerspective) {
                case AdministrativeDocumentTemplateEditPerspectiveEnum.CreateAdministrativeDocumentTemplate:
                // Keys are matched with ordinal, case-sensitive equality. "title" matches nothing
                // and leaves result null.
                if (key == "Title") {

#line 275 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("Create Administrative Document Template");
#line default
#line hidden
                            // A null element is allowed. The text is still returned, but no
                            // sentence code is set on any element.
                            if (element != null) {
                                element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.CreateAdministrativeDocumentTemplate_Title");
                            }
                }
                if (key == "SaveConfirmation") {

#line 262 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("You are about to create a new Administrative Document Template. Do you confirm?");
#line default
#line hidden
                            if (element != null) {
                                element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.CreateAdministrativeDocumentTemplate_SaveConfirmation");
                            }
                }
                if (key == "SaveButton") {

#line 445 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("Create");
#line default
#line hidden
                            if (element != null) {
                                element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.CreateAdministrativeDocumentTemplate_SaveButton");
                            }
                }
                                // The key tests are independent ifs that each assign result, but
                                // the three keys are distinct, so at most one of them matches.
                                break;
            
                case AdministrativeDocumentTemplateEditPerspectiveEnum.UpdateAdministrativeDocumentTemplate:
                if (key == "Title") {

#line 446 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("Edit Administrative Document Template");
#line default
#line hidden
                            if (element != null) {
                                element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.UpdateAdministrativeDocumentTemplate_Title");
                            }
                }
                if (key == "SaveConfirmation") {

#line 447 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("You are about to change the Administrative Document Template data information. Do you confirm?");
#line default
#line hidden
                            if (element != null) {
                                element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.UpdateAdministrativeDocumentTemplate_SaveConfirmation");
                            }
                }
                if (key == "SaveButton") {

#line 448 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("Save");
#line default
#line hidden
                            if (element != null) {
                                element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.UpdateAdministrativeDocumentTemplate_SaveButton");
                            }
                }
                                break;
            
            // Any perspective other than Create or Update returns null for every key.
            default:
                    break;
            }
            return result;
        }
        

        /// <summary>
        /// Gives the help text for the same three keys. Each key in either perspective yields a
        /// wrapper around an empty string, while an unknown key or perspective yields null. Callers
        /// can therefore tell "known key, no help" apart from "nothing defined". Unlike the
        /// placeholder method, it takes no element, so no sentence code is set.
        /// </summary>
        protected virtual  IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
    IValueWrapper<string> result = null;
            // The same perspective switch as the placeholder method. A new perspective has to be
            // added to each of these methods to get non-null results.
            switch (this.Model.CurrentPerspective) {
                case AdministrativeDocumentTemplateEditPerspectiveEnum.CreateAdministrativeDocumentTemplate:
                if (key == "Title") {

#line 209 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                if (key == "SaveConfirmation") {

#line 227 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                if (key == "SaveButton") {

#line 245 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                                break;
            
                case AdministrativeDocumentTemplateEditPerspectiveEnum.UpdateAdministrativeDocumentTemplate:
                if (key == "Title") {

#line 221 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                if (key == "SaveConfirmation") {

#line 239 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                if (key == "SaveButton") {

#line 257 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                                break;
            
            // An unknown perspective falls through here and the method returns null.
            default:
                    break;
            }
            return result;
        }
        

        /// <summary>
        /// Gives the tooltip for the same three keys, following the same rules as the help text: an
        /// empty-string wrapper for each known key in either perspective, and null for anything
        /// else.
        /// </summary>
        protected virtual  IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
    IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective) {
                case AdministrativeDocumentTemplateEditPerspectiveEnum.CreateAdministrativeDocumentTemplate:
                if (key == "Title") {

#line 231 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                if (key == "SaveConfirmation") {

#line 249 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                if (key == "SaveButton") {

#line 267 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                                break;
            
                case AdministrativeDocumentTemplateEditPerspectiveEnum.UpdateAdministrativeDocumentTemplate:
                if (key == "Title") {

#line 236 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                if (key == "SaveConfirmation") {

#line 254 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                if (key == "SaveButton") {

#line 272 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
                            result = new StringValueWrapper("");
#line default
#line hidden
                }
                                break;
            
            // Perspectives other than Create and Update return null.
            default:
                    break;
            }
            return result;
        }
#endregion
        /// <summary>
        /// Sets each listed element field back to null so that null-guarded initializers, such as
        /// the Cancel link builder above, create fresh elements on the next initialization. A field
        /// left out of this list would keep its old element and its triggers across a rebuild.
        /// </summary>
        protected virtual void CleanElements() {
            // The form root is cleared first and its descendants after it. Only references are
            // released here, and no element is changed.
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._trMTR1 = null;
            this._tdMTC1 = null;
            this._tdMTC1TbToolBar = null;
            this._btnSave = null;
            this._tdMTC1TbToolBarBtnClosePopUp = null;
            this._tdMTC1TbToolBarLnkBack = null;
            this._frmMainFormTblMainTableTrMTR3 = null;
            this._tdMTC3 = null;
            this._tblContentTable = null;
            this._trCTR1 = null;
            this._tdCTC1 = null;
            this._tdCTC1FdsGeneralInformationFieldSet = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1 = null;
            this._lblAdministrativeDossierLabel = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2 = null;
            this._selAdministrativeDossier = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell3 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1 = null;
            this._lblDocumentNameLabel = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2 = null;
            this._txtDocumentName = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell3 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1 = null;
            this._lblDocumentTemplateCodeLabel = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2 = null;
            this._txtDocumentTemplateCode = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1 = null;
            this._lblFamilyLabel = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2 = null;
            this._selFamily = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell3 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1 = null;
            this._lblSpecificLanguageLabel = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2 = null;
            this._rdbgSpecificLanguage = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell3 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1 = null;
            this._lblValidationTimeLabel = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2 = null;
            this._rdbgValidationTime = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell3 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1 = null;
            this._lblPeriodicityLabel = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2 = null;
            this._rdbgPeriodicity = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell3 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7 = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1 = null;
            this._lblTimeMeasurementLabel = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2 = null;
            this._selTimeMeasurement = null;
            this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell3 = null;
            this._tdCTC1FdsMNPFieldSet = null;
            this._tdCTC1FdsMNPFieldSetTblMNPTable = null;
            this._tdCTC1FdsMNPFieldSetTblMNPTableTrRow0 = null;
            this._tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1 = null;
            this._divMNPD1 = null;
            this._divMNPD1TblMNPT1 = null;
            this._divMNPD1TblMNPT1TrMNPR1 = null;
            this._divMNPD1TblMNPT1TrMNPR1TdMNPC1 = null;
            this._chkApplyToAllMarkets = null;
            this._lblThisDocumentAppliesToAllMarketGen = null;
            this._divMNPD1TblMNPT1TrMNPR2 = null;
            this._divMNPD1TblMNPT1TrMNPR2TdMNPC2 = null;
            this._lblMarketsGen = null;
            this._divMNPD1TblMNPT1TrMNPR2TdMNPC3 = null;
            this._divMNPD1TblMNPT1TrMNPR3 = null;
            this._divMNPD1TblMNPT1TrMNPR3TdMNPC4 = null;
            this._divMNPD1TblMNPT1TrMNPR4 = null;
            this._divMNPD1TblMNPT1TrMNPR4TdMNPC5 = null;
            this._lblPortalsGen = null;
            this._divMNPD1TblMNPT1TrMNPR4TdMNPC6 = null;
            this._divMNPD1TblMNPT1TrMNPR5 = null;
            this._divMNPD1TblMNPT1TrMNPR5TdMNPC7 = null;
            this._tdCTC1FdsTargetCompaniesFieldSet = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0 = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1 = null;
            this._lblDocumentTypeLabel = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2 = null;
            this._rdbgDocumentType = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell3 = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1 = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1 = null;
            this._lblCompanyTypeLabel = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2 = null;
            this._rdbgCompanyType = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell3 = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2 = null;
            this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1 = null;
            this._divFCD1 = null;
            this._divFCD1TblFCT1 = null;
            this._divFCD1TblFCT1TrFCT1R1 = null;
            this._divFCD1TblFCT1TrFCT1R1TdFCT1C1 = null;
            this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet = null;
            this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable = null;
            this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0 = null;
            this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1 = null;
            this._divFCD2 = null;
            this._divFCD2TblFCT2 = null;
            this._divFCD2TblFCT2TrFCT2R1 = null;
            this._divFCD2TblFCT2TrFCT2R1TdFCT2C1 = null;
            this._chkUseInAllForeign = null;
            this._lblUseInAllForeignLabel = null;
            this._divFCD2TblFCT2TrFCT2R2 = null;
            this._divFCD2TblFCT2TrFCT2R2TdFCT2C2 = null;
            this._btnAddCountry = null;
            this._btnRemoveCountry = null;
            this._divFCD2TblFCT2TrFCT2R3 = null;
            this._divFCD2TblFCT2TrFCT2R3TdFCT2C3 = null;
            this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet = null;
            this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable = null;
            this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0 = null;
            this._divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1 = null;
            this._divDRD1 = null;
            this._divDRD1TblDRT1 = null;
            this._divDRD1TblDRT1TrDRTR1 = null;
            this._divDRD1TblDRT1TrDRTR1TdDRTC1 = null;
            this._btnAddRelatedDocument = null;
            this._btnRemoveDocument = null;
            this._divDRD1TblDRT1TrDRTR2 = null;
            this._divDRD1TblDRT1TrDRTR2TdDRTC2 = null;
            this._tdCTC1FdsParametersFieldSet = null;
            this._tdCTC1FdsParametersFieldSetTblParametersTable = null;
            this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0 = null;
            this._tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1 = null;
            this._divParamD1 = null;
            this._divParamD1TblParamT1 = null;
            this._divParamD1TblParamT1TrParamR1 = null;
            this._divParamD1TblParamT1TrParamR1TdParamC1 = null;
            this._btnAddParameter = null;
            this._btnRemoveParameter = null;
            this._divParamD1TblParamT1TrParamR2 = null;
            this._divParamD1TblParamT1TrParamR2TdParamC2 = null;
            this._frmMainFormTblMainTableTrMTR4 = null;
            this._frmMainFormTblMainTableTrMTR4TdMTC4 = null;
            this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder = null;
            this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSave = null;
            this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp = null;
            // Clearing the Cancel link lets its initializer build a new link with a single click
            // trigger, instead of keeping the old one.
            this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack = null;
        }
        
         /// <summary>
         /// Set the model defaults
         /// </summary>
        protected override void SetModelDefaultValues() {

#line 1076 "Administrativedocuments/AdministrativeDocumentTemplateEdit/PresentationLogics/Web/AdministrativeDocumentTemplateEditPresentationLogicGenerated.cs"
            // The default applies only when the flag has no value. An explicit true or false
            // already in the model is left unchanged.
            if ((this.Model.IsAssociatedWithAnotherDocument.HasValue == false)) {
#line default
#line hidden
                // Assigning .Value means the property is a mutable wrapper object rather than a
                // Nullable<bool>, so the property itself must not be null here.
                this.Model.IsAssociatedWithAnotherDocument.Value =  false;
            }
        }
        
        /// <summary>
        /// The override is empty and does not call base, so any base implementation is skipped for
        /// this controller.
        /// </summary>
        protected override void InitializeModelAttributes() {
        }
        
        /// <summary>
        /// Handles the AdaptToPeriodicity post. It loads form values into the model, checks credits
        /// and then the before-action hook, runs the internal step, and charges credits only on
        /// success. If a check fails, it records a message and re-renders the view, except for Ajax
        /// requests, which receive an EmptyResult.
        /// </summary>
        public ActionResult AdaptToPeriodicity(FormCollection frmData) {
            // A model is created here only when model storage is off and no model exists yet. With
            // storage on, this step is skipped, and the model must already be present before
            // UpdateValueNodes reads it.
            if (!this.ModelStorageEnabled) {
                if ((this.Model == null)) {
                    this.InitializeModel();
                }
            }
            // Form values are applied before any check or action runs, so the rest of the method
            // works with the posted data.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult remains the response when a check fails on an Ajax request, because only
            // the non-Ajax branches replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the screen code. The charge below uses a key
            // that includes it.
            if (this.HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.AdaptToPeriodicity"))
            {
                // The before-action hook can veto the action. A false return skips the internal
                // step, the after-hook and the credit charge.
                if (this.ExecuteBeforeActionMetaAction("AdaptToPeriodicity"))
                {
                    result = this.AdaptToPeriodicityInternal(frmData);
                    // The after-hook runs whenever the internal step has run, whether or not that
                    // step succeeded.
                    this.ExecuteAfterActionMetaAction("AdaptToPeriodicity");
                    // Credits are charged only when IsActionSuccesful reports success. With a
                    // ScreenCode of "S", the charged key is
                    // "S.AdministrativeDocumentTemplateEdit.AdaptToPeriodicity".
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdministrativeDocumentTemplateEdit.AdaptToPeriodicity"), "AdministrativeDocumentTemplateEdit", "Community");
                    }
                }
                else
                {
                    // On a vetoed action, a message is recorded. A full request then rebuilds the
                    // elements and returns the view, while an Ajax request keeps the EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("AdaptToPeriodicity");
                    if ((Request.IsAjaxRequest() != true)) {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, a message is added, and the same Ajax versus
                // full-page split as in the veto branch decides the response.
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() != true)) {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// By default this step rebuilds the element tree and re-renders the view with the model as
        /// updated from the form. Override it to change the model or the response for this action.
        /// Its result is returned only when the credit and before-action checks pass.
        /// </summary>
        protected virtual ActionResult AdaptToPeriodicityInternal(FormCollection frmData) {
            this.InitializeElements();
            return View(ViewName, Model);
        }
    }
}
