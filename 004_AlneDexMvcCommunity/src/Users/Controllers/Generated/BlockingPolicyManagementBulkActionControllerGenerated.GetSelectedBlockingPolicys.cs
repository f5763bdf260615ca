/*
 * Collects the ids listed in the model's BlockingPolicysSelected and sends them to the users
 * service to activate or deactivate blocking policies. GetSelectedBlockingPolicys returns both the
 * id list and the result tree with those rows taken out. InvokeActivate and InvokeDeactivate match
 * the ServiceInvoker delegate, so either one can receive that list. The remaining helpers report
 * the current perspective, folder labels, the previous context URL and the search form's view
 * elements. Several numbered copies of these helpers return the same values.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Configuration;

using AlneDex.Mvc.Community.Users.Models;

using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase;

using AlneDex.Mvc.Community.Base;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;

using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Base;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Walks BlockingPolicysSelected in order and fills selectedIds with each entry's id. For
        /// each entry it also removes from remainingResults the MatchingResult child whose Id
        /// equals that id. For example, selected ids 5 and 9 yield selectedIds [5, 9], with the
        /// nodes for 5 and 9 removed. An empty selection gives an empty list and leaves the tree as
        /// it was.
        /// </summary>
        protected virtual void GetSelectedBlockingPolicys(out CustomList<long> selectedIds, out NodeBase<BlockingPolicySearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            remainingResults = this.Model.MatchingResult.Value;

            // Count() is evaluated again on every pass, and indexing by i relies on
            // BlockingPolicysSelected supporting positional access.
            for (int i = 0; i < this.Model.BlockingPolicysSelected.Value.Count(); i++)
            {
                int pages = this.Model.PageNumber.Value.Value;
                // int.Parse throws if DefaultGridPageSize is missing or not an integer, so that
                // setting must be present before any selection exists.
                int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

                // Gives the entry's position across pages, e.g. page 2 with a page size of 20 and
                // i = 3 gives 43.
                int index = pages * pageSize + i;

                selectedIds.Add(this.Model.BlockingPolicysSelected.Value[i].Value.Value);
                // FirstOrDefault yields null when no result has the selected id, and that null is
                // passed straight to RemoveChildNode.
                remainingResults.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == this.Model.BlockingPolicysSelected.Value[i].Value.Value));
            }
        }

        /// <summary>
        /// InvokeActivate and InvokeDeactivate have this signature, so a caller can choose one and
        /// pass it the ids from GetSelectedBlockingPolicys.
        /// </summary>
        protected delegate void ServiceInvoker(UsersServiceClient client, CustomList<long> selectedIds);

        protected enum PerpectiveFoldersEnum { Back, TopActivate, TopDeactivate, ClosePopUp}
        /// <summary>
        /// Returns null when GetPerpectiveFoldersSelectedItem reports no folder.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return (this.GetPerpectiveFoldersSelectedItem());
        }

        /// <summary>
        /// The label comes only from folderLabel; folderName does not change the result.
        /// </summary>
        private static IValueWrapper<string> GetPerspectiveFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private bool? IsActivatePerspective()
        {
            // Equals returns a plain bool, so this nullable result is always true or false and
            // never null.
            return this.Model.CurrentPerspective.Equals(BlockingPolicyManagementBulkActionPerspectiveEnum.Activate);
        }

        private bool? IsDeactivatePerspective()
        {
            return this.Model.CurrentPerspective.Equals(BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate);
        }

        /// <summary>
        /// Returns a fixed value that does not depend on model state; the other AlwaysFalse methods
        /// behave the same way.
        /// </summary>
        private static bool AlwaysFalse1()
        {
            return false;
        }

        private UrlValueWrapper GetPreviousContextUrl()
        {
            return this.Model.PreviousContextUrl;
        }
        private MVCViewElement GetAllWordsSearchElement()
        {
            return _txtAllWords2Search;
        }

        private MVCViewElement GetAdvancedAllWordsSearchElement()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetPolicyNameElement()
        {
            return _txtPolicyName;
        }

        private MVCViewElement GetCompanyHiddenElement()
        {
            return _hdnCompanyHidden;
        }

        private MVCViewElement GetCompanyTextElement()
        {
            return _txtCompanyText;
        }

        private MVCViewElement GetStateElement()
        {
            return _selState;
        }

        private static bool AlwaysFalse2()
        {
            return false;
        }

        private static bool AlwaysFalse3()
        {
            return false;
        }
        
        private static bool AlwaysFalse4()
        {
            return false;
        }

        private static bool AlwaysFalse5()
        {
            return false;
        }

        /// <summary>
        /// Returns the same field as GetAdvancedAllWordsSearchElement, so both getters hand out one
        /// shared element instance.
        /// </summary>
        private MVCViewElement GetAdvancedAllWordsSearchElement2()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetPolicyNameElement2()
        {
            return _txtPolicyName;
        }

        private MVCViewElement GetCompanyHiddenElement2()
        {
            return _hdnCompanyHidden;
        }

        private MVCViewElement GetCompanyTextElement2()
        {
            return _txtCompanyText;
        }

        private MVCViewElement GetStateElement2()
        {
            return _selState;
        }

        /// <summary>
        /// Although the return type is nullable, the result is always false.
        /// </summary>
        private static bool? AlwaysFalseNullable()
        {
            return false;
        }

        private static bool AlwaysFalse6()
        {
            return false;
        }

        private static bool AlwaysFalse7()
        {
            return false;
        }

        /// <summary>
        /// Although the return type is nullable, the result is always true.
        /// </summary>
        private static bool? AlwaysTrueNullable()
        {
            return true;
        }

        private static bool AlwaysFalse8()
        {
            return false;
        }
        private MVCViewElement GetAdvancedAllWordsSearchElement3()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetPolicyNameElement3()
        {
            return _txtPolicyName;
        }

        private MVCViewElement GetCompanyHiddenElement3()
        {
            return _hdnCompanyHidden;
        }

        private MVCViewElement GetCompanyTextElement3()
        {
            return _txtCompanyText;
        }

        private MVCViewElement GetStateElement3()
        {
            return _selState;
        }

        private static IValueWrapper<string> GetPerspectiveFolderLabel2(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private bool? IsActivatePerspective2()
        {
            return this.Model.CurrentPerspective.Equals(BlockingPolicyManagementBulkActionPerspectiveEnum.Activate);
        }

        private bool? IsDeactivatePerspective2()
        {
            return this.Model.CurrentPerspective.Equals(BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate);
        }

        private static bool AlwaysFalse9()
        {
            return false;
        }

        private UrlValueWrapper GetPreviousContextUrl2()
        {
            return this.Model.PreviousContextUrl;
        }

        private static void InvokeActivate(UsersServiceClient client, CustomList<long> selectedIds)
        {
            // The request carries the current user context along with the id list, so the service
            // receives both the caller and the targets in one message.
            BlockingPolicyActivateRequestMessage activateRequest = new BlockingPolicyActivateRequestMessage(UserContext.CurrentUserContext);
            activateRequest.BlockingPolicysToActivate = new EntityIdListDataRecord(selectedIds);
            
            client.BlockingPolicyActivate(activateRequest);
        }

        private static void InvokeDeactivate(UsersServiceClient client, CustomList<long> selectedIds)
        {
            // Built the same way as the activate request, with the ids placed in
            // BlockingPolicysToDeactivate instead.
            BlockingPolicyDeactivateRequestMessage deactivateRequest = new BlockingPolicyDeactivateRequestMessage(UserContext.CurrentUserContext);
            deactivateRequest.BlockingPolicysToDeactivate = new EntityIdListDataRecord(selectedIds);
            
            client.BlockingPolicyDeactivate(deactivateRequest);
        }

    }
}
