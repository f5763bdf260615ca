/*
 * Generated base controller for bulk activate, deactivate and delete over company registry
 * configuration search results. PerformSearch builds a search request and lets the overridable
 * FillQueryParameters populate it. It then validates the parameters and stores the transformed
 * result set in the model's MatchingResult. GetSelectedCompanyRegistryConfigs turns the model's
 * selection into an id list while removing those rows from MatchingResult. The three static Invoke
 * methods, each matching the ServiceInvoker delegate's signature, send such an id list to a
 * service operation. The small private methods return perspective tests, constant flags, labels,
 * URLs and shared filter elements.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Service;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using System.Linq;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.CommonLibrary.Exceptions;

    /// <summary>
    /// Controller partial designed to perform bulk actions over search results
    /// </summary>
	public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel> 
	{
		/// <summary>
		/// Delegate that defines a Service operation signature.
		/// </summary>
		/// <param name="client"></param>
		/// <param name="selectedIds"></param>
		protected delegate void ServiceInvoker(CompaniesServiceClient client, CustomList<long> selectedIds);

        /// <summary>
        /// Folders available in the perspective bar.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Members take implicit values in declaration order, from 0 for Back to 4 for
            /// ClosePopUp. Reordering or inserting members changes those numeric values.
            /// </summary>
            Back,
            TopActivate,
            TopDeactivate,
            TopDelete,
            ClosePopUp,
        }


        #region Conditions Methods

        #region PerspectiveFoldersSelectedItem
        /// <summary>
        /// Passes the nullable folder from GetPerpectiveFoldersSelectedItem through unchanged,
        /// including a null result.
        /// </summary>
        private PerpectiveFoldersEnum? PerspectiveFoldersSelectedItem()
        {
            return GetPerpectiveFoldersSelectedItem();
        }
        #endregion PerspectiveFoldersSelectedItem
        #region PerspectiveFolderLabel
        /// <summary>
        /// folderName is ignored and only folderLabel is wrapped. For example, ("TopActivate",
        /// "Activate") yields a wrapper holding "Activate".
        /// </summary>
        private static IValueWrapper<string> PerspectiveFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        #endregion PerspectiveFolderLabel
        #region CurrentPerspectiveActivateInInternalGridConditionPath
        private bool? CurrentPerspectiveActivateInInternalGridConditionPath()
        {
            // object.Equals boxes the model's perspective and compares it with the Activate
            // member, so this is true only when they match. The nullable result is never null
            // here.
            return new bool?(object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate));
        }
        #endregion CurrentPerspectiveActivateInInternalGridConditionPath
        #region CurrentPerspectiveDeactivateInInternalGridConditionPath
        private bool? CurrentPerspectiveDeactivateInInternalGridConditionPath()
        {
            // Same test as the Activate condition, but against Deactivate; it is true only in that
            // perspective and never null.
            return new bool?(object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate));
        }
        #endregion CurrentPerspectiveDeactivateInInternalGridConditionPath
        #region CurrentPerspectiveDeleteInInternalGridConditionPath
        private bool? CurrentPerspectiveDeleteInInternalGridConditionPath()
        {
            // Same test against Delete. In the Delete perspective this is true even though
            // IsDelete always returns false.
            return new bool?(object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete));
        }
        #endregion CurrentPerspectiveDeleteInInternalGridConditionPath
        #region IsDelete
        private static bool IsDelete()
        {
            // Constant false, independent of the model and the current perspective.
            return false;
        }
        #endregion IsDelete
        #region TopRightButtonCloseUrl
        private UrlValueWrapper TopRightButtonCloseUrl()
        {
            // Returns the model's PreviousContextUrl wrapper as is, so the close button targets
            // whatever the model holds as the previous context.
            return this.Model.PreviousContextUrl;
        }
        #endregion TopRightButtonCloseUrl

        #region FirstFilterGroup
        private MVCViewElement FirstFilterGroupAllWords2Search()
        {
            // Only the first filter group exposes the plain all-words element; the second and
            // third groups start with the advanced one.
            return _txtAllWords2Search;
        }
        /// <summary>
        /// All three filter groups return the very same field instances for the advanced search,
        /// id, portal code, state and date-range elements. Any change to one of these fields is
        /// therefore seen by every group.
        /// </summary>
        private MVCViewElement FirstFilterGroupAllWords2SearchAdvanced()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement FirstFilterGroupId()
        {
            return _txtId;
        }
        private MVCViewElement FirstFilterGroupPortalCodeHidden()
        {
            return _hdnPortalCodeHidden;
        }
        private MVCViewElement FirstFilterGroupPortalCodeText()
        {
            return _txtPortalCodeText;
        }
        private MVCViewElement FirstFilterGroupState()
        {
            return _selState;
        }
        private MVCViewElement FirstFilterGroupCreateDateFrom()
        {
            return _dtmbCreateDateFrom;
        }
        private MVCViewElement FirstFilterGroupCreateDateTo()
        {
            return _dtmbCreateDateTo;
        }
        private MVCViewElement FirstFilterGroupVersionDateFrom()
        {
            return _dtmbVersionDateFrom;
        }
        private MVCViewElement FirstFilterGroupVersionDateTo()
        {
            return _dtmbVersionDateTo;
        }
        #endregion FirstFilterGroup

        #region Constant Conditions
        /// <summary>
        /// Takes no inputs and returns false on every call, as do the other numbered AlwaysFalse
        /// conditions.
        /// </summary>
        private static bool AlwaysFalseCondition1()
        {
            return false;
        }
        private static bool AlwaysFalseCondition2()
        {
            return false;
        }
        private static bool AlwaysFalseCondition3()
        {
            return false;
        }
        private static bool AlwaysFalseCondition4()
        {
            return false;
        }
        #endregion Constant Conditions

        #region SecondFilterGroup
        /// <summary>
        /// The second group returns the same elements as the first group, minus the plain all-words
        /// box.
        /// </summary>
        private MVCViewElement SecondFilterGroupAllWords2SearchAdvanced()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement SecondFilterGroupId()
        {
            return _txtId;
        }
        private MVCViewElement SecondFilterGroupPortalCodeHidden()
        {
            return _hdnPortalCodeHidden;
        }
        private MVCViewElement SecondFilterGroupPortalCodeText()
        {
            return _txtPortalCodeText;
        }
        private MVCViewElement SecondFilterGroupState()
        {
            return _selState;
        }
        private MVCViewElement SecondFilterGroupCreateDateFrom()
        {
            return _dtmbCreateDateFrom;
        }
        private MVCViewElement SecondFilterGroupCreateDateTo()
        {
            return _dtmbCreateDateTo;
        }
        private MVCViewElement SecondFilterGroupVersionDateFrom()
        {
            return _dtmbVersionDateFrom;
        }
        private MVCViewElement SecondFilterGroupVersionDateTo()
        {
            return _dtmbVersionDateTo;
        }
        #endregion SecondFilterGroup

        #region More Constant Conditions
        /// <summary>
        /// Wraps false in a nullable, so the value is never null; NullableTrueCondition below does
        /// the same with true.
        /// </summary>
        private static bool? NullableFalseCondition()
        {
            return new bool?(false);
        }
        private static bool AlwaysFalseCondition5()
        {
            return false;
        }
        private static bool AlwaysFalseCondition6()
        {
            return false;
        }
        private static bool? NullableTrueCondition()
        {
            return new bool?(true);
        }
        private static bool AlwaysFalseCondition7()
        {
            return false;
        }
        #endregion More Constant Conditions

        #region ThirdFilterGroup
        /// <summary>
        /// The third group returns the same element set as the second group, field for field.
        /// </summary>
        private MVCViewElement ThirdFilterGroupAllWords2SearchAdvanced()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement ThirdFilterGroupId()
        {
            return _txtId;
        }
        private MVCViewElement ThirdFilterGroupPortalCodeHidden()
        {
            return _hdnPortalCodeHidden;
        }
        private MVCViewElement ThirdFilterGroupPortalCodeText()
        {
            return _txtPortalCodeText;
        }
        private MVCViewElement ThirdFilterGroupState()
        {
            return _selState;
        }
        private MVCViewElement ThirdFilterGroupCreateDateFrom()
        {
            return _dtmbCreateDateFrom;
        }
        private MVCViewElement ThirdFilterGroupCreateDateTo()
        {
            return _dtmbCreateDateTo;
        }
        private MVCViewElement ThirdFilterGroupVersionDateFrom()
        {
            return _dtmbVersionDateFrom;
        }
        private MVCViewElement ThirdFilterGroupVersionDateTo()
        {
            return _dtmbVersionDateTo;
        }
        #endregion ThirdFilterGroup

        #region PerspectiveFolderLabel2
        private static IValueWrapper<string> PerspectiveFolderLabel2(string folderName, string folderLabel)
        {
            // Behaves exactly like PerspectiveFolderLabel: folderName is ignored and only
            // folderLabel is wrapped.
            return new StringValueWrapper(folderLabel);
        }
        #endregion PerspectiveFolderLabel2
        #region CurrentPerspectiveActivateInInternalGridConditionPath2
        private bool? CurrentPerspectiveActivateInInternalGridConditionPath2()
        {
            // Identical to CurrentPerspectiveActivateInInternalGridConditionPath, so both always
            // give the same answer for the same model.
            return new bool?(object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate));
        }
        #endregion CurrentPerspectiveActivateInInternalGridConditionPath2
        #region CurrentPerspectiveDeactivateInInternalGridConditionPath2
        private bool? CurrentPerspectiveDeactivateInInternalGridConditionPath2()
        {
            // Identical to the first Deactivate condition and true only in the Deactivate
            // perspective.
            return new bool?(object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate));
        }
        #endregion CurrentPerspectiveDeactivateInInternalGridConditionPath2
        #region CurrentPerspectiveDeleteInInternalGridConditionPath2
        private bool? CurrentPerspectiveDeleteInInternalGridConditionPath2()
        {
            // Identical to the first Delete condition and true only in the Delete perspective.
            return new bool?(object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete));
        }
        #endregion CurrentPerspectiveDeleteInInternalGridConditionPath2
        #region IsDelete2
        private static bool IsDelete2()
        {
            // Constant false, like IsDelete.
            return false;
        }
        #endregion IsDelete2
        #region TopRightButtonCloseUrl2
        private UrlValueWrapper TopRightButtonCloseUrl2()
        {
            // Returns the same PreviousContextUrl as TopRightButtonCloseUrl.
            return this.Model.PreviousContextUrl;
        }
        #endregion TopRightButtonCloseUrl2

        #endregion Conditions Methods


        #region Actions

        #region ActivateCompanyRegistryConfigs
        /// <summary>
        /// Method to perform CRUD operations in service. 
        /// </summary>
        /// <param name="client"></param>
        /// <param name="selectedIds"></param>
        private static void InvokeActivateCompanyRegistryConfigs(CompaniesServiceClient client, CustomList<long> selectedIds)
        {
            // Being static, the method takes the user context from UserContext.CurrentUserContext
            // rather than from the controller instance. The selected ids are wrapped in an
            // EntityIdListDataRecord.
            var request = new CompanyRegistryConfigActivateRequestMessage(UserContext.CurrentUserContext)
            {
                CompanyRegistryConfigsToActivate = new EntityIdListDataRecord(selectedIds)
            };

            // Nothing here catches exceptions, so a failing service call propagates to the caller
            // that supplied the client.
            client.CompanyRegistryConfigActivate(request);
        }
        #endregion ActivateCompanyRegistryConfigs
        #region DeactivateCompanyRegistryConfigs
        /// <summary>
        /// Method to perform CRUD operations in service. 
        /// </summary>
        /// <param name="client"></param>
        /// <param name="selectedIds"></param>
        private static void InvokeDeactivateCompanyRegistryConfigs(CompaniesServiceClient client, CustomList<long> selectedIds)
        {
            // Mirrors the activation request, using the deactivate request type and its
            // CompanyRegistryConfigsToDeactivate list.
            var request = new CompanyRegistryConfigDeactivateRequestMessage(UserContext.CurrentUserContext)
            {
                CompanyRegistryConfigsToDeactivate = new EntityIdListDataRecord(selectedIds)
            };

            client.CompanyRegistryConfigDeactivate(request);
        }
        #endregion DeactivateCompanyRegistryConfigs
        #region DeleteCompanyRegistryConfigs
        /// <summary>
        /// Method to perform CRUD operations in service. 
        /// </summary>
        /// <param name="client"></param>
        /// <param name="selectedIds"></param>
        private static void InvokeDeleteCompanyRegistryConfigs(CompaniesServiceClient client, CustomList<long> selectedIds)
        {
            // Deletion uses the general CUD request with only EntitiesToDelete set. The ids are
            // passed to a new CustomListDataContract rather than an EntityIdListDataRecord.
            var request = new CUDCompanyRegistryConfigRequestMessage(UserContext.CurrentUserContext)
            {
                EntitiesToDelete = new CustomListDataContract<long>(selectedIds)
            };

            // Does not dispose the client, which belongs to the caller.
            client.CUDCompanyRegistryConfig(request);
        }
        #endregion DeleteCompanyRegistryConfigs
		#endregion

        #region Shortcuts Methods

        #region SearchCompanyRegistryConfigs

        /// <summary>
        /// Shortcut to the Controllers.SearchCompanyRegistryConfigs
        /// to be used on views.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so it stays true even when validation rejects the parameters
            // and no search is sent.
            this.Model.SearchExecuted.Value = true;
            using (var client = new CompaniesServiceClient())
            {
                CustomListDataContract<CompanyRegistryConfigSearchQueryResultSetDataContract> coll = null;
                CompanyRegistryConfigSearchRequestMessage requestMsg = new CompanyRegistryConfigSearchRequestMessage(UserContext.CurrentUserContext);
                requestMsg.QueryParameters = new CompanyRegistryConfigSearchQueryParametersDataContract();
                
                // Virtual hook for adding filters to the query. For example, the derived
                // controller sets Activate to true in the Activate perspective.
                FillQueryParameters(requestMsg.QueryParameters);

                // When validation fails, no request is sent and MatchingResult keeps its current
                // value.
                if (this.ValidateSearchParameters(requestMsg.QueryParameters))
                {
                
                    var responseMsg = client.CompanyRegistryConfigSearch(requestMsg);
                    coll = responseMsg.QueryResult;
                    
                    // With mantainPreviousValues false, Transform gets null instead of the current
                    // MatchingResult. With true, the current MatchingResult is passed in alongside
                    // the new result set.
                    if (!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(null, coll);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(this.Model.MatchingResult.Value, coll);
                    }
                }
            }
        }
        #endregion SearchCompanyRegistryConfigs

        #region GetSelectedCompanyRegistryConfigs

        /// <summary>
        ///  controller method to reduce duplicated code.
        /// </summary>
        protected virtual void GetSelectedCompanyRegistryConfigs(out CustomList<long> selectedIds, out NodeBase<CompanyRegistryConfigSearchQueryResultSetModelValueNode> remainingResults)
        {
            // Precondition: CompanyRegistryConfigsSelected.Value must be non-null, because the
            // loop dereferences it without a check. An empty selection returns an empty id list
            // and leaves MatchingResult untouched.
            selectedIds = new CustomList<long>();
            // remainingResults is the same reference as MatchingResult.Value, so removing nodes
            // through it changes the model's result list itself.
            remainingResults = this.Model.MatchingResult.Value;

            var i = 0;

            // update result list passed to the View
            while (i < this.Model.CompanyRegistryConfigsSelected.Value.Count()) 
            {
                // This page offset is computed but never used; Int32.Parse throws if
                // DefaultGridPageSize is missing or not a number. A missing PageNumber counts as 0.
                var CompanyRegistryConfigIdx = (this.Model.PageNumber.Value.GetValueOrDefault() - 1) *  Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                                
                // Id is the selected node's inner value; the lookup below reads the same
                // expression again instead of using Id.
                var Id = this.Model.CompanyRegistryConfigsSelected.Value[i].Value.Value;

                // Ids are collected in selection order. For example, selection [5, 9] gives
                // selectedIds [5, 9], and a duplicated selection entry adds its id twice.
                selectedIds.Add(Id);
                // FirstOrDefault scans MatchingResult.Value for the first node whose Id equals the
                // selected id, so at most one row is removed per selection entry. For example,
                // with rows 5, 7 and 9 and selection [5, 9], only row 7 remains.
                remainingResults.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == this.Model.CompanyRegistryConfigsSelected.Value[i].Value.Value));
                
                // The index walks the selection once, front to back; Count() is evaluated again on
                // every iteration.
                i++;
            }
        }
        #endregion GetSelectedCompanyRegistryConfigs

        #endregion Shortcuts Methods
    }
}
