/*
 * Wraps the generated bulk delete of admin IP entries so that every attempt is reported to the
 * users service. The selected ids are resolved to name and IP details first, then the base delete
 * runs and any exception it throws is captured rather than allowed to escape. A notification email
 * is then read from the directory service's configuration, and the success flag, the resolved
 * entries, the email and the current user code are sent in one save request. Only after that save
 * is a captured delete failure rethrown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Users.Controllers {
    public class AdminIpsManagementBulkActionController : Generated.AdminIpsManagementBulkActionControllerGenerated {
        protected override System.Web.Mvc.ActionResult DeleteAdminIpsInternal() {
            var AdminIpsIds = new CustomList<long>();
            var SelectedQueryModel = new NodeBase<AdminIpsSearchQueryResultSetModelValueNode>();
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            bool success = true;
            System.Runtime.ExceptionServices.ExceptionDispatchInfo deleteError = null;

            GetSelectedAdminIps(out AdminIpsIds, out SelectedQueryModel);
            // The details are fetched here, before the base delete runs, so the report can
            // describe the entries being removed.
            var AdminIPsToDelete = GetAdminIPsToDelete(AdminIpsIds);

            try {
                // A failed delete is held back so the outcome is still recorded; it is then
                // thrown again once the outcome has been saved.
                actionResult = base.DeleteAdminIpsInternal();
            } catch (System.Exception ex) {
                success = false;
                // Capturing with ExceptionDispatchInfo keeps the original stack trace when the
                // exception is thrown again below.
                deleteError = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex);
            }

            // The email lookup and the save run whether the delete succeeded or failed.
            string AdminEmail = GetAdminEmail();

            var req = new SaveAdminIpsRequestMessage(this.CurrentUserContext);
            using (var client = new UsersServiceClient()) {
                req.Success = success;
                req.AdminIpsDeleted = AdminIPsToDelete;
                req.AdminEmail = AdminEmail;
                req.UserCode = this.CurrentUserContext.UserCode;
                client.SaveAdminIps(req);
            }

            // The delete error is rethrown only after the outcome has been saved, so the caller
            // still sees the original exception; the action result is returned only when no error
            // was captured.
            if (deleteError != null) {
                deleteError.Throw();
            }

            return actionResult;
        }

        private CustomListDataContract<AdminIpDataContract> GetAdminIPsToDelete(CustomList<long> AdminIpsIds) {
            // A null or empty selection returns an empty list without calling the service, so the
            // save request then carries no entries.
            if (AdminIpsIds == null || !AdminIpsIds.Any()) {
                return new CustomListDataContract<AdminIpDataContract>();
            }

            var req = new GetAdminIpsByIdsRequestMessage(this.CurrentUserContext);
            req.AdminIPIds = new EntityIdListDataRecord();
            req.AdminIPIds.AddRange(AdminIpsIds.Select(x => x).ToList());

            GetAdminIpsByIdsResponseMessage resp = new GetAdminIpsByIdsResponseMessage();
            using (var client = new UsersServiceClient()) {
                resp = client.GetAdminIpsByIds(req);
            }

            var returnList = new CustomListDataContract<AdminIpDataContract>();
            // A missing response, result or item list also yields an empty list; only Name and IP
            // are copied from each returned item.
            if (resp != null && resp.QueryResult != null && resp.QueryResult.Items != null) {
                foreach (var item in resp.QueryResult.Items) {
                    var ip = new AdminIpDataContract();
                    ip.Name = item.Name;
                    ip.IP = item.IP;
                    returnList.Add(ip);
                }
            }

            return returnList;
        }

        private string GetAdminEmail() {
            string adminEmail = "";

            using(var client = new DirectoryServiceClient()) {
                var req = new GetGeneralConfigurationValueByDescriptionRequestMessage(this.CurrentUserContext);
                req.Description = "IPNotificationsEmail";
                GetGeneralConfigurationValueByDescriptionResponseMessage resp = client.GetGeneralConfigurationValueByDescription(req);
                // When the configuration has no value, the email stays as the initial empty
                // string.
                if (resp.Value != null) {
                    adminEmail = resp.Value;
                }
            }

            return adminEmail;
        }
    }
}
