/*
 * Part of a bulk-action controller for password policies: it runs a policy search through
 * UsersServiceClient and stores the transformed result in the model, collects the ids held in the
 * model's PasswordPolicysSelected list and strips their nodes from the result, and sends activate
 * or deactivate requests for a list of ids. Every service request shown is built from the current
 * user context. The expression methods are small accessors that return a constant, the model's
 * previous-context URL, a folder label, a comparison of the model's CurrentPerspective with one
 * perspective value, or a view element field. PerformSearch calls FillQueryParameters and then
 * ValidateSearchParameters on the same query object before the service is called.
 */
using System;
using System.Configuration;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Type of the nullable value that ResultantPerspectiveExpression0 returns from
        /// GetPerpectiveFoldersSelectedItem; being protected and nested, it is usable only in this
        /// controller and classes derived from it.
        /// </summary>
        protected enum PerpectiveFoldersEnum
            {
                Back,
                TopActivate,
                TopDeactivate,
                TopSetDefault,
                ClosePopUp
            }

            #region Auto-Generated Methods

            /// <summary>
            /// Performs the search of PasswordPolicy objects.
            /// </summary>
            /// <param name="mantainPreviousValues">Indicates whether to mantain the search criteria from a previous search.</param>
            protected virtual void PerformSearch(bool mantainPreviousValues)
            {
                // Setup search assignements
                base.Model.SearchExecuted.Value = true;

                // Perform search on PasswordPolicy
                using (UsersServiceClient client = new UsersServiceClient())
                {

                    // Stays null when validation fails, and in that case the model's
                    // MatchingResult is left untouched even though SearchExecuted has already been
                    // set to true.
                    CustomListDataContract<PasswordPolicySearchQueryResultSetDataContract> result = null;

                    // Create request
                    PasswordPolicySearchRequestMessage searchRequestMessage =
                        new PasswordPolicySearchRequestMessage(UserContext.CurrentUserContext);

                    // The same instance is passed to FillQueryParameters, then to
                    // ValidateSearchParameters, then sent with the request, so whatever the first
                    // step sets on it is what gets validated and sent.
                    searchRequestMessage.QueryParameters =
                        new PasswordPolicySearchQueryParametersDataContract();

                    FillQueryParameters(
                        searchRequestMessage.QueryParameters);

                    // Perform search if query parameters are valid
                    if (ValidateSearchParameters(
                        searchRequestMessage.QueryParameters))
                    {
                        // Retrieve data from search
                        PasswordPolicySearchResponseMessage searchResponseMessage =
                            client.PasswordPolicySearch(searchRequestMessage);

                        // Only the QueryResult member of the response is read.
                        result = searchResponseMessage.QueryResult;

                        // With mantainPreviousValues false, Transform gets null as its first
                        // argument, so the model value is built from the new service result alone;
                        // with true, the current MatchingResult is passed in alongside the new
                        // result.
                        if(!(mantainPreviousValues))
                        {
                            base.Model.MatchingResult.Value =
                                UsersModelsAdapter.Transform(
                                null,
                                result);
                        }
                        else  
                        {   
                            base.Model.MatchingResult.Value =
                                UsersModelsAdapter.Transform(
                                base.Model.MatchingResult.Value,
                                result);
                        }
                    }
                }
            }

            /// <summary>
            /// Returns through out parameters: selectedIds gets each id in PasswordPolicysSelected
            /// in order, and remainingResults starts from the model's MatchingResult.Value with the
            /// node for each selected id removed. For example, with selected ids 7 and 9,
            /// selectedIds becomes 7, 9 and the nodes whose Id is 7 and 9 are removed.
            /// </summary>
            protected virtual void GetSelectedPasswordPolicys(
                out CustomList<long> selectedIds, out NodeBase<PasswordPolicySearchQueryResultSetModelValueNode> remainingResults)
            {
                selectedIds = new CustomList<long>();

                remainingResults = base.Model.MatchingResult.Value;

                // Count() runs on each pass and the selection is then read by position i, so each
                // entry from 0 to Count() minus 1 is handled once.
                for (int i = 0; i < base.Model.PasswordPolicysSelected.Value.Count(); i++)
                {
                    int indexer = (base.Model.PageNumber.Value.Value - 1)
                        * (int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])) +
                        i;

                    // Each selection entry is unwrapped twice, through Value.Value, to reach the
                    // long id.
                    selectedIds.Add(
                        base.Model.PasswordPolicysSelected.Value[i].Value.Value);

                    // FirstOrDefault looks in MatchingResult.Value for the node whose Id equals
                    // the selected id; when none matches, null is what is passed to
                    // RemoveChildNode.
                    remainingResults.RemoveChildNode(
                        base.Model.MatchingResult.Value.
                        FirstOrDefault(obj => obj.Value.Id.Value == base.Model.PasswordPolicysSelected.Value[i].Value.Value));
                }
            }

            /// <summary>
            /// Matches the signature of ActivateActivateServiceInvoker and
            /// DeactivateDeactivateServiceInvoker, so either can be passed where a ServiceInvoker
            /// is expected, together with a client and the selected ids.
            /// </summary>
            protected delegate void ServiceInvoker(UsersServiceClient client,
            CustomList<long> selectedIds);

            #endregion Auto-Generated Methods


            #region Auto-Generated Expressions

