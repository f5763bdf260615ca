/*
 * Partial base controller for the user bulk-action screen, holding the pieces its actions share.
 * GetSelectedUsers turns the model's selected user entries into a list of ids and removes those
 * users from the matching-result node. Helpers with the ServiceInvoker signature then send those
 * ids to the users service as activate, deactivate or delete requests under the current user
 * context. The Is*Perspective checks read Model.CurrentPerspective. The element getters and
 * constant conditions hand out the screen's search-field view elements and fixed flags, and their
 * numbered copies return the same fields as the first set.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ReferenceData.Mvc.Client;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Authentication;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    
    
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel>
    {
        
        /// <summary>
        /// Each member has an explicit number, so code that stores or compares the numeric value is
        /// not affected if the members are reordered.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            
            Back = 0,
            
            TopActivate = 1,
            
            TopDeactivate = 2,
            
            TopDelete = 3,
            
            ClosePopUp = 4,
        }

        /// <summary>
        /// Signature shared by the service helpers below and by the derived controller's delete
        /// helper, so one invoking routine can accept any of them and supply the client and the
        /// selected ids.
        /// </summary>
        protected delegate void ServiceInvoker(AlneDex.Services.Community.Contracts.Users.UsersServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds);
        /// <summary>
        /// Fills selectedIds from Model.UsersSelected in list order and removes each selected
        /// user's node from the result node, matching on the node's Id. Example: a selection [7, 9]
        /// over results with ids 5, 7 and 9 gives selectedIds [7, 9] and leaves only the node with
        /// id 5. A duplicate id in the selection is added to selectedIds twice.
        /// </summary>
        protected virtual void GetSelectedUsers(out Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds, out Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.UserSearchAllUsersQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // remainingResults is the node held in Model.MatchingResult.Value, and the loop's
            // removals go through it.
            remainingResults = this.Model.MatchingResult.Value;
            for (int i = 0; (i < this.Model.UsersSelected.Value.Count()); i = (i + 1))
            {
                selectedIds.Add(this.Model.UsersSelected.Value[i].Value.Value);
                // The search looks in Model.MatchingResult.Value for the first node whose Id
                // equals the current selected id. If none matches, FirstOrDefault yields null, and
                // that null is what is passed to RemoveChildNode.
                remainingResults.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(obj => (obj.Value.Id.Value == this.Model.UsersSelected.Value[i].Value.Value)));
            }
        }

        /// <summary>
        /// Returns the inherited selection lookup unchanged, null included.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// folderName is not read; only the label text is wrapped.
        /// </summary>
        private static IValueWrapper<string> GetPerspectiveFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// object.Equals compares the boxed values and is true only when CurrentPerspective holds
        /// the Activate member; the result is never null despite the nullable return type.
        /// </summary>
        private bool? IsActivatePerspective()
        {
            return object.Equals(this.Model.CurrentPerspective, UserManagementBulkActionPerspectiveEnum.Activate);
        }

        /// <summary>
        /// Same comparison against the Deactivate member.
        /// </summary>
        private bool? IsDeactivatePerspective()
        {
            return object.Equals(this.Model.CurrentPerspective, UserManagementBulkActionPerspectiveEnum.Deactivate);
        }

        /// <summary>
        /// Same comparison against the Delete member.
        /// </summary>
        private bool? IsDeletePerspective()
        {
            return object.Equals(this.Model.CurrentPerspective, UserManagementBulkActionPerspectiveEnum.Delete);
        }

        /// <summary>
        /// Constant flag that reads no state; every FalseConditionN below behaves the same way.
        /// </summary>
        private static bool FalseCondition1()
        {
            return false;
        }

        /// <summary>
        /// Hands back the model's URL wrapper as it is.
        /// </summary>
        private UrlValueWrapper GetPreviousContextUrl()
        {
            return this.Model.PreviousContextUrl;
        }

        /// <summary>
        /// Each getter from here to GetCountryElement returns one of the controller's search-field
        /// elements: the basic and advanced keyword boxes, text and date inputs, selects and the
        /// hidden member field.
        /// </summary>
        private MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }

        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetUserCodeElement()
        {
            return this._txtUserCode;
        }

        private MVCViewElement GetCompleteNameElement()
        {
            return this._txtCompleteName;
        }

        private MVCViewElement GetDisplayNameElement()
        {
            return this._txtDisplayName;
        }

        private MVCViewElement GetUserNameElement()
        {
            return this._txtUserName;
        }

        private MVCViewElement GetEmailElement()
        {
            return this._txtEmail;
        }

        private MVCViewElement GetCreateDateFromElement()
        {
            return this._dtmbCreateDateFrom;
        }

        private MVCViewElement GetCreateDateToElement()
        {
            return this._dtmbCreateDateTo;
        }

        private MVCViewElement GetJobTitleElement()
        {
            return this._txtJobTitle;
        }

        private MVCViewElement GetIdNumberElement()
        {
            return this._txtIdNumber;
        }

        private MVCViewElement GetPhoneElement()
        {
            return this._txtPhone;
        }

        private MVCViewElement GetFaxElement()
        {
            return this._txtFax;
        }

        private MVCViewElement GetMemberInHiddenElement()
        {
            return this._hdnMemberInHidden;
        }

        private MVCViewElement GetMemberInTextElement()
        {
            return this._txtMemberInText;
        }

        private MVCViewElement GetStateElement()
        {
            return this._selState;
        }

        private MVCViewElement GetGenderElement()
        {
            return this._selGender;
        }

        private MVCViewElement GetAddressElement()
        {
            return this._txtAddress;
        }

        private MVCViewElement GetZipCodeElement()
        {
            return this._txtZipCode;
        }

        private MVCViewElement GetProvinceElement()
        {
            return this._txtProvince;
        }

        private MVCViewElement GetCountryElement()
        {
            return this._selCountry;
        }

        private static bool FalseCondition2()
        {
            return false;
        }

        private static bool FalseCondition3()
        {
            return false;
        }

        private static bool FalseCondition4()
        {
            return false;
        }

        private static bool FalseCondition5()
        {
            return false;
        }

        /// <summary>
        /// The numbered getters return exactly the same fields as the unnumbered set, minus a
        /// GetAllWords2SearchElement counterpart, so replacing one of those fields changes what
        /// every set returns.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetUserCodeElement2()
        {
            return this._txtUserCode;
        }

        private MVCViewElement GetCompleteNameElement2()
        {
            return this._txtCompleteName;
        }

        private MVCViewElement GetDisplayNameElement2()
        {
            return this._txtDisplayName;
        }

        private MVCViewElement GetUserNameElement2()
        {
            return this._txtUserName;
        }

        private MVCViewElement GetEmailElement2()
        {
            return this._txtEmail;
        }

        private MVCViewElement GetCreateDateFromElement2()
        {
            return this._dtmbCreateDateFrom;
        }

        private MVCViewElement GetCreateDateToElement2()
        {
            return this._dtmbCreateDateTo;
        }

        private MVCViewElement GetJobTitleElement2()
        {
            return this._txtJobTitle;
        }

        private MVCViewElement GetIdNumberElement2()
        {
            return this._txtIdNumber;
        }

        private MVCViewElement GetPhoneElement2()
        {
            return this._txtPhone;
        }

        private MVCViewElement GetFaxElement2()
        {
            return this._txtFax;
        }

        private MVCViewElement GetMemberInHiddenElement2()
        {
            return this._hdnMemberInHidden;
        }

        private MVCViewElement GetMemberInTextElement2()
        {
            return this._txtMemberInText;
        }

        private MVCViewElement GetStateElement2()
        {
            return this._selState;
        }

        private MVCViewElement GetGenderElement2()
        {
            return this._selGender;
        }

        private MVCViewElement GetAddressElement2()
        {
            return this._txtAddress;
        }

        private MVCViewElement GetZipCodeElement2()
        {
            return this._txtZipCode;
        }

        private MVCViewElement GetProvinceElement2()
        {
            return this._txtProvince;
        }

        private MVCViewElement GetCountryElement2()
        {
            return this._selCountry;
        }

        /// <summary>
        /// Constant false wrapped as a nullable, so it is never null.
        /// </summary>
        private static bool? NullableFalseCondition()
        {
            return false;
        }

        private static bool FalseCondition6()
        {
            return false;
        }

        private static bool FalseCondition7()
        {
            return false;
        }

        /// <summary>
        /// Constant true wrapped as a nullable, so it is never null.
        /// </summary>
        private static bool? NullableTrueCondition()
        {
            return true;
        }

        private static bool FalseCondition8()
        {
            return false;
        }

        /// <summary>
        /// Third set of getters over the same fields as the first two.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetUserCodeElement3()
        {
            return this._txtUserCode;
        }

        private MVCViewElement GetCompleteNameElement3()
        {
            return this._txtCompleteName;
        }

        private MVCViewElement GetDisplayNameElement3()
        {
            return this._txtDisplayName;
        }

        private MVCViewElement GetUserNameElement3()
        {
            return this._txtUserName;
        }

        private MVCViewElement GetEmailElement3()
        {
            return this._txtEmail;
        }

        private MVCViewElement GetCreateDateFromElement3()
        {
            return this._dtmbCreateDateFrom;
        }

        private MVCViewElement GetCreateDateToElement3()
        {
            return this._dtmbCreateDateTo;
        }

        private MVCViewElement GetJobTitleElement3()
        {
            return this._txtJobTitle;
        }

        private MVCViewElement GetIdNumberElement3()
        {
            return this._txtIdNumber;
        }

        private MVCViewElement GetPhoneElement3()
        {
            return this._txtPhone;
        }

        private MVCViewElement GetFaxElement3()
        {
            return this._txtFax;
        }

        private MVCViewElement GetMemberInHiddenElement3()
        {
            return this._hdnMemberInHidden;
        }

        private MVCViewElement GetMemberInTextElement3()
        {
            return this._txtMemberInText;
        }

        private MVCViewElement GetStateElement3()
        {
            return this._selState;
        }

        private MVCViewElement GetGenderElement3()
        {
            return this._selGender;
        }

        private MVCViewElement GetAddressElement3()
        {
            return this._txtAddress;
        }

        private MVCViewElement GetZipCodeElement3()
        {
            return this._txtZipCode;
        }

        private MVCViewElement GetProvinceElement3()
        {
            return this._txtProvince;
        }

        private MVCViewElement GetCountryElement3()
        {
            return this._selCountry;
        }

        /// <summary>
        /// Behaves exactly like GetPerspectiveFolderLabel, with folderName again unused.
        /// </summary>
        private static IValueWrapper<string> GetPerspectiveFolderLabel2(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Same checks as IsActivatePerspective, IsDeactivatePerspective and IsDeletePerspective,
        /// repeated for the second set.
        /// </summary>
        private bool? IsActivatePerspective2()
        {
            return object.Equals(this.Model.CurrentPerspective, UserManagementBulkActionPerspectiveEnum.Activate);
        }

        private bool? IsDeactivatePerspective2()
        {
            return object.Equals(this.Model.CurrentPerspective, UserManagementBulkActionPerspectiveEnum.Deactivate);
        }

        private bool? IsDeletePerspective2()
        {
            return object.Equals(this.Model.CurrentPerspective, UserManagementBulkActionPerspectiveEnum.Delete);
        }

        private static bool FalseCondition9()
        {
            return false;
        }

        /// <summary>
        /// Returns the same model URL as GetPreviousContextUrl.
        /// </summary>
        private UrlValueWrapper GetPreviousContextUrl2()
        {
            return this.Model.PreviousContextUrl;
        }

        /// <summary>
        /// Matches ServiceInvoker. It stamps the request with UserContext.CurrentUserContext, wraps
        /// the ids in an EntityIdListDataRecord and calls UserActivate. Nothing is caught here, so
        /// a service fault reaches the caller.
        /// </summary>
        private static void InternalUserActivateHelper(UsersServiceClient client, CustomList<long> selectedIds)
        {
            UserActivateRequestMessage request = new UserActivateRequestMessage(UserContext.CurrentUserContext);
            request.UsersToActivate = new EntityIdListDataRecord(selectedIds);
            client.UserActivate(request);
        }

        /// <summary>
        /// Same pattern for deactivation, setting UsersToDeactivate and calling UserDeactivate.
        /// </summary>
        private static void InternalUserDeactivateHelper(UsersServiceClient client, CustomList<long> selectedIds)
        {
            UserDeactivateRequestMessage request = new UserDeactivateRequestMessage(UserContext.CurrentUserContext);
            request.UsersToDeactivate = new EntityIdListDataRecord(selectedIds);
            client.UserDeactivate(request);
        }

        /// <summary>
        /// Deletes through the generic create/update/delete operation: only EntitiesToDelete is set
        /// on the CUD request before CUDUser is called.
        /// </summary>
        private static void InternalUserCudDeleteHelper(UsersServiceClient client, CustomList<long> selectedIds)
        {
            CUDUserRequestMessage request = new CUDUserRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
            client.CUDUser(request);
        }
    }
}
