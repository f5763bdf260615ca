/*
 * Helper members for the bulk action that deletes selected help managers. DeleteHelpManagers
 * places the selected ids into a delete request carrying the current user's context and sends it
 * through the help service client. IsDeletePerspective checks whether the model's current
 * perspective is Delete, and GetPreviousContextUrl returns the model's previous context URL.
 * SelectedIdMatcher compares a search result node's id with one selected id, so its index and
 * controller fields must both be set before Matches is called.
 */
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionModel>
    {
        /// <summary>
        /// Only folderLabel is wrapped, so folderName has no effect on the result.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }

        private bool? IsDeletePerspective()
        {
            // object.Equals returns a plain bool, so this yields only true or false and never
            // null.
            return object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionPerspectiveEnum.Delete);
        }

        private static bool GetFalse()
        {
            return false;
        }

        private Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper GetPreviousContextUrl()
        {
            return this.Model.PreviousContextUrl;
        }

        private static void DeleteHelpManagers(AlneDex.Services.Community.Contracts.Help.HelpServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
        {
            AlneDex.Services.Community.Contracts.Help.CUDHelpManagerRequestMessage cudHelpManagerRequestMessage = new AlneDex.Services.Community.Contracts.Help.CUDHelpManagerRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // Only EntitiesToDelete is filled, so the request asks for deletions and nothing else.
            cudHelpManagerRequestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);
            client.CUDHelpManager(cudHelpManagerRequestMessage);
        }

        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            TopDelete = 1,
            ClosePopUp = 2
        }

        /// <summary>
        /// The signature matches DeleteHelpManagers, so that method can be supplied wherever a
        /// ServiceInvoker is expected.
        /// </summary>
        protected delegate void ServiceInvoker(AlneDex.Services.Community.Contracts.Help.HelpServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds);

        private sealed class SelectedIdMatcher
        {
            public int index;
            public HelpManagerManagementBulkActionControllerGenerated controller;

            public bool Matches(AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModelValueNode obj)
            {

                long? num = obj.Value.Id.Value;

                // The index must fall within HelpManagersSelected, or the lookup fails.
                long num2 = this.controller.Model.HelpManagersSelected.Value[this.index].Value.Value;
                // A node without an id never matches, even when the selected id is 0, because the
                // null check fails although GetValueOrDefault returns 0.
                return num.GetValueOrDefault() == num2 && num != null;
            }
        }
    }
}
