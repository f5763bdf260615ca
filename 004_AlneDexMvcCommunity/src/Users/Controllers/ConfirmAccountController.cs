/*
 * Confirms a user account from a confirmation guid and redirects the browser to a
 * registration-confirmation URL returned by the users service. The base action runs this override
 * only after it has copied the query arguments into the ConfirmAccount* properties and passed its
 * credit and before-action checks. The access record found for the guid decides which service call
 * runs: an already-confirmed record goes to ConfirmAlreadyActivatedAccount, and anything else goes
 * to ConfirmAccount. Both branches build the same query string from the response and the optional
 * company and block-text arguments. If the response lacks data, the confirmed branch redirects to
 * the error page and the other branch redirects to the marketplace work area. Without a guid,
 * nothing is rendered.
 */
using System;
using System.Linq;
using System.Web.Mvc;

using StarterSTS.BLL;
using StarterSTS.Properties;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ControllerActions;
using Fenlalio.CommonLibrary.MvcLib.ControllerActions.JsonConverters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Attachments;
using Fenlalio.CommonLibrary.MvcLib.Controllers.GridControllers;
using Fenlalio.CommonLibrary.Common.Mvc.External;
using Fenlalio.CommonLibrary.Common.Mvc.FileManipulation;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.GridProperties;
using Fenlalio.CommonLibrary.MvcLib.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Texts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.ObjectModels;
using Fenlalio.CommonLibrary.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Grid;

using Fenlalio.ReferenceData.Mvc;

using Fenlalio.CommonLibrary.Base.ServerUtil;

using AlneDex.CommonBusiness.Services.Base;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Controllers.Generated.Users;


using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Services.Community.Contracts.Base;
using Fenlalio.Receiver.Services.Base;

using Fenlalio.CommonLibrary.Services.Base;
using Fenlalio.CommonLibrary.Base.ServerUtil.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Helpers.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ControllerActions;
using Fenlalio.CommonLibrary.MvcLib.ControllerActions.JsonConverters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Helpers.CommunityControllerActions;
using AlneDex.Mvc.Community.Helpers.CommunityControllerActions.JsonConverters;

using Fenlalio.CommonLibrary.Services.Attachments;
using Fenlalio.CommonLibrary.SOA.Responses;
using Fenlalio.CommonLibrary.Common.Mvc.External;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Grid;
using Fenlalio.CommonLibrary.Common.Mvc.FileManipulation;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Certificates;
using AlneDex.Services.Community.Contracts.Users;

