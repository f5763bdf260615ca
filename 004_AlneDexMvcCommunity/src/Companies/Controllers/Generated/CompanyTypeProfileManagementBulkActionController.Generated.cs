/*
 * Abstract partial base controller for bulk activation, deactivation and deletion of company type
 * profiles, typed on CompanyTypeProfileManagementBulkActionModel. GetSelectedCompanyTypeProfiles
 * turns the model's selection into a list of ids and strips the matching rows from the result
 * tree. The three static Send methods match the ServiceInvoker signature. Each one wraps those ids
 * in a request message carrying the current user context and calls one CompaniesServiceClient
 * operation. The remaining private helpers return fixed flags, the search input fields, folder
 * labels, the previous context URL, or whether the current perspective equals a given action.
 */
#region Using Directives

using System;
using System.Configuration;
using System.Linq;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;

#endregion

// ReSharper disable CheckNamespace
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{   
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {
        /// <summary>
        /// Walks the selected entries in order. For each one it adds the id to selectedIds and
        /// removes one row with that id from remainingResults. If the selection is empty, the
        /// result is an empty list and remainingResults is left unchanged.
        /// </summary>
        protected virtual void GetSelectedCompanyTypeProfiles(out CustomList<long> selectedIds, out NodeBase<CompanyTypeProfileSearchQueryResultSetModelValueNode> remainingResults)
        {
            // A new list is created so the out parameter is assigned on every path, including when
            // nothing is selected.
            selectedIds = new CustomList<long>();
            remainingResults = Model.MatchingResult.Value;
            for (int i = 0; i < Model.CompanyTypeProfilesSelected.Value.Count(); i++)
            {
                // @pN and pageSize are computed on every pass but not used below; a missing page
                // number counts as 0.
                var @pN = Model.PageNumber.Value.GetValueOrDefault();
                // int.Parse throws if DefaultGridPageSize is missing or not an integer. Because it
                // sits inside the loop, that happens only when at least one entry is selected.
                var pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                // The lambda on the next line but one captures this per-pass copy rather than the
                // shared loop counter.
                var index = i;
    
                // Nothing checks for repeats, so an id selected twice appears twice in the list.
                selectedIds.Add(Model.CompanyTypeProfilesSelected.Value[i].Value.Value);
                // The lookup reads Model.MatchingResult.Value and takes only the first row whose
                // Id equals the selected id. With no match, FirstOrDefault yields null, and that
                // null is passed to RemoveChildNode unchanged.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => (Nullable<long>)obj.Value.Id.Value == Model.CompanyTypeProfilesSelected.Value[index].Value));
            }
        }
    
        /// <summary>
        /// The five members take the default values 0 to 4: Back is 0 and ClosePopUp is 4.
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
        /// SendAcceptRequest, SendDeclineRequest and SendDeleteRequest all fit this signature, so
        /// any of them can be supplied where a ServiceInvoker is expected.
        /// </summary>
        protected delegate void ServiceInvoker(CompaniesServiceClient client, CustomList<long> selectedIds);

        #region Properties

        /// <summary>
        /// The nullable return type leaves room for no folder being selected.
        /// </summary>
        private PerpectiveFoldersEnum? SelectedPerpectiveFolder()
	        {
		        return GetPerpectiveFoldersSelectedItem();
	        }
        /// <summary>
        /// folderName is ignored; only the label is wrapped.
        /// </summary>
        private static IValueWrapper<string> QueryValueFunc1(string folderName, string folderLabel)
	        {
		        return new StringValueWrapper(folderLabel);
	        }
        private Nullable<bool> ComputedValue1()
	        {
		        // object.Equals boxes both values and yields true only for Activate. It never
		        // yields null despite the Nullable<bool> return type.
		        return object.Equals(Model.CurrentPerspective, CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate);
	        }
        private Nullable<bool> ComputedValue2()
	        {
		        return object.Equals(Model.CurrentPerspective, CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate);
	        }
        private Nullable<bool> ComputedValue3()
	        {
		        return object.Equals(Model.CurrentPerspective, CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete);
	        }
        /// <summary>
        /// The IsHidden helpers all return a fixed false.
        /// </summary>
        private static bool IsHidden1()
	        {
		        return false;
	        }
        /// <summary>
        /// Passes the model's PreviousContextUrl through unchanged.
        /// </summary>
        private UrlValueWrapper QueryValueFunc2()
	        {
		        return Model.PreviousContextUrl;
	        }
        /// <summary>
        /// QueryControlFunc1 returns the simple search box. Funcs 2–5, 6–9 and 10–13 each repeat
        /// the same four fields: advanced words, reference, name and state.
        /// </summary>
        private MVCViewElement QueryControlFunc1()
	        {
		        return _txtAllWords2Search;
	        }
        private MVCViewElement QueryControlFunc2()
	        {
		        return _txtAllWords2SearchAdvanced;
	        }
        private MVCViewElement QueryControlFunc3()
	        {
		        return _txtReference;
	        }
        private MVCViewElement QueryControlFunc4()
	        {
		        return _txtName;
	        }
        private MVCViewElement QueryControlFunc5()
	        {
		        return _selState;
	        }
        private static bool IsHidden2()
	        {
		        return false;
	        }
        private static bool IsHidden3()
	        {
		        return false;
	        }
        private static bool IsHidden4()
	        {
		        return false;
	        }
        private static bool IsHidden5()
	        {
		        return false;
	        }
        private MVCViewElement QueryControlFunc6()
	        {
		        return _txtAllWords2SearchAdvanced;
	        }
        private MVCViewElement QueryControlFunc7()
	        {
		        return _txtReference;
	        }
        private MVCViewElement QueryControlFunc8()
	        {
		        return _txtName;
	        }
        private MVCViewElement QueryControlFunc9()
	        {
		        return _selState;
	        }
        /// <summary>
        /// The result is a fixed false; QueryValueFunc4 is its fixed-true counterpart.
        /// </summary>
        private static Nullable<bool> QueryValueFunc3()
	        {
		        return false;
	        }
        private static bool IsHidden6()
	        {
		        return false;
	        }
        private static bool IsHidden7()
	        {
		        return false;
	        }
        private static Nullable<bool> QueryValueFunc4()
	        {
		        return true;
	        }
        private static bool IsHidden8()
	        {
		        return false;
	        }
        private MVCViewElement QueryControlFunc10()
	        {
		        return _txtAllWords2SearchAdvanced;
	        }
        private MVCViewElement QueryControlFunc11()
	        {
		        return _txtReference;
	        }
        private MVCViewElement QueryControlFunc12()
	        {
		        return _txtName;
	        }
        private MVCViewElement QueryControlFunc13()
	        {
		        return _selState;
	        }
        /// <summary>
        /// Same as QueryValueFunc1: the label is kept and the name dropped.
        /// </summary>
        private static IValueWrapper<string> QueryValueFunc5(string folderName, string folderLabel)
	        {
		        return new StringValueWrapper(folderLabel);
	        }
        /// <summary>
        /// ComputedValue4 to 6 repeat ComputedValue1 to 3 for Activate, Deactivate and Delete.
        /// </summary>
        private Nullable<bool> ComputedValue4()
	        {
		        return object.Equals(Model.CurrentPerspective, CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate);
	        }
        private Nullable<bool> ComputedValue5()
	        {
		        return object.Equals(Model.CurrentPerspective, CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate);
	        }
        private Nullable<bool> ComputedValue6()
	        {
		        return object.Equals(Model.CurrentPerspective, CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete);
	        }
        private static bool IsHidden9()
	        {
		        return false;
	        }
        private UrlValueWrapper QueryValueFunc6()
	        {
		        return Model.PreviousContextUrl;
	        }

        #endregion
        #region Static Service Methods
        /// <summary>
        /// Despite its name, this sends an activate request. The ids are wrapped in an
        /// EntityIdListDataRecord under the current user context.
        /// </summary>
        private static void SendAcceptRequest(CompaniesServiceClient client, CustomList<long> selectedIds)
	        {
		        var sendCompanyTypeProfileActivate = new CompanyTypeProfileActivateRequestMessage(UserContext.CurrentUserContext)
		        {
			        CompanyTypeProfilesToActivate = new EntityIdListDataRecord(selectedIds)
		        };
		        client.CompanyTypeProfileActivate(sendCompanyTypeProfileActivate);
	        }
        /// <summary>
        /// Sends a deactivate request built the same way as the activate one.
        /// </summary>
        private static void SendDeclineRequest(CompaniesServiceClient client, CustomList<long> selectedIds)
	        {
		        var sendCompanyTypeProfileDeactivate = new CompanyTypeProfileDeactivateRequestMessage(UserContext.CurrentUserContext)
		        {
			        CompanyTypeProfilesToDeactivate = new EntityIdListDataRecord(selectedIds)
		        };
		        client.CompanyTypeProfileDeactivate(sendCompanyTypeProfileDeactivate);
	        }
        /// <summary>
        /// Deletion goes through the CUD operation, with only EntitiesToDelete filled in from the
        /// selected ids.
        /// </summary>
        private static void SendDeleteRequest(CompaniesServiceClient client, CustomList<long> selectedIds)
	        {
		        var sendCUDCompanyTypeProfile = new CUDCompanyTypeProfileRequestMessage(UserContext.CurrentUserContext)
		        {
			        EntitiesToDelete = new CustomListDataContract<long>(selectedIds)
		        };
		        client.CUDCompanyTypeProfile(sendCUDCompanyTypeProfile);
	        }
        #endregion
    }
}
