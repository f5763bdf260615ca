/*
 * Holds the message texts of the procedure profile area as pairs of private static string fields
 * nested in the partial BusinessLineSentences class. In each pair, the first field is a dotted key
 * made of the prefix BusinessLine.ProcedureProfile.ProcedureProfileMessages and the field name
 * without its leading underscore, and the second field, with the _DefaultValue suffix, is the
 * English text for that key. The fields are private, so only members of ProcedureProfileMessages,
 * in any of its partial declarations, can read them. No method is declared here; the code only
 * sets initial values, which the runtime assigns before any of these static fields is first read.
 */
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Enumerators;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using static Fenlalio.CommonLibrary.Common.GlobalConstants;
using Fenlalio.BI.MvcLib.Components.Highcharts.Common;
using Fenlalio.BI.MvcLib.Components.DataList.Common;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// This class defines all the business line specific sentences, so not to mistaken with the common sentences
    /// </summary>
    public static partial class BusinessLineSentences
    {
        /// <summary>
        /// Those sentences are the prefix on the area. As an example,
        /// If you have something logically grouped, you can wrap is inside a static class. For sake of readabillity and reusabillity.
        /// </summary>
        public static partial class ProcedureProfileMessages
        {
           
            #region Messages
            /// <summary>
            /// Key for the revision type check when saving a procedure documents catalog edit; its
            /// last segment repeats the field name, so renaming the field without the key string,
            /// or the reverse, breaks that naming pattern.
            /// </summary>
            private static string _ProcedureDocumentsCatalogEditSaveRevisionValidation = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureDocumentsCatalogEditSaveRevisionValidation";

            /// <summary>
            /// This text is identical to the revision defaults of the profile catalog and the type
            /// validation catalog, but each sits under its own key, so the three entries stay
            /// distinct.
            /// </summary>
            private static string _ProcedureDocumentsCatalogEditSaveRevisionValidation_DefaultValue = "Please, select a revision type!";

            /// <summary>
            /// Key for the check that a configuration file was uploaded when saving a procedure
            /// documents catalog edit.
            /// </summary>
            private static string _ProcedureDocumentsCatalogEditSaveFileValidation = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureDocumentsCatalogEditSaveFileValidation";

            /// <summary>
            /// Same wording as the other two file upload defaults, kept apart by key just like the
            /// revision texts.
            /// </summary>
            private static string _ProcedureDocumentsCatalogEditSaveFileValidation_DefaultValue = "Please, upload the configuration file!";

            /// <summary>
            /// Key for the revision type check on the procedure profile catalog edit save, the
            /// profile counterpart of the documents catalog key.
            /// </summary>
            private static string _ProcedureProfileCatalogEditSaveRevisionValidation = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureProfileCatalogEditSaveRevisionValidation";

            private static string _ProcedureProfileCatalogEditSaveRevisionValidation_DefaultValue = "Please, select a revision type!";

            /// <summary>
            /// Key for the missing configuration file check on the procedure profile catalog edit
            /// save.
            /// </summary>
            private static string _ProcedureProfileCatalogEditSaveFileValidation = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureProfileCatalogEditSaveFileValidation";

            private static string _ProcedureProfileCatalogEditSaveFileValidation_DefaultValue = "Please, upload the configuration file!";

            /// <summary>
            /// Key for rejecting an upload whose file is not XML in the procedure profile catalog
            /// edit.
            /// </summary>
            private static string _ProcedureProfileCatalogEditUploadedFileMustBeXml = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureProfileCatalogEditUploadedFileMustBeXml";

            /// <summary>
            /// The text names the .xml extension, so it matches only an XML file rule; a change of
            /// accepted format needs this wording changed too.
            /// </summary>
            private static string _ProcedureProfileCatalogEditUploadedFileMustBeXml_DefaultValue = "The selected file is not a .xml file, please upload a valid file.";

            /// <summary>
            /// Key for the success notice after a bulk activate action on procedure profile
            /// catalogs.
            /// </summary>
            private static string _ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSuccess = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSuccess";

            private static string _ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSuccess_DefaultValue = "Catalogs successfully Activated!";

            /// <summary>
            /// Key for the notice shown when a bulk activate is asked for without any catalog
            /// selected.
            /// </summary>
            private static string _ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSelectionValidation = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSelectionValidation";

            private static string _ProcedureProfileCatalogManagementBulkActionActivateProcedureProfileSelectionValidation_DefaultValue = "Please select a Catalog to Activate!";

            /// <summary>
            /// Key for the success notice after a bulk inactivate action, the mirror of the
            /// activate success key.
            /// </summary>
            private static string _ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSuccess = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSuccess";

            private static string _ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSuccess_DefaultValue = "Catalogs successfully Inactivated!";

            /// <summary>
            /// Key for the notice shown when a bulk inactivate is asked for without any catalog
            /// selected.
            /// </summary>
            private static string _ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSelectionValidation = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSelectionValidation";

            private static string _ProcedureProfileCatalogManagementBulkActionInactivateProcedureProfileSelectionValidation_DefaultValue = "Please select a Catalog to Inactivate!";

            /// <summary>
            /// Key for the revision type check on the procedure type validation catalog edit save,
            /// the third of the parallel revision keys.
            /// </summary>
            private static string _ProcedureTypeValidationCatalogEditSaveRevisionValidation = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTypeValidationCatalogEditSaveRevisionValidation";

            private static string _ProcedureTypeValidationCatalogEditSaveRevisionValidation_DefaultValue = "Please, select a revision type!";

            /// <summary>
            /// Key for the missing configuration file check on the procedure type validation
            /// catalog edit save.
            /// </summary>
            private static string _ProcedureTypeValidationCatalogEditSaveFileValidation = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTypeValidationCatalogEditSaveFileValidation";

            private static string _ProcedureTypeValidationCatalogEditSaveFileValidation_DefaultValue = "Please, upload the configuration file!";

            /// <summary>
            /// Key for rejecting a non-XML upload in the procedure type validation catalog edit.
            /// </summary>
            private static string _ProcedureTypeValidationCatalogEditUploadedFileMustBeXml = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTypeValidationCatalogEditUploadedFileMustBeXml";

            private static string _ProcedureTypeValidationCatalogEditUploadedFileMustBeXml_DefaultValue = "The selected file is not a .xml file, please upload a valid file.";

            /// <summary>
            /// Key for the success notice after bulk activating procedure type validation catalogs.
            /// </summary>
            private static string _ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSuccess = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSuccess";

            private static string _ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSuccess_DefaultValue = "Catalogs successfully Activated!!";

            /// <summary>
            /// Key for a partial result of that bulk activation, separate from both the success and
            /// the selection keys.
            /// </summary>
            private static string _ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationStateValidation = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationStateValidation";

            /// <summary>
            /// The text says some catalogs were skipped because one is already active, so it
            /// describes a run where only part of the selection was activated.
            /// </summary>
            private static string _ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationStateValidation_DefaultValue = "Some catalogs were not Activated because there is already one active";

            /// <summary>
            /// Key for the notice shown when no type validation catalog is selected for activation.
            /// </summary>
            private static string _ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSelectionValidation = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSelectionValidation";

            private static string _ProcedureTypeValidationCatalogManagementBulkActionActivateProcedureTypeValidationSelectionValidation_DefaultValue = "Please select a Catalog to Activate!";

            /// <summary>
            /// Key for the Advanced label of the cell created when a team role is added to a
            /// procedure team.
            /// </summary>
            private static string _ProcedureTeamAddTeamRoleCellCreatorAdvancedText = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTeamAddTeamRoleCellCreatorAdvancedText";

            private static string _ProcedureTeamAddTeamRoleCellCreatorAdvancedText_DefaultValue = "Advanced";

            /// <summary>
            /// Key for the Details label of that same team role cell.
            /// </summary>
            private static string _ProcedureTeamAddTeamRoleCellCreatorDetailsText = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTeamAddTeamRoleCellCreatorDetailsText";

            private static string _ProcedureTeamAddTeamRoleCellCreatorDetailsText_DefaultValue = "Details";

            /// <summary>
            /// Key for the Remove label of that team role cell.
            /// </summary>
            private static string _ProcedureTeamAddTeamRoleCellCreatorRemoveText = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTeamAddTeamRoleCellCreatorRemoveText";

            private static string _ProcedureTeamAddTeamRoleCellCreatorRemoveText_DefaultValue = "Remove";

            /// <summary>
            /// Key for the hook name column header of the procedure team hook map.
            /// </summary>
            private static string _ProcedureTeamHookMapHeaderCreatorHookNameText = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTeamHookMapHeaderCreatorHookNameText";

            private static string _ProcedureTeamHookMapHeaderCreatorHookNameText_DefaultValue = "Hook Name";

            /// <summary>
            /// Key for the hook description column header of the hook map.
            /// </summary>
            private static string _ProcedureTeamHookMapHeaderCreatorHookDescriptionText = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTeamHookMapHeaderCreatorHookDescriptionText";

            private static string _ProcedureTeamHookMapHeaderCreatorHookDescriptionText_DefaultValue = "Hook Description";

            /// <summary>
            /// Key for the workflow name column header of the hook map.
            /// </summary>
            private static string _ProcedureTeamHookMapHeaderCreatorWorkflowNameText = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTeamHookMapHeaderCreatorWorkflowNameText";

            private static string _ProcedureTeamHookMapHeaderCreatorWorkflowNameText_DefaultValue = "Workflow Name";

            /// <summary>
            /// Key for the procedure team check that every document keeps at least one member with
            /// full control.
            /// </summary>
            private static string _ProcedureTeamValidationMessageFullControlMember = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTeamValidationMessageFullControlMember";

            private static string _ProcedureTeamValidationMessageFullControlMember_DefaultValue = "All documents must have at least one full control permission level";

            /// <summary>
            /// Key for the workflow description column header, the fourth hook map header, declared
            /// after the team validation message.
            /// </summary>
            private static string _ProcedureTeamHookMapHeaderCreatorWorkflowDescriptionText = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTeamHookMapHeaderCreatorWorkflowDescriptionText";

            private static string _ProcedureTeamHookMapHeaderCreatorWorkflowDescriptionText_DefaultValue = "Workflow Description";

            /// <summary>
            /// Key for the error raised when the profile inside an uploaded XML file does not match
            /// the catalog being revised.
            /// </summary>
            private static string _CreateProcedureProfileCatalogRevisionInvalidProfileName = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.CreateProcedureProfileCatalogRevisionInvalidProfileName";

            /// <summary>
            /// A composite format string whose placeholders appear in reverse order: {1} is the
            /// profile read from the XML and {0} the catalog being updated. Formatting it with
            /// "Alpha" then "Beta" gives "...in the XML file (Beta) doesn't match the procedure
            /// profile catalog you are trying to update (Alpha)." Swapping the arguments swaps the
            /// two names.
            /// </summary>
            private static string _CreateProcedureProfileCatalogRevisionInvalidProfileName_DefaultValue = "Error uploading the XML file. The procedure profile in the XML file ({1}) doesn't match the procedure profile catalog you are trying to update ({0}).";

            /// <summary>
            /// Key for the title of the procedure profile options.
            /// </summary>
            private static string _ProcedureProfileOptionsTitle = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureProfileOptionsTitle";

            private static string _ProcedureProfileOptionsTitle_DefaultValue = "Procedure Profiles";

            /// <summary>
            /// Key for the Create entry of the procedure profile options.
            /// </summary>
            private static string _ProcedureProfileOptionsCreate = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureProfileOptionsCreate";

            private static string _ProcedureProfileOptionsCreate_DefaultValue = "Create";

            /// <summary>
            /// Key for the Procedure Team entry of the procedure profile options.
            /// </summary>
            private static string _ProcedureProfileOptionsProcedureTeam = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureProfileOptionsProcedureTeam";

            private static string _ProcedureProfileOptionsProcedureTeam_DefaultValue = "Procedure Team";

            /// <summary>
            /// Key for the confirmation shown after a procedure team is created.
            /// </summary>
            private static string _ProcedureTeamCreateSuccess = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTeamCreateSuccess";

            private static string _ProcedureTeamCreateSuccess_DefaultValue = "Procedure Team created successfully";

            /// <summary>
            /// Key for the confirmation shown after a procedure team is updated, the update
            /// counterpart of the create key.
            /// </summary>
            private static string _ProcedureTeamUpdateSuccess = "BusinessLine.ProcedureProfile.ProcedureProfileMessages.ProcedureTeamUpdateSuccess";

            private static string _ProcedureTeamUpdateSuccess_DefaultValue = "Procedure Team updated successfully";

            #endregion
        }

        /// <summary>
        /// Those sentences are the prefix on the area. As an example,
        /// If you have something logically grouped, you can wrap is insde a static class. For sake of readabillity and reusabillity.
        /// In this case the tendering phase labels of the procedure profiles were grouped.
        /// </summary>
    }
}