#region Perspective: Activate
     
            /// <summary>
            /// Returns whatever GetPerpectiveFoldersSelectedItem reports; the nullable return type
            /// allows no folder.
            /// </summary>
            private PerpectiveFoldersEnum? ResultantPerspectiveExpression0()
            {
                return GetPerpectiveFoldersSelectedItem();
            }
            /// <summary>
            /// Ignores folderName and wraps folderLabel, so the resulting text is the label exactly
            /// as given.
            /// </summary>
            private static IValueWrapper<string> IfTrueActionExpressionExpression1(string folderName, string folderLabel)
            {
                return new StringValueWrapper(folderLabel);
            }
            /// <summary>
            /// Uses the static Equals(object, object), which is true only when CurrentPerspective
            /// equals the Activate value under its own Equals; although typed bool?, the result is
            /// never null.
            /// </summary>
            private bool? IfTrueCriteriaExpression2()
            {
                return Equals(base.Model.CurrentPerspective,
                    PasswordPolicyManagementBulkActionPerspectiveEnum.Activate);
            }
            /// <summary>
            /// Same comparison as IfTrueCriteriaExpression2, against Deactivate.
            /// </summary>
            private bool? IfTrueCriteriaExpression3()
            {
                return Equals(base.Model.CurrentPerspective,
                    PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate);
            }
            /// <summary>
            /// Same comparison as IfTrueCriteriaExpression2, against SetDefault.
            /// </summary>
            private bool? IfTrueCriteriaExpression4()
            {
                return Equals(base.Model.CurrentPerspective,
                    PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault);
            }
            /// <summary>
            /// Returns false without reading any model state.
            /// </summary>
            private static bool SetElementEnabledWhenExpression5()
            {
                return false;
            }
            /// <summary>
            /// Returns the model's stored previous-context URL as it stands.
            /// </summary>
            private UrlValueWrapper BackActionExpression6()
            {
                return base.Model.PreviousContextUrl;
            }
            /// <summary>
            /// Returns the view element field itself; each SetElementVisibleWhen accessor below
            /// follows this form for one field.
            /// </summary>
            private MVCViewElement SetElementVisibleWhenExpression7()
            {
                return _txtAllWords2Search;
            }
            private MVCViewElement SetElementVisibleWhenExpression8()
            {
                return _txtAllWords2SearchAdvanced;
            }
            private MVCViewElement SetElementVisibleWhenExpression9()
            {
                return _txtPolicyName;
            }
            private MVCViewElement SetElementVisibleWhenExpression10()
            {
                return _selPortal;
            }
            private MVCViewElement SetElementVisibleWhenExpression11()
            {
                return _selMarketplace;
            }
            private MVCViewElement SetElementVisibleWhenExpression12()
            {
                return _hdnCompanyHidden;
            }
            private MVCViewElement SetElementVisibleWhenExpression13()
            {
                return _txtCompanyText;
            }
            private MVCViewElement SetElementVisibleWhenExpression14()
            {
                return _selState;
            }
            /// <summary>
            /// Like SetElementEnabledWhenExpression5, these four return false without reading
            /// state.
            /// </summary>
            private static bool SetElementEnabledWhenExpression15()
            {
                return false;
            }
            private static bool SetElementEnabledWhenExpression16()
            {
                return false;
            }
            private static bool SetElementEnabledWhenExpression17()
            {
                return false;
            }
            private static bool SetElementEnabledWhenExpression18()
            {
                return false;
            }
            /// <summary>
            /// Repeats accessors 8 through 14 for the same fields in the same order, without
            /// _txtAllWords2Search.
            /// </summary>
            private MVCViewElement SetElementVisibleWhenExpression19()
            {
                return _txtAllWords2SearchAdvanced;
            }
            private MVCViewElement SetElementVisibleWhenExpression20()
            {
                return _txtPolicyName;
            }
            private MVCViewElement SetElementVisibleWhenExpression21()
            {
                return _selPortal;
            }
            private MVCViewElement SetElementVisibleWhenExpression22()
            {
                return _selMarketplace;
            }
            private MVCViewElement SetElementVisibleWhenExpression23()
            {
                return _hdnCompanyHidden;
            }
            private MVCViewElement SetElementVisibleWhenExpression24()
            {
                return _txtCompanyText;
            }
            private MVCViewElement SetElementVisibleWhenExpression25()
            {
                return _selState;
            }
            /// <summary>
            /// Returns false typed as bool?, never null.
            /// </summary>
            private static bool? VisibleWhenExpression26()
            {
                return false;
            }