using AlneDex.Mvc.Community.Users.Controllers.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers
{
	/// <summary>
	/// Replaces the generated default, which would load the model and render the ConfirmAccount
	/// view, with redirect-only behaviour.
	/// </summary>
	public class ConfirmAccountController : ConfirmAccountControllerGenerated
	{
		protected override ActionResult ConfirmAccountInternal()
		{
            // Keeps the guid as text so that each branch can parse it back with new Guid;
            // Convert.ToString on a Guid yields the hyphenated form, which parses back to the same
            // value.
            string confirmationGuid = "";
			// Accumulates the redirect URL one query parameter at a time.
			string link = "";
            if (ConfirmAccountConfirmationGuid != null)
            {
                confirmationGuid = Convert.ToString(ConfirmAccountConfirmationGuid.Value);

				UserAccessDataContract uad = null;

                using (UsersServiceClient svcClient = new UsersServiceClient())
                {
                    GetUserAccessByUserAccessGuidRequestMessage req = new GetUserAccessByUserAccessGuidRequestMessage(CurrentUserContext);
                    req.Guid = ConfirmAccountConfirmationGuid.Value;
                    GetUserAccessByUserAccessGuidResponseMessage resp = svcClient.GetUserAccessByUserAccessGuid(req);
					// Only the first matching access record is used; a null response or an empty
					// result leaves uad null.
					if ((resp != null) && (resp.QueryResult != null) && (resp.QueryResult.Count > 0))
					{
						uad = resp.QueryResult.First();
					}
				}

				// A missing access record (uad null) also takes the else branch, so it is treated
				// like an unconfirmed account.
				if (uad != null && uad.IsConfirmed)
				{
					using (UsersServiceClient svcClient = new UsersServiceClient())
					{
						ConfirmAlreadyActivatedAccountRequestMessage req = new ConfirmAlreadyActivatedAccountRequestMessage(CurrentUserContext);
						req.ConfirmationGuid = new Guid(confirmationGuid);
						ConfirmAlreadyActivatedAccountResponseMessage resp = svcClient.ConfirmAlreadyActivatedAccount(req);

						// All three values must be non-empty; if any is missing, control falls
						// past the using block to the error-page redirect.
						if (!String.IsNullOrEmpty(resp.UserRegisterConfirmationUrl)
							&& !String.IsNullOrEmpty(resp.UserDisplayName)
							&& !String.IsNullOrEmpty(resp.UserEmailAddress))
						{
							// For example, a display name of "Site Admin" is written as
							// DisplayName=Site%20Admin, so spaces and separators cannot break the
							// query string.
							link = string.Format("{0}?DisplayName={1}&EmailAddress={2}", resp.UserRegisterConfirmationUrl, Uri.EscapeDataString(resp.UserDisplayName), Uri.EscapeDataString(resp.UserEmailAddress));
							// Because of Trim, a whitespace-only company code adds no parameter in
							// this branch.
							if (ConfirmAccountCompanyCode != null && ConfirmAccountCompanyCode.Trim() != "")
							{
								link = link + "&CompanyCode=" + Uri.EscapeDataString(ConfirmAccountCompanyCode);
							}
							if (ConfirmAccountCompanyName != null && ConfirmAccountCompanyName.Trim() != "")
							{
								link = link + "&CompanyName=" + Uri.EscapeDataString(ConfirmAccountCompanyName);
							}
							// A bool? compared with true matches only a real true; null and false
							// add nothing.
							if (ConfirmAccountBlockText != null && ConfirmAccountBlockText == true)
							{
								link = link + "&BlockText=true";
							}

							return new RedirectResult(link);
						}
					}
					// The error message text is escaped before it is added to the query.
					return new RedirectResult(string.Format("{0}?ErrorMessage={1}", this.GetScreenLink("CommonLibrary.Common.ErrorPage", "Index"), Uri.EscapeDataString(CommunitySentences.UsersMessages.ConfirmAccountInvalidConfirmationGuid.Value)));
				}
				else
				{
					// For an unconfirmed or missing record, the service performs the actual
					// confirmation.
					using (UsersServiceClient svcClient = new UsersServiceClient())
					{
						ConfirmAccountRequestMessage req = new ConfirmAccountRequestMessage(CurrentUserContext);
						req.ConfirmationGuid = new Guid(confirmationGuid);
						ConfirmAccountResponseMessage resp = svcClient.ConfirmAccount(req);

						if (!String.IsNullOrEmpty(resp.UserRegisterConfirmationUrl)
							&& !String.IsNullOrEmpty(resp.UserDisplayName)
							&& !String.IsNullOrEmpty(resp.UserEmailAddress))
						{
							link = string.Format("{0}?DisplayName={1}&EmailAddress={2}", resp.UserRegisterConfirmationUrl, Uri.EscapeDataString(resp.UserDisplayName), Uri.EscapeDataString(resp.UserEmailAddress));
							// Here only null and the empty string are excluded, so a
							// whitespace-only code is still appended.
							if (ConfirmAccountCompanyCode != null && ConfirmAccountCompanyCode != "")
							{
								link = link + "&CompanyCode=" + Uri.EscapeDataString(ConfirmAccountCompanyCode);
							}
							if (ConfirmAccountCompanyName != null && ConfirmAccountCompanyName != "")
							{
								link = link + "&CompanyName=" + Uri.EscapeDataString(ConfirmAccountCompanyName);
							}
							if (ConfirmAccountBlockText != null && ConfirmAccountBlockText == true)
							{
								link = link + "&BlockText=true";
							}
							// Any non-null value is appended, false as well as true; concatenating
							// the bool? writes "True" or "False".
							if (ConfirmAccountCertificateError != null)
							{
								link = link + "&CertificateError=" + ConfirmAccountCertificateError;
							}

							return new RedirectResult(link);
						}
					}
					// When the confirm response is incomplete, the user is sent to the work area
					// of the marketplace user application rather than to the error page.
					return new RedirectResult(this.GetScreenLink("Marketplace.Common.WorkArea", "Index", ApplicationNamesEnum.MarketplaceUser));
				}
            }
			// The action's EmptyResult produces no view when confirmationGuid is absent or could
			// not be bound.
			return new EmptyResult();
		}
		
		
		
	}
}
