/*
 * Handles the access-recovery page on top of the generated base class. Index builds and renders
 * the view tree. SendMail applies the posted state to the model, sets the recovery type, calls the
 * users service with the model's contract form and queues a success or error message for each
 * outcome. Its response is the trigger result carrying those queued messages. Login sends the
 * browser on to the login action of the logging-users controller.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;

using AlneDex.Services.Community.Contracts.Models.Users;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc;


using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.DataContracts.Exceptions;

namespace AlneDex.Mvc.Community.Users.Controllers
{
	[MVCHandleExceptions]
	public class AccessRecoveryController : AccessRecoveryControllerGenerated
	{

        #region Constructors

        public AccessRecoveryController()
        {
        }

        #endregion

        protected override void OnInit()
        {
        }

        protected override void OnLoad()
        {
        }

        #region Actions

        public ActionResult Index()
        {
            this.InitializeAndRenderView();

            return GetView();
        }

        /// <summary>
        /// The generated Send Email button posts here by AJAX with recoveryType 0, so that button
        /// always arrives in the Username branch.
        /// </summary>
        public ActionResult SendMail(Int32 recoveryType)
        {
            SetModelState(this.Model);

            // Set recovery type
            switch (recoveryType)
            {
                // Only 0 and 1 are mapped; any other value leaves Model.RecoveryType as
                // SetModelState left it, and the service call still runs.
                case 0:
                    Model.RecoveryType = RecoveryType.Username;
                    break;

                case 1:
                    Model.RecoveryType = RecoveryType.Email;
                    break;
            }

            // Execute runs the lambda and yields its bool, which is serviceResult.IsOk; the
            // success message inside needs both no error items and the success result code.
            var successResult = ServiceActionHelper.Execute<AccessRecoveryResultDC>(
                    () =>
                    {
                        // Call BTBSM operation
                        var serviceResult = this.UsersService.AccessRecovery_ByUsername(Model.ToContract());

                        // Message user about service result.
                        if (!serviceResult.Errors.IsItemLoaded(item => item.Value.Error)
                            && str.Equal(serviceResult.Result.ResultCode, AccessRecoveryResultDC.ResultCodeSuccess))
                        {
                            // Inform user
                            MessengerHelper.EnqueueGlobalSuccessMessage(ResourceHelper.GetGlobalResourceText(TranslationTokens.MessagesGeneric.OperationPerformedSuccessfully));
                        }
                        

                        // Inform user
                        foreach (var error in serviceResult.Errors)
                        {
                            // The path is built from the result's code, not from the error item,
                            // so every pass of the loop resolves the same text; e.g. ResultCode
                            // "UserNotFound" is looked up as "messages.userNotFound".
                            var errorMessage = (TranslationTokens.AccessRecovery.GetByPath("messages." + str.LowerCaseFirstLetter(serviceResult.Result.ResultCode)).ToString());
                            MessengerHelper.EnqueueGlobalErrorMessage(errorMessage);
                        }

                        // The success flag is IsOk, which can be true even when the success
                        // message above was not queued.
                        return serviceResult.IsOk;
                    });

            if (successResult)
            {
                // On success the view tree is rebuilt; the ActionResult Index returns is
                // discarded, and the response is still the trigger result below.
                Index();
            }

            // Returns the client trigger result together with every message queued during this
            // request, including those from inside the lambda.
            return MVCViewElementsHelper.TriggerResultAndQueueMessages();
        }

        public ActionResult Login()
        {
            // Resolves the Login action of Community.Users.LoggingUsers and redirects to its
            // navigation URL rather than rendering a view here.
            MVCViewAction url = NavigationHelper.GetControllerAction("Community.Users.LoggingUsers", "Login");

            return Redirect(url.TargetNavUrl);
        }

        #endregion
	}
}