#endregion Perspective: Activate

#region Perspective: Deactivate
     
            /// <summary>
            /// VisibleWhenExpression27 and 28 return a plain bool false, while 29 returns true
            /// typed as bool?.
            /// </summary>
            private static bool VisibleWhenExpression27()
            {
                return false;
            }
            private static bool VisibleWhenExpression28()
            {
                return false;
            }
            private static bool? VisibleWhenExpression29()
            {
                return true;
            }
            private static bool SetElementEnabledWhenExpression31()
            {
                return false;
            }
            /// <summary>
            /// Same field sequence as accessors 19 through 25.
            /// </summary>
            private MVCViewElement SetElementVisibleWhenExpression32()
            {
                return _txtAllWords2SearchAdvanced;
            }
            private MVCViewElement SetElementVisibleWhenExpression33()
            {
                return _txtPolicyName;
            }
            private MVCViewElement SetElementVisibleWhenExpression34()
            {
                return _selPortal;
            }
            private MVCViewElement SetElementVisibleWhenExpression35()
            {
                return _selMarketplace;
            }
            private MVCViewElement SetElementVisibleWhenExpression36()
            {
                return _hdnCompanyHidden;
            }
            private MVCViewElement SetElementVisibleWhenExpression37()
            {
                return _txtCompanyText;
            }
            private MVCViewElement SetElementVisibleWhenExpression38()
            {
                return _selState;
            }
            /// <summary>
            /// Same as IfTrueActionExpressionExpression1: folderName is ignored and the label is
            /// wrapped.
            /// </summary>
            private static IValueWrapper<string> IfTrueActionExpressionExpression39(string folderName, string folderLabel)
            {
                return new StringValueWrapper(folderLabel);
            }
            /// <summary>
            /// These three repeat the perspective checks of expressions 2 to 4 for Activate,
            /// Deactivate and SetDefault.
            /// </summary>
            private bool? IfTrueCriteriaExpression40()
            {
                return Equals(base.Model.CurrentPerspective,
                    PasswordPolicyManagementBulkActionPerspectiveEnum.Activate);
            }
            private bool? IfTrueCriteriaExpression41()
            {
                return Equals(base.Model.CurrentPerspective,
                    PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate);
            }
            private bool? IfTrueCriteriaExpression42()
            {
                return Equals(base.Model.CurrentPerspective,
                    PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault);
            }
            private static bool SetElementEnabledWhenExpression43()
            {
                return false;
            }
            /// <summary>
            /// Same as BackActionExpression6.
            /// </summary>
            private UrlValueWrapper BackActionExpression44()
            {
                return base.Model.PreviousContextUrl;
            }

#endregion Perspective: Deactivate

#endregion Auto-Generated Expressions


#region Auto-Generated Services

        /// <summary>
        /// Builds an activate request carrying the current user context, wraps the ids in an
        /// EntityIdListDataRecord and sends it on the client supplied by the caller, which is not
        /// disposed here; any return value of the call is not read.
        /// </summary>
        private static void ActivateActivateServiceInvoker(UsersServiceClient client,
            CustomList<long> selectedIds)
        {
            PasswordPolicyActivateRequestMessage pPolicyActivateRequestMessage =
                new PasswordPolicyActivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            pPolicyActivateRequestMessage.PasswordPolicysToActivate = new EntityIdListDataRecord(selectedIds);

            client.PasswordPolicyActivate(pPolicyActivateRequestMessage);
        }
        /// <summary>
        /// Same steps as ActivateActivateServiceInvoker, using the deactivate request type and
        /// PasswordPolicyDeactivate.
        /// </summary>
        private static void DeactivateDeactivateServiceInvoker(UsersServiceClient client,
            CustomList<long> selectedIds)
        {
            PasswordPolicyDeactivateRequestMessage pPolicyDeactivateRequestMessage =
                new PasswordPolicyDeactivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            pPolicyDeactivateRequestMessage.PasswordPolicysToDeactivate = new EntityIdListDataRecord(selectedIds);

            client.PasswordPolicyDeactivate(pPolicyDeactivateRequestMessage);
        }
#endregion Auto-Generated Services
    }
}
