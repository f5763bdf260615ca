/*
 * Loads the values from an import/export initialization response into the controller's model
 * fields, and sets each loaded value as that field's OriginalValue too. FillModel casts the
 * response to its generated base type for every field. It skips any field whose response value is
 * null, and skips the SocialSecurityValues collection when it is null or empty. It then calls
 * OnAfterFillModel. FillInitModelRequestMessage is an empty hook for filling the init request. The
 * class also declares the toolbar item values and two translation helpers that hand back the
 * supplied label.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System.IO;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.FormFields;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Constraints;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using AlneDex.Services.Community.Contracts.Directory;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using AlneDex.Mvc.Community.Directory.Models;
    using AlneDex.Mvc.Community.Controllers.Generated;
    using AlneDex.Mvc.Community.Common.Models;



    public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<ImportExportModel>
    {

        protected ImportExportControllerGenerated() : base() { }


        protected virtual void FillModel(InitImportExportModelResponseMessage resp)
        {
            // The `as` cast yields null when resp is not an
            // InitImportExportModelResponseMessageGenerated, and the member access then throws a
            // NullReferenceException. So resp must be non-null and of that type or a subtype.
            if ((resp as InitImportExportModelResponseMessageGenerated).TurnEvaluationsPublic != null)
            {
                this.Model.TurnEvaluationsPublic.Value = (resp as InitImportExportModelResponseMessageGenerated).TurnEvaluationsPublic;
                // Value and OriginalValue end up equal for each loaded field. When the response
                // value is null, the block is skipped and both keep whatever the model already
                // held.
                this.Model.TurnEvaluationsPublic.OriginalValue = this.Model.TurnEvaluationsPublic.Value;
            }

            if ((resp as InitImportExportModelResponseMessageGenerated).TurnAllNonCompliancesAvailable != null)
            {
                this.Model.TurnAllNonCompliancesAvailable.Value = (resp as InitImportExportModelResponseMessageGenerated).TurnAllNonCompliancesAvailable;
                this.Model.TurnAllNonCompliancesAvailable.OriginalValue = this.Model.TurnAllNonCompliancesAvailable.Value;
            }

            if ((resp as InitImportExportModelResponseMessageGenerated).IsBPINMandatory != null)
            {
                this.Model.IsBPINMandatory.Value = (resp as InitImportExportModelResponseMessageGenerated).IsBPINMandatory;
                this.Model.IsBPINMandatory.OriginalValue = this.Model.IsBPINMandatory.Value;
            }

            if ((resp as InitImportExportModelResponseMessageGenerated).ValidateCUFE != null)
            {
                this.Model.ValidateCUFE.Value = (resp as InitImportExportModelResponseMessageGenerated).ValidateCUFE;
                this.Model.ValidateCUFE.OriginalValue = this.Model.ValidateCUFE.Value;
            }

            if ((resp as InitImportExportModelResponseMessageGenerated).OriginalValidateCUFE != null)
            {
                this.Model.OriginalValidateCUFE.Value = (resp as InitImportExportModelResponseMessageGenerated).OriginalValidateCUFE;
                this.Model.OriginalValidateCUFE.OriginalValue = this.Model.OriginalValidateCUFE.Value;
            }

            if ((resp as InitImportExportModelResponseMessageGenerated).ContributionBase != null)
            {
                this.Model.ContributionBase.Value = (resp as InitImportExportModelResponseMessageGenerated).ContributionBase;
                this.Model.ContributionBase.OriginalValue = this.Model.ContributionBase.Value;
            }

            if ((resp as InitImportExportModelResponseMessageGenerated).SocialSecurityValue != null)
            {
                this.Model.SocialSecurityValue.Value = (resp as InitImportExportModelResponseMessageGenerated).SocialSecurityValue;
                this.Model.SocialSecurityValue.OriginalValue = this.Model.SocialSecurityValue.Value;
            }

            // The collection is copied only when it exists and has at least one item. An empty
            // list from the response therefore leaves the model's current collection in place
            // rather than clearing it.
            if ((resp as InitImportExportModelResponseMessageGenerated).SocialSecurityValues != null
            && (resp as InitImportExportModelResponseMessageGenerated).SocialSecurityValues.Count > 0)
            {
                // Transform gets both the model's current collection and the response list.
                // Whatever it returns becomes both Value and OriginalValue.
                this.Model.SocialSecurityValues.Value = CommonModelsAdapter.Transform(this.Model.SocialSecurityValues.Value,(resp as InitImportExportModelResponseMessageGenerated).SocialSecurityValues);
                this.Model.SocialSecurityValues.OriginalValue = this.Model.SocialSecurityValues.Value;
            }

            if ((resp as InitImportExportModelResponseMessageGenerated).InteroperabilityWithMinistryOfHealth != null)
            {
                this.Model.InteroperabilityWithMinistryOfHealth.Value = (resp as InitImportExportModelResponseMessageGenerated).InteroperabilityWithMinistryOfHealth;
                this.Model.InteroperabilityWithMinistryOfHealth.OriginalValue = this.Model.InteroperabilityWithMinistryOfHealth.Value;
            }

            if ((resp as InitImportExportModelResponseMessageGenerated).IPNotificationsEmail != null)
            {
                this.Model.IPNotificationsEmail.Value = (resp as InitImportExportModelResponseMessageGenerated).IPNotificationsEmail;
                this.Model.IPNotificationsEmail.OriginalValue = this.Model.IPNotificationsEmail.Value;
            }

            if ((resp as InitImportExportModelResponseMessageGenerated).InteroperabilityWithSPGR != null)
            {
                this.Model.InteroperabilityWithSPGR.Value = (resp as InitImportExportModelResponseMessageGenerated).InteroperabilityWithSPGR;
                this.Model.InteroperabilityWithSPGR.OriginalValue = this.Model.InteroperabilityWithSPGR.Value;
            }

            if ((resp as InitImportExportModelResponseMessageGenerated).YoungGroupAgeLimit != null)
            {
                this.Model.YoungGroupAgeLimit.Value = (resp as InitImportExportModelResponseMessageGenerated).YoungGroupAgeLimit;
                this.Model.YoungGroupAgeLimit.OriginalValue = this.Model.YoungGroupAgeLimit.Value;
            }

            // This runs once, after every field has been handled, so an override sees the fully
            // loaded model. It runs even when no field was copied because every response value was
            // null.
            this.OnAfterFillModel();
        }


        /// <summary>
        /// The base implementation leaves req unchanged. Derived classes override it to add data to
        /// the init request.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitImportExportModelRequestMessage req)
        {
        }

        /// <summary>
        /// The members have explicit values 0 to 2, so reordering them does not change the number
        /// that each name maps to.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back = 0,
            Save = 1,
            ClosePopUp = 2,
        }


        /// <summary>
        /// Passes the result of GetToolBarSelectedItem through unchanged. The nullable return type
        /// leaves room for no item being selected.
        /// </summary>
        private ToolBarEnum? GetTheSelectedToolbarItem()
        {
            return this.GetToolBarSelectedItem();
        }


        /// <summary>
        /// folderName is ignored and folderLabel is wrapped as is. For example, ("tab1", "General")
        /// yields a wrapper holding "General".
        /// </summary>
        private static IValueWrapper<string> ImportExportTabsTranslations(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Behaves the same as ImportExportTabsTranslations: folderName is ignored and only
        /// folderLabel is wrapped.
        /// </summary>
        private static IValueWrapper<string> ImportExportFormsTranslations(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
    }
}
