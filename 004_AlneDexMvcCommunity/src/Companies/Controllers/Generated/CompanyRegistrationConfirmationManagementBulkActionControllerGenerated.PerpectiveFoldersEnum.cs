/*
 * Supplies the bulk-action screen for company registration confirmations with its selection
 * handling, per-element settings and service calls. GetSelectedCompanyRegistrationConfirmations
 * splits the current result page into the ids the user ticked and the rows left over. The three
 * static invokers each send one request carrying those ids to a CompaniesServiceClient. Their
 * shared signature matches the ServiceInvoker delegate, so a caller can pick one per perspective
 * and pass it on. The remaining private methods return fixed flags, model values or the stored
 * view-element fields.
 */
using System;
using System.Configuration;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Controller for bulk actions on company registration confirmations
    /// </summary>
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
    {
        /// <summary>
        /// The nullable return type of CompanyTypeCovertedIntoPerpectiveFoldersEnum_impl is built
        /// on this enum, which names the folder buttons of the bulk-action views.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            TopActivate,
            TopDeactivate,
            TopDelete,
            ClosePopUp
        }

        /// <summary>
        /// Both outputs come from the model, so Model.MatchingResult and
        /// Model.CompanyRegistrationConfirmationsSelected must be filled before the call. For
        /// example, with results holding ids 3, 5 and 9 and a selection of 5 and 9, selectedIds
        /// becomes [5, 9] and the node set loses the rows for 5 and 9.
        /// </summary>
        protected virtual void GetSelectedCompanyRegistrationConfirmations(out CustomList<long> selectedIds, out NodeBase<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            // remainingResults starts as the MatchingResult node, and rows are taken out of it one
            // per selected id.
            remainingResults = Model.MatchingResult.Value;
            for (int i = 0; i < Model.CompanyRegistrationConfirmationsSelected.Value.Count(); i++)
            {
                int page = Model.PageNumber.Value.Value;
                int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                // The selected value is nullable, so casting it to long throws if an entry has no
                // value.
                selectedIds.Add((long)(Model.CompanyRegistrationConfirmationsSelected.Value[i].Value));
                // FirstOrDefault picks the first result whose Id equals the selected value; when
                // no row matches, null is what reaches RemoveChildNode.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == Model.CompanyRegistrationConfirmationsSelected.Value[i].Value.Value));
            }
        }

        #region Special case ELEMENT methods
        /// <summary>
        /// Passes on the folder item that GetPerpectiveFoldersSelectedItem reports, with no
        /// conversion of its own.
        /// </summary>
        private PerpectiveFoldersEnum? CompanyTypeCovertedIntoPerpectiveFoldersEnum_impl()
        {
            return GetPerpectiveFoldersSelectedItem();
        }
                
        /// <summary>
        /// folderName is ignored; the display text is the label alone, wrapped as a string value.
        /// </summary>
        private static IValueWrapper<string> CompanyTypeConvertedIntoEnumName_impl(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
                

        private bool? CompanyRegistrationConfirmationManagementBulkActionIsInPerspectiveActivate_impl()
        {
            // The static object.Equals compares boxed values, so this is true only when
            // CurrentPerspective equals Activate and false when it is null; the nullable result
            // never holds null here.
            return Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate);
        }

        private bool? CompanyRegistrationConfirmationManagementBulkActionIsInPerspectiveDeactivate_impl()
        {
            return Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate);
        }

        private bool? CompanyRegistrationConfirmationManagementBulkActionIsInPerspectiveDelete_impl()
        {
            return Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete);
        }
        
        private static bool IsFacebookMessengerEnabled_impl()
        {
            return false;
        }

        /// <summary>
        /// The URL wrapper stored in the model is handed back as it is.
        /// </summary>
        private UrlValueWrapper LinkToPreviousContextURL_impl()
        {
            return Model.PreviousContextUrl;
        }
        
        /// <summary>
        /// The accessor methods here and their _impl2 and _impl3 variants return the same backing
        /// fields, so each variant yields the same view element.
        /// </summary>
        private MVCViewElement GetTxtAllWords2Search_impl()
        {
            return _txtAllWords2Search;
        }
        
        private MVCViewElement GetTxtAllWords2SearchAdvanced_impl()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetTxtName_impl()
        {
            return _txtName;
        }
        
        private MVCViewElement GetSelState_impl()
        {
            return _selState;
        }
        
        /// <summary>
        /// These static settings are fixed constants: false here and in the methods below, except
        /// IIsAllWords2SearchAdvancedReadOnlyIsExpandedOnStart_impl, which returns true.
        /// </summary>
        private static bool PerformSearchOnEnterPress_impl()
        {
            return false;
        }
        
        private static bool PerformSearchOnSelectChange_impl()
        {
            return false;
        }
        
        private static bool IsNameFilterVisible_impl()
        {
            return false;
        }
        
        private static bool IsStateFilterVisible_impl()
        {
            return false;
        }
                
        private static bool? CompanyRegistrationConfirmationManagementBulkActionShowSearchWindowInitiallyHidden_impl()
        {
            return false;
        }
        
        private static bool CompanyRegistrationConfirmationManagementBulkActionIsDebug_impl()
        {
            return false;
        }
        
        private static bool CompanyRegistrationConfirmationManagementBulkActionEmptyCollectionOnNoSelection_impl()
        {
            return false;
        }
        
        private static bool IsAllWords2SearchAdvancedReadOnly_impl()
        {
            return false;
        }

        private MVCViewElement GetTxtAllWords2SearchAdvanced_impl2()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetTxtName_impl2()
        {
            return _txtName;
        }
        
        private MVCViewElement GetSelState_impl2()
        {
            return _selState;
        }
        #endregion
                
        #region Folder special case ELEMENT methods
        /// <summary>
        /// Behaves like CompanyTypeConvertedIntoEnumName_impl, with the label wrapped and
        /// folderName ignored.
        /// </summary>
        private static IValueWrapper<string> CompanyTypeConvertedIntoEnumName_impl_impl(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
                

        /// <summary>
        /// Same comparison as the _impl version; the Deactivate and Delete variants below follow
        /// the same pattern.
        /// </summary>
        private bool? CompanyRegistrationConfirmationManagementBulkActionIsInPerspectiveActivate_impl_impl()
        {
            return Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate);
        }

        private bool? CompanyRegistrationConfirmationManagementBulkActionIsInPerspectiveDeactivate_impl_impl()
        {
            return Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate);
        }

        private bool? CompanyRegistrationConfirmationManagementBulkActionIsInPerspectiveDelete_impl_impl()
        {
            return Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete);
        }
        
        private static bool IsFacebookMessengerEnabled_impl_impl()
        {
            return false;
        }
                
        private UrlValueWrapper LinkToPreviousContextURL_impl_impl()
        {
            return Model.PreviousContextUrl;
        }
                
        #endregion
        #region Special case FUNCTION/OPERATION PART 
        
        /// <summary>
        /// The request carries the current user context, and the ids are wrapped in an
        /// EntityIdListDataRecord before the single activate call.
        /// </summary>
        private static void ActivateCompanyRegistrationConfirmations(CompaniesServiceClient client, CustomList<long> selectedIds)
        {
            CompanyRegistrationConfirmationActivateRequestMessage message = new CompanyRegistrationConfirmationActivateRequestMessage(UserContext.CurrentUserContext);
            message.CompanyRegistrationConfirmationsToActivate = new EntityIdListDataRecord(selectedIds);
            client.CompanyRegistrationConfirmationActivate(message);
        }
        
        /// <summary>
        /// Mirrors the activate path, but with the deactivate message and service operation.
        /// </summary>
        private static void DeactivateCompanyRegistrationConfirmations(CompaniesServiceClient client, CustomList<long> selectedIds)
        {
            CompanyRegistrationConfirmationDeactivateRequestMessage message = new CompanyRegistrationConfirmationDeactivateRequestMessage(UserContext.CurrentUserContext);
            message.CompanyRegistrationConfirmationsToDeactivate = new EntityIdListDataRecord(selectedIds);
            client.CompanyRegistrationConfirmationDeactivate(message);
        }
        
        /// <summary>
        /// Deletion goes through the combined CUD operation, with the ids set only on
        /// EntitiesToDelete, and sends them as a CustomListDataContract rather than an
        /// EntityIdListDataRecord.
        /// </summary>
        private static void DeleteCompanyRegistrationConfirmations(CompaniesServiceClient client, CustomList<long> selectedIds)
        {
            CUDCompanyRegistrationConfirmationRequestMessage message = new CUDCompanyRegistrationConfirmationRequestMessage(UserContext.CurrentUserContext);
            message.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
            client.CUDCompanyRegistrationConfirmation(message);
        }
        
        /// <summary>
        /// The three static invokers above fit this signature, so any of them can be stored and
        /// called with a client and the ids from GetSelectedCompanyRegistrationConfirmations.
        /// </summary>
        protected delegate void ServiceInvoker(CompaniesServiceClient client, CustomList<long> selectedIds);
        #endregion
        #region Special Search param methods
        /// <summary>
        /// Unlike the other fixed flags, this one returns true.
        /// </summary>
        private static bool? IIsAllWords2SearchAdvancedReadOnlyIsExpandedOnStart_impl()
        {
            return true;
        }

        private MVCViewElement GetTxtAllWords2SearchAdvanced_impl3()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetTxtName_impl3()
        {
            return _txtName;
        }
        
        private MVCViewElement GetSelState_impl3()
        {
            return _selState;
        }
        #endregion
    }
}
