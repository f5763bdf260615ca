/*
 * Supplies placeholder help text and tool tips for each perspective, clears the controller's
 * page-element fields, and fills in default values on the procedure edit model for an abstract
 * partial controller. Both placeholder lookups branch on the model's current edit-buyer-dossier
 * perspective and then on the requested key. Each returns a new string wrapper for a matched pair
 * and null for anything else. SetModelDefaultValues overrides the base class and writes a model
 * value only when that value is missing, so anything already on the model is kept. Several of its
 * defaults depend on InitAction, so InitAction must be set before this method runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Represents a generated class that extends <c>ProcedureDocumentControllerBase</c>.
    /// </summary>
    public abstract partial class EditBuyerDossierForProcedureEditSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        /// <summary>
        /// Performs InitializePerspectivePlaceholderHelpText.
        /// </summary>
        /// <param name="key">The <see cref="String"/> representing key.</param>
        /// <returns>The <see cref="Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper`1"/> representing the result of InitializePerspectivePlaceholderHelpText.</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            // The result starts as null and stays null for any perspective or key not matched
            // below, so callers get null, not an empty wrapper, when no placeholder is defined.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            // Only UpdateDossier and ViewDossier have cases here; any other perspective leaves the
            // switch without a match and the method returns null.
            switch (this.Model.CurrentPerspective_EditBuyerDossierForProcedureEdit) {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum.UpdateDossier:
                    // The key is matched with string ==, which is an ordinal, case-sensitive
                    // comparison, so "title" does not match "Title"; a null key matches nothing
                    // and also yields null.
                    if ((key == "Title")) {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else {
                        // In UpdateDossier both "Title" and "SaveButton" get a wrapper. For
                        // example, key "SaveButton" returns a new StringValueWrapper holding an
                        // empty string, while key "Other" returns null.
                        if ((key == "SaveButton")) {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                    }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum.ViewDossier:
                    // ViewDossier defines only "SaveButton"; asking for "Title" in this
                    // perspective returns null, unlike in UpdateDossier.
                    if ((key == "SaveButton")) {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
            }
            // Every matched call builds a new wrapper instance, so two calls never hand back the
            // same object.
            return result;
        }
        
        /// <summary>
        /// Performs InitializePerspectivePlaceholderToolTip.
        /// </summary>
        /// <param name="key">The <see cref="String"/> representing key.</param>
        /// <returns>The <see cref="Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper`1"/> representing the result of InitializePerspectivePlaceholderToolTip.</returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // This method repeats the perspectives and keys of
            // InitializePerspectivePlaceholderHelpText. The two are independent, so both must be
            // edited to keep help text and tool tips covering the same keys.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            // As in the help-text lookup, any perspective other than UpdateDossier or ViewDossier
            // returns null.
            switch (this.Model.CurrentPerspective_EditBuyerDossierForProcedureEdit) {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum.UpdateDossier:
                    if ((key == "Title")) {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else {
                        if ((key == "SaveButton")) {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                    }
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum.ViewDossier:
                    // Here too ViewDossier answers only "SaveButton", so "Title" gives null in
                    // this perspective.
                    if ((key == "SaveButton")) {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Sets each listed element field to null, dropping the references they held. Any code that
        /// reads these fields after this call sees null until they are assigned again. The method
        /// is virtual, so a subclass with extra element fields can override it and clear those as
        /// well.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmSupViewMainForm = null;
            this._divProcedureDetail = null;
            this._divProcedureType = null;
            this._spnEProcurementProfile = null;
            this._txtEProcurementProfile1Gen = null;
            this._spnProcedureTypeValidation = null;
            this._divProcedureReferenceContainer = null;
            this._spnProcedureReferenceLabel = null;
            this._txtProcedureReference = null;
            this._spnProcedureReferenceValidation = null;
            this._divProcedureNameContainer = null;
            this._spnProcedureNameLabel = null;
            this._txtProcedureName = null;
            this._spnProcedureNameValidation = null;
            this._divBusinessOperationContainer = null;
            this._spnBusinessOperationLabel = null;
            this._lkpBusinessOperation = null;
            this._hdnBusinessOperationHidden = null;
            this._txtBusinessOperationText = null;
            this._btnBusinessOperationButton = null;
            // This field is named without the leading underscore used by the others, so a search
            // by that prefix will not find it.
            this.spnItemOperationName = null;
            this._spnBOValidation = null;
            this._divProcedureTeam = null;
            this._spnProcedureTeamLabel = null;
            this._txtProcedureTeamName = null;
            this._spnProcedureTeamValidation = null;
            this._divProcedureTeamContainerModal = null;
            this._spnProcedureTeamModal = null;
            this._selTeamSelectModal = null;
            this._frmSupViewMainFormDivButtons = null;
            this._frmSupViewMainFormDivButtonsTbToolBar = null;
            this._btnSaveCurrentDossierTop = null;
            this._btnCloseEdit = null;
        }
        
        /// <summary>
        /// Every block below checks HasValue before writing. Values already on the model, whether
        /// bound from a request or set earlier, are never overwritten.
        /// </summary>
        protected override void SetModelDefaultValues() {
            if ((this.Model.IsOpened.HasValue == false)) {
                this.Model.IsOpened.Value = new System.Nullable<bool>(false);
            }
            // The availability-mode default depends on InitAction. Amendment gives Editable, while
            // View and Default both give EditableOnCopy.
            if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment)) {
                if ((this.Model.DataSheetQuestionsAvailabilityMode.HasValue == false)) {
                    this.Model.DataSheetQuestionsAvailabilityMode.Value = new System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract>(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Editable);
                }
            }
            else {
                if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.View)) {
                    if ((this.Model.DataSheetQuestionsAvailabilityMode.HasValue == false)) {
                        this.Model.DataSheetQuestionsAvailabilityMode.Value = new System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract>(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.EditableOnCopy);
                    }
                }
                else {
                    // This chain has no final else, so any InitAction other than Amendment, View
                    // or Default leaves DataSheetQuestionsAvailabilityMode without a value.
                    if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Default)) {
                        if ((this.Model.DataSheetQuestionsAvailabilityMode.HasValue == false)) {
                            this.Model.DataSheetQuestionsAvailabilityMode.Value = new System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract>(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.EditableOnCopy);
                        }
                    }
                }
            }
            // From here the boolean defaults are fixed and do not depend on InitAction, until
            // FlatTreeSort below.
            if ((this.Model.OnLotImport.HasValue == false)) {
                this.Model.OnLotImport.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.UseDataSheetSummary.HasValue == false)) {
                this.Model.UseDataSheetSummary.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.OnPostItEdition.HasValue == false)) {
                this.Model.OnPostItEdition.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.BiddersGridListEndIndex.HasValue == false)) {
                // Reads DefaultGridPageSize from application settings through int.Parse. A missing
                // key passes null and throws ArgumentNullException, a non-numeric value throws
                // FormatException, and either way the defaults after this line are not applied. A
                // setting of "20", for example, gives an end index of 20.
                this.Model.BiddersGridListEndIndex.Value = new System.Nullable<int>(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            }
            if ((this.Model.IsEditActionAvailable.HasValue == false)) {
                this.Model.IsEditActionAvailable.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.ValidateProcedureTeam.HasValue == false)) {
                this.Model.ValidateProcedureTeam.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.LotsEnabled.HasValue == false)) {
                this.Model.LotsEnabled.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.IsRegisterToReplyAvailable.HasValue == false)) {
                this.Model.IsRegisterToReplyAvailable.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.DataSheetIsInStepManager.HasValue == false)) {
                this.Model.DataSheetIsInStepManager.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.HasAccessToManageTeam.HasValue == false)) {
                this.Model.HasAccessToManageTeam.Value = new System.Nullable<bool>(false);
            }
            // FlatTreeSort is true for Amendment, View and Default, and false for any other
            // InitAction. Unlike the availability mode above, every branch assigns it, so a
            // missing FlatTreeSort always ends with a value.
            if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment)) {
                if ((this.Model.FlatTreeSort.HasValue == false)) {
                    this.Model.FlatTreeSort.Value = new System.Nullable<bool>(true);
                }
            }
            else {
                if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.View)) {
                    if ((this.Model.FlatTreeSort.HasValue == false)) {
                        this.Model.FlatTreeSort.Value = new System.Nullable<bool>(true);
                    }
                }
                else {
                    if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Default)) {
                        if ((this.Model.FlatTreeSort.HasValue == false)) {
                            this.Model.FlatTreeSort.Value = new System.Nullable<bool>(true);
                        }
                    }
                    else {
                        // This final else catches every InitAction not named above and is the only
                        // path that defaults FlatTreeSort to false.
                        if ((this.Model.FlatTreeSort.HasValue == false)) {
                            this.Model.FlatTreeSort.Value = new System.Nullable<bool>(false);
                        }
                    }
                }
            }
            if ((this.Model.AssociateAquisitionsWithProcedure.HasValue == false)) {
                this.Model.AssociateAquisitionsWithProcedure.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.HasPriceListQuestions.HasValue == false)) {
                this.Model.HasPriceListQuestions.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.IsViewAsSupplierActionAvailable.HasValue == false)) {
                this.Model.IsViewAsSupplierActionAvailable.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.IsPrintPdfActionAvailable.HasValue == false)) {
                this.Model.IsPrintPdfActionAvailable.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.CustomSupplierBusinessCardName.HasValue == false)) {
                // This is the only string default in the method, so it is assigned directly rather
                // than wrapped in a Nullable.
                this.Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
            }
            if ((this.Model.IsCopyRequestActionAvailable.HasValue == false)) {
                this.Model.IsCopyRequestActionAvailable.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.BiddersGridListPageNumber.HasValue == false)) {
                // The bidders grid page number defaults to 0, while BiddersGridListStartIndex
                // further down defaults to 1; keep both in mind when changing the grid paging
                // defaults.
                this.Model.BiddersGridListPageNumber.Value = new System.Nullable<int>(0);
            }
            if ((this.Model.SupplierBusinessCardLocation.HasValue == false)) {
                // The business-card location and the card type set a few lines below both take
                // their defaults from the shared business-card contract enums.
                this.Model.SupplierBusinessCardLocation.Value = new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.ABOVE_EDITS_MESSAGE);
            }
            if ((this.Model.SummaryMode.HasValue == false)) {
                this.Model.SummaryMode.Value = new System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract>(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.NONE);
            }
            if ((this.Model.IsPublicityAmendment.HasValue == false)) {
                this.Model.IsPublicityAmendment.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.SupplierBusinessCardType.HasValue == false)) {
                this.Model.SupplierBusinessCardType.Value = new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.JUST_NAME);
            }
            if ((this.Model.ItemBoxVisible.HasValue == false)) {
                this.Model.ItemBoxVisible.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.BiddersGridListStartIndex.HasValue == false)) {
                this.Model.BiddersGridListStartIndex.Value = new System.Nullable<int>(1);
            }
            // This line reaches through CurrentDossier.Value, so the current dossier object must
            // already exist when the method runs. If it is null, this line throws a
            // NullReferenceException and the defaults after it are not applied.
            if ((this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue == false)) {
                this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.IsOnPrintMode.HasValue == false)) {
                this.Model.IsOnPrintMode.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.TaskOwnersValidation.HasValue == false)) {
                this.Model.TaskOwnersValidation.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.NoAcquisitionsProceedProcedureCreation.HasValue == false)) {
                // NoAcquisitionsProceedProcedureCreation defaults to true, and so does
                // AssociateAquisitionsWithProcedure above, while the two BasePriceHigherThan flags
                // default to false.
                this.Model.NoAcquisitionsProceedProcedureCreation.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.IsCreateAmendmentActionAvailable.HasValue == false)) {
                this.Model.IsCreateAmendmentActionAvailable.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue == false)) {
                this.Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = new System.Nullable<bool>(false);
            }
            // DataSheetSummaryDisplayed and UseDataSheetSummary both default to true, while
            // SummaryMode defaults to NONE; the three are set independently of each other.
            if ((this.Model.DataSheetSummaryDisplayed.HasValue == false)) {
                this.Model.DataSheetSummaryDisplayed.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.IsExportableToExcel.HasValue == false)) {
                this.Model.IsExportableToExcel.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.UseDataSheetManagerItemBox.HasValue == false)) {
                this.Model.UseDataSheetManagerItemBox.Value = new System.Nullable<bool>(true);
            }
            if ((this.Model.SuggestDatesAvailable.HasValue == false)) {
                this.Model.SuggestDatesAvailable.Value = new System.Nullable<bool>(false);
            }
            if ((this.Model.BasePriceHigherThanAquisitionsValue.HasValue == false)) {
                this.Model.BasePriceHigherThanAquisitionsValue.Value = new System.Nullable<bool>(false);
            }
            // IsTeamEditable defaults to false, as do HasAccessToManageTeam and
            // ValidateProcedureTeam above, so the team settings stay off unless something earlier
            // has set them.
            if ((this.Model.IsTeamEditable.HasValue == false)) {
                this.Model.IsTeamEditable.Value = new System.Nullable<bool>(false);
            }
            // Among the action flags, Export All, View As Supplier, Print Pdf and Edit default to
            // true, while Copy Request, Create Amendment and Register To Reply default to false.
            if ((this.Model.IsExportAllActionAvailable.HasValue == false)) {
                this.Model.IsExportAllActionAvailable.Value = new System.Nullable<bool>(true);
            }
        }
    }
}
