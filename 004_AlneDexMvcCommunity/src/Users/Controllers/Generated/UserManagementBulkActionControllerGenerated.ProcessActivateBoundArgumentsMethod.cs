/*
 * Copies the activate action's bound arguments, held in the _activate fields, onto the
 * controller's model so the model reflects the request that triggered activation. Most values go
 * into the model's SearchCriteria value, while paging and display flags go onto the model itself.
 * Each line is a plain assignment with no null or range check. SearchCriteria.Value is
 * dereferenced on most lines, so it must already be set when ProcessActivateBoundArguments runs.
 */
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.Common.Data;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Controller;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    ///<summary>
    /// A controller for handling UserManagementBulkAction.
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel>
    {
		#region ProcessActivateBoundArguments method

        /// <remarks>
        /// This method processes the default arguments from the action for the bound arguments.
        /// </remarks>
        protected virtual void ProcessActivateBoundArguments()
        {
            // Bound properties

            base.Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
            // PageNumber is written to the model, not to SearchCriteria, so it sits beside the
            // query filters rather than inside them.
            base.Model.PageNumber.Value = _activatePageNumber;
            // StartIdx and EndIdx are copied as received, and nothing here relates them to
            // PageNumber or to each other.
            base.Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
            base.Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
            // DisplayAdvancedParams and SearchExecuted are flags on the model itself and are
            // restored together with the criteria.
            base.Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
            base.Model.SearchExecuted.Value = _activateSearchExecuted;
            base.Model.SearchCriteria.Value.UserCode.Value = _activateUserCode;
            base.Model.SearchCriteria.Value.CompleteName.Value = _activateCompleteName;
            base.Model.SearchCriteria.Value.DisplayName.Value = _activateDisplayName;
            base.Model.SearchCriteria.Value.UserName.Value = _activateUserName;
            base.Model.SearchCriteria.Value.Email.Value = _activateEmail;
            // CreateDateFrom and CreateDateTo are copied as a pair, each taken directly from its
            // own field.
            base.Model.SearchCriteria.Value.CreateDateFrom.Value = _activateCreateDateFrom;
            base.Model.SearchCriteria.Value.CreateDateTo.Value = _activateCreateDateTo;
            base.Model.SearchCriteria.Value.JobTitle.Value = _activateJobTitle;
            base.Model.SearchCriteria.Value.IdNumber.Value = _activateIdNumber;
            base.Model.SearchCriteria.Value.Phone.Value = _activatePhone;
            base.Model.SearchCriteria.Value.Fax.Value = _activateFax;
            // MemberIn goes into the criteria, while its text form on the next line goes onto the
            // model, so both must be restored for the two to match.
            base.Model.SearchCriteria.Value.MemberIn.Value = _activateMemberIn;
            base.Model.MemberInText.Value = _activateMemberInText;
            base.Model.SearchCriteria.Value.State.Value = _activateState;
            base.Model.SearchCriteria.Value.Gender.Value = _activateGender;
            base.Model.SearchCriteria.Value.Address.Value = _activateAddress;
            base.Model.SearchCriteria.Value.ZipCode.Value = _activateZipCode;
            base.Model.SearchCriteria.Value.Province.Value = _activateProvince;
            // Country is the last bound property; after this line every _activate field has been
            // applied to the model.
            base.Model.SearchCriteria.Value.Country.Value = _activateCountry;
        }

        #endregion ProcessActivateBoundArguments method
    }
}
