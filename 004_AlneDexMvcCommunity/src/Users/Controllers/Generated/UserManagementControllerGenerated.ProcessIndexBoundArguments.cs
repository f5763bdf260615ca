/*
 * Restores the user-search page's state onto the model from the controller's private index fields,
 * so a shown result can be reopened from its link or rebuilt from a cached model. The perspective
 * is applied only when one was given. Every other value is copied unconditionally, so null or
 * default field values overwrite what the model held. The method reads Model.SearchCriteria.Value
 * directly, so it must run once the model and its criteria exist, or it throws.
 */
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Controller extended by UserManagementController providing necessary functionality
    /// </summary>
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        /// <summary>
        /// Method used for internally processing bound arguments.
        /// Used for when the model is displayed to the user, and they want to get back to the link.
        /// Can be used also when cached/other models are used as guides.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Set given perspective
            if (this._givenPerspective != null)
                this.Model.CurrentPerspective = this._givenPerspective.Value;

            //Process root state on Model.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;

            // Page number belongs to the model itself rather than to the search criteria, so
            // paging state is restored alongside the filters.
            this.Model.PageNumber.Value = this._indexPageNumber;

            // Start and end indexes are set apart from the page number, and nothing here checks
            // that they agree with it.
            this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;

            this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;

            // The paging style and advanced-panel flag also live on the model, not in the
            // criteria.
            this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;

            this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;

            this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;

            // Restoring this flag lets the view know whether results were already requested.
            this.Model.SearchExecuted.Value = this._indexSearchExecuted;

            this.Model.SearchCriteria.Value.UserCode.Value = this._indexUserCode;

            this.Model.SearchCriteria.Value.CompleteName.Value = this._indexCompleteName;

            this.Model.SearchCriteria.Value.DisplayName.Value = this._indexDisplayName;

            this.Model.SearchCriteria.Value.UserName.Value = this._indexUserName;

            this.Model.SearchCriteria.Value.Email.Value = this._indexEmail;

            // The date range is copied as given, with no check that From precedes To.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._indexCreateDateFrom;

            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._indexCreateDateTo;

            this.Model.SearchCriteria.Value.JobTitle.Value = this._indexJobTitle;

            this.Model.SearchCriteria.Value.IdNumber.Value = this._indexIdNumber;

            this.Model.SearchCriteria.Value.Phone.Value = this._indexPhone;

            this.Model.SearchCriteria.Value.Fax.Value = this._indexFax;

            this.Model.SearchCriteria.Value.MemberIn.Value = this._indexMemberIn;

            // The member-in text sits on the model while MemberIn sits in the criteria, so both
            // are copied to keep the value and its display text paired.
            this.Model.MemberInText.Value = this._indexMemberInText;

            this.Model.SearchCriteria.Value.State.Value = this._indexState;

            this.Model.SearchCriteria.Value.Gender.Value = this._indexGender;

            this.Model.SearchCriteria.Value.Address.Value = this._indexAddress;

            this.Model.SearchCriteria.Value.ZipCode.Value = this._indexZipCode;

            this.Model.SearchCriteria.Value.Province.Value = this._indexProvince;

            // This is the last field restored, and no search is run here.
            this.Model.SearchCriteria.Value.Country.Value = this._indexCountry;
        }
    }
}
