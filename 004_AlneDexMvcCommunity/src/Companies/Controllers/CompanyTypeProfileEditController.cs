/*
 * Saves the edited company type profile held in the model by sending it to the companies service
 * as a create request. On success it merges the service's returned profile back into the model,
 * queues an info message and writes a redirect to the management Index action. On failure it shows
 * an error built from the response's code and message in the message panel. Either way it returns
 * an empty result, so the page output is only what gets written directly.
 */
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;


namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class CompanyTypeProfileEditController : CompanyTypeProfileEditControllerGenerated
    {
        protected override System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
        {

            // The using block disposes the service client once the call and its handling finish.
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                CreateCompanyTypeProfileResponseMessage response = client.CreateCompanyTypeProfile(new CreateCompanyTypeProfileRequestMessage(CurrentUserContext)
                {
                    CompanyTypeProfile = CompaniesModelsAdapter.Transform(Model.CurrentProfile.Value)
                });

                if (response.Success)
                {
                    // The overload that takes both values combines the current model profile with
                    // the profile the service returns.
                    Model.CurrentProfile.Value= CompaniesModelsAdapter.Transform(Model.CurrentProfile.Value, response.CompanyTypeProfileUpdated);
                    
                    Messages.Add(new MVCViewMessage()
                    {
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info,
                        Text = CommunitySentences.CompanyMessages.TXT_COMPANY_TYPE_PROFILE_CREATED_SUCCESSFULY.Value,
                    });

                    // The redirect is written as output through a disposable writer instead of
                    // being returned as the action result.
                    using (var htw=CreateHtmlTextWriter())
                        WriteRedirectToAction(htw, "Companies", "CompanyTypeProfileManagement","Index");

                }
                else
                AddMessageToPanel(MessageType.Error, GetGlobalSentenceValue(response.ErrorMessageCode, response.ErrorMessage));

            }
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
