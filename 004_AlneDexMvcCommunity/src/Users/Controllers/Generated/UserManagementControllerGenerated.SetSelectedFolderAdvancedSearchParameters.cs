/*
 * Fills the user search criteria from the name/value arguments stored on the selected folder, so
 * that choosing a folder restores its advanced search. The method first makes sure a criteria
 * object exists. It returns early when there is no folder or the folder has no arguments.
 * Otherwise it walks every argument and matches its name, ignoring case, against a fixed set of
 * field names. Text values are copied as they are, dates are set only when they parse, and the
 * flag and enum values are parsed strictly, so a bad value throws.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.Mvc.Community.Users.Models;
    using System;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Paging;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;

    #region Usings

    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.CommonLibrary.MvcLib.Filter;

    #endregion
    
    /// <summary>
    /// MVC Controllers are objects which mediate between views and models. They are the brains of your application, where the main application logic is stored.
    /// </summary>
    public abstract partial class UserManagementControllerGenerated
        : AlneDex.Mvc.Community.CommunityManagementControllerBase<UserManagementModel> 
    {
        /// <summary>
        ///     Sets the properties of the advanced search from the arguments of the selected folder.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // The criteria are replaced with a fresh object when missing and also whenever model
            // storage is enabled. In that case the folder arguments apply on top of default
            // criteria rather than on top of stored values.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new UserSearchAllUsersQueryParametersModel();
            }

            // With no selected folder, no argument collection, or a ChildNodesCount of zero, the
            // method ends here. The criteria stay as the step above left them, fresh or unchanged.
            if (!this.Model.SelectedFolder.HasValue || !this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            // Every argument is tested against every name with separate ifs rather than else-if.
            // Since the names differ, at most one branch matches per argument. If a name appears
            // twice, the later argument wins, because each assignment simply overwrites.
            foreach (var argument in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                // The comparison ignores case, so "displayadvancedparams" matches. bool.Parse
                // accepts "true" or "False" with surrounding whitespace, but it throws on values
                // such as "1" or "yes". That aborts the loop and leaves earlier arguments applied.
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                }

                // Text values, including empty strings, are copied verbatim with no trimming or
                // validation.
                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("UserCode", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.UserCode.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("CompleteName", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.CompleteName.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("DisplayName", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.DisplayName.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("UserName", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.UserName.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("Email", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Email.Value = argument.Value.Value.Value;
                }

                // DateTime.TryParse uses the current culture. A value that fails to parse, such as
                // an empty string, is skipped silently, and CreateDateFrom keeps its earlier
                // value.
                if (argument.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime createDateFrom))
                {
                    this.Model.SearchCriteria.Value.CreateDateFrom.Value = createDateFrom;
                }

                // The two date bounds are set independently, and nothing here checks that
                // CreateDateFrom comes before CreateDateTo.
                if (argument.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out DateTime createDateTo))
                {
                    this.Model.SearchCriteria.Value.CreateDateTo.Value = createDateTo;
                }

                if (argument.Value.Name.Value.Equals("JobTitle", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.JobTitle.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("IdNumber", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.IdNumber.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("Phone", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Phone.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("Fax", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Fax.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse here is case-sensitive and accepts a member name or a numeric
                    // string. A number that matches no defined member still succeeds as an
                    // undefined value. An unknown name throws ArgumentException and stops the loop
                    // partway through.
                    this.Model.SearchCriteria.Value.State.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract), argument.Value.Value.Value);
                }

                if (argument.Value.Name.Value.Equals("Gender", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Gender follows the same strict, case-sensitive parsing as State.
                    this.Model.SearchCriteria.Value.Gender.Value = (AlneDex.Services.Community.Contracts.Users.GendersDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.GendersDataContract), argument.Value.Value.Value);
                }

                if (argument.Value.Name.Value.Equals("Address", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Address.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("ZipCode", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.ZipCode.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("Province", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Province.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("Country", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Country.Value = argument.Value.Value.Value;
                }

                // MemberIn goes into the query criteria, while MemberInText below goes onto the
                // model. The text, like DisplayAdvancedParams, lives outside the criteria object,
                // so the reset at the top does not clear it.
                if (argument.Value.Name.Value.Equals("MemberIn", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.MemberIn.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("MemberInText", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.MemberInText.Value = argument.Value.Value.Value;
                }
            }
        }
    }
}
