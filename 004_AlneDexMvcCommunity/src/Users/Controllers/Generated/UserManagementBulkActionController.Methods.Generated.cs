/*
 * Builds and runs the user search behind the bulk action screen and renders parts of its page
 * directly to the response. PerformSearch marks the search as executed and creates a request
 * carrying the current user context. FillQueryParameters copies the model's criteria into the
 * request, and the search goes to the service only if ValidateSearchParameters accepts them. The
 * result is stored in Model.MatchingResult. RefreshMatchingResultsGrid and WriteFieldsPartial
 * write the title, grid or whole form as HTML into the response output, and RefreshMessagePanel
 * queues a message in Messages.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Configuration;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Users;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcBase.Security;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.Translator.Services.Contracts.Messages;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Translations;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.Receiver.Services.Contracts;
    using AlneDex.Mvc.Community.Users.Models;

    /// <summary>Description for UserManagementBulkActionController.</summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        #region methods

        /// <summary>
        /// Fills queryPrms from Model.SearchCriteria. The free-text words always apply, but the
        /// detailed criteria apply only when a folder is selected or the advanced panel is shown.
        /// Any field left unset keeps whatever the data contract defaults it to.
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
               // Only trimmed and not wrapped in wildcards, unlike the detailed text fields below.
               queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // DisplayAdvancedParams wraps a nullable flag, so both HasValue and the inner Value
            // must be checked before it counts as true.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.UserCode.HasValue)
                {
                    // Wrapped in % on both sides as a contains pattern. For example, a UserCode of
                    // " ab12 " is sent as "%ab12%". The text fields below follow the same rule.
                    queryPrms.UserCode = string.Format("%{0}%", Model.SearchCriteria.Value.UserCode.Value.Trim());
                }

                if (Model.SearchCriteria.Value.CompleteName.HasValue)
                {
                    queryPrms.CompleteName = string.Format("%{0}%", Model.SearchCriteria.Value.CompleteName.Value.Trim());
                }

                if (Model.SearchCriteria.Value.DisplayName.HasValue)
                {
                    queryPrms.DisplayName = string.Format("%{0}%", Model.SearchCriteria.Value.DisplayName.Value.Trim());
                }

                if (Model.SearchCriteria.Value.UserName.HasValue)
                {
                    queryPrms.UserName = string.Format("%{0}%", Model.SearchCriteria.Value.UserName.Value.Trim());
                }

                if (Model.SearchCriteria.Value.Email.HasValue)
                {
                    queryPrms.Email = string.Format("%{0}%", Model.SearchCriteria.Value.Email.Value.Trim());
                }

                // The date range, State, Gender and Country are copied without a HasValue check,
                // so their current values are sent even when the user left them blank.
                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
                if (Model.SearchCriteria.Value.JobTitle.HasValue)
                {
                    queryPrms.JobTitle = string.Format("%{0}%", Model.SearchCriteria.Value.JobTitle.Value.Trim());
                }

                if (Model.SearchCriteria.Value.IdNumber.HasValue)
                {
                    queryPrms.IdNumber = string.Format("%{0}%", Model.SearchCriteria.Value.IdNumber.Value.Trim());
                }

                if (Model.SearchCriteria.Value.Phone.HasValue)
                {
                    queryPrms.Phone = string.Format("%{0}%", Model.SearchCriteria.Value.Phone.Value.Trim());
                }

                if (Model.SearchCriteria.Value.Fax.HasValue)
                {
                    queryPrms.Fax = string.Format("%{0}%", Model.SearchCriteria.Value.Fax.Value.Trim());
                }

                if (Model.SearchCriteria.Value.MemberIn.HasValue)
                {
                    // MemberIn is copied as is, with no trimming or wildcards, unlike the text
                    // criteria.
                    queryPrms.MemberIn = Model.SearchCriteria.Value.MemberIn.Value;
                }

                queryPrms.State = Model.SearchCriteria.Value.State.Value;
                queryPrms.Gender = Model.SearchCriteria.Value.Gender.Value;
                if (Model.SearchCriteria.Value.Address.HasValue)
                {
                    queryPrms.Address = string.Format("%{0}%", Model.SearchCriteria.Value.Address.Value.Trim());
                }

                if (Model.SearchCriteria.Value.ZipCode.HasValue)
                {
                    queryPrms.ZipCode = string.Format("%{0}%", Model.SearchCriteria.Value.ZipCode.Value.Trim());
                }

                if (Model.SearchCriteria.Value.Province.HasValue)
                {
                    queryPrms.Province = string.Format("%{0}%", Model.SearchCriteria.Value.Province.Value.Trim());
                }

                queryPrms.Country = Model.SearchCriteria.Value.Country.Value;
            }

            // The chosen action overrides any State picked in the advanced criteria: Activate lists
            // only Inactive accounts, Deactivate and Delete only Active ones, so the State filter
            // set above has effect only when no action perspective is set.
            if (Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = BaseStateDataContract.Inactive;
            }
            else if (Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }
            else if (Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }
            // Sort order and paging are set on every search, whether or not the advanced criteria
            // were applied.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = (int?)Model.StartIndex.Value;
            }
            else
            {
                // With no start index in the model, paging starts at 1.
                queryPrms.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = (int?)Model.EndIndex.Value;
            }
            else
            {
                // The DefaultGridPageSize app setting must parse as an integer, or int.Parse
                // throws. With a setting of "20" and no indexes in the model, the request asks for
                // rows 1 to 20.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Rewrites only the grid title and the result grid for the given page. It stores
        /// pageNumber in the model first, so SetGridState and the rendered grid see the new page.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // Runs first so the context URL is updated before the page number changes and the grid
            // is rendered.
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            // Makes sure the form elements exist before the grid state is set and the elements are
            // rendered.
            InitializeFieldsPartial();
            SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The title is written before the grid, straight into the response output, so this
                // response carries only these two fragments in that order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Builds the form element tree only while the form field is still null. Repeated calls in
        /// one request reuse the existing elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Renders the whole form into the response. InitializeFieldsPartial must have run first,
        /// because the form field is not checked for null here.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        /// <summary>
        /// Only queues a message in Messages and renders nothing. It shows up wherever the Messages
        /// collection is later displayed.
        /// </summary>
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            this.Messages.Add(new MVCViewMessage()
            {
                MessageType = msgType,
                Text = msgText
            });
        }

        /// <summary>
        /// mantainPreviousValues chooses whether Transform starts from nothing or from the current
        /// MatchingResult. A fresh search passes false, and passing true hands the existing list to
        /// Transform together with the new rows.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so the model reports a search as executed even when the
            // parameters are rejected and no service call is made.
            Model.SearchExecuted.Value = true;
            using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersQueryResultSetDataContract> dataContractList = null;
                // The request carries UserContext.CurrentUserContext so the service runs the
                // search as the current user.
                AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersRequestMessage prm = new AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersRequestMessage(UserContext.CurrentUserContext);
                prm.QueryParameters = new AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersQueryParametersDataContract();
                FillQueryParameters(prm.QueryParameters);
                // When validation fails, MatchingResult keeps its previous value and the service
                // is not called.
                if (ValidateSearchParameters(prm.QueryParameters))
                {
                    AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersResponseMessage resp = client.UserSearchAllUsers(prm);
                    dataContractList = resp.QueryResult;

                    if (!mantainPreviousValues)
                    {
                        // A null first argument makes Transform build the result from the service
                        // rows alone.
                        Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.
                            Transform(null, dataContractList);
                    }
                    else
                    {
                        Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.
                            Transform(Model.MatchingResult.Value, dataContractList);
                    }
                }
            }
        }

        #endregion
    }
}
