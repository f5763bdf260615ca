/*
 * Concrete bulk-action controller that overrides the delete action so that the selected users are
 * removed through the users service's UsersDelete operation. DeleteUsersInternal passes its own
 * static helper, typed as the base ServiceInvoker, to the inherited InvokeMultipleUserService
 * together with success and warning messages. A service fault is turned into an error message on
 * the screen.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Users;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ReferenceData.Mvc.Client;
namespace AlneDex.Mvc.Community.Users.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Authentication;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    
    
    public class UserManagementBulkActionController : UserManagementBulkActionControllerGenerated
    {
        
        /// <summary>
        /// A FaultException is shown in the message panel and answered with an EmptyResult. Any
        /// other exception is not caught and leaves the method.
        /// </summary>
        protected override System.Web.Mvc.ActionResult DeleteUsersInternal()
        {
            try
            {
                AlneDex.Mvc.Community.Users.Controllers.Generated.UserManagementBulkActionControllerGenerated.ServiceInvoker serviceInvoker = (UserManagementBulkActionController.InternalUserDeleteHelper);
                // Both message arguments are built before InvokeMultipleUserService runs, whatever
                // the outcome of the service call.
                return this.InvokeMultipleUserService(serviceInvoker, this.BuildEntitiesSuccessMessages("Community.Users.User", "User", 4), this.BuildBulkActionsWarningMessage("Community", "User", 4));
            }
            catch (FaultException exception)
            {
                // The error text is looked up by screen code and scope, with "Unable To Delete
                // from Users" supplied as its DefaultValue.
                this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, new TranslatorValueWrapper
                {
                    ScreenCode = "Community.Users.UsersMessages.UnableToDelete", 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenMessage, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Unable To Delete from Users")
                }.Value);
                return new EmptyResult();
            }
        }
        
        /// <summary>
        /// Matches ServiceInvoker. It sends the ids as UserIds in a UsersDeleteRequestMessage that
        /// carries the current user context, where the base CUD helper calls CUDUser instead.
        /// </summary>
        private static void InternalUserDeleteHelper(AlneDex.Services.Community.Contracts.Users.UsersServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
        {
            AlneDex.Services.Community.Contracts.Users.UsersDeleteRequestMessage request = new AlneDex.Services.Community.Contracts.Users.UsersDeleteRequestMessage(UserContext.CurrentUserContext);
            request.UserIds = new CustomListDataContract<long>(selectedIds);
            client.UsersDelete(request);
        }
    }
}
