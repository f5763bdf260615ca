/*
 * Asks the tendering service whether a user may create a buyer dossier for a procedure team. Both
 * overloads build the same validation request with the current user context and its company code,
 * call ValidateToCreateBuyerDossier and return its HasAccess flag. They differ only in how the
 * team arrives: as an MVC model, which is converted first, or as a service data contract.
 */
using System.Web;
using Fenlalio.CommonLibrary.AOP;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Services = AlneDex.Services.Marketplace.Contracts;


namespace AlneDex.BLTemplate.Mvc.Helpers
{
    #region AnnualPurchasingPlanHelper

    public static class AnnualPurchasingPlanHelper
    {
        public static bool CheckIfUserHasAccess(ProcedureTeamModel team, string usercode, string docuniquename, PermissionLevelsDataContract permissionLevel)
        {
            BLTemplate.Services.Contracts.Tendering.ValidateToCreateBuyerDossierResponseMessage result = null;

            // With no team the method returns true without calling the service.
            var hasAccess = true;

            if (team != null)
            {
                using (var serviceClient = new BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The user context and company code come from the current user context rather
                    // than from the parameters. Only the team, user code, dossier name and
                    // permission level are supplied by the caller.
                    var request = new BLTemplate.Services.Contracts.Tendering.ValidateToCreateBuyerDossierRequestMessage(UserContext.CurrentUserContext)
                    {
                        Team = ProcedureTeamsModelsAdapter.Transform(team),
                        UserCode = usercode,
                        BuyerDossierUniqueName = docuniquename,
                        PermissionLevel = permissionLevel,
                        CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode
                    };
                    result = serviceClient.ValidateToCreateBuyerDossier(request);
                }

                // The response is read after the client has been disposed, and a null response
                // would throw NullReferenceException here.
                hasAccess = result.HasAccess;
            }

            return hasAccess;
        }

        /// <summary>
        /// Same check for a team that is already in data-contract form, so it goes into the request
        /// unchanged.
        /// </summary>
        public static bool CheckIfUserHasAccess(AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract team, string usercode, string docuniquename, PermissionLevelsDataContract permissionLevel)
        {
            BLTemplate.Services.Contracts.Tendering.ValidateToCreateBuyerDossierResponseMessage result = null;

            var hasAccess = true;

            if (team != null)
            {
                using (var serviceClient = new BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new BLTemplate.Services.Contracts.Tendering.ValidateToCreateBuyerDossierRequestMessage(UserContext.CurrentUserContext)
                    {
                        Team = team,
                        UserCode = usercode,
                        BuyerDossierUniqueName = docuniquename,
                        PermissionLevel = permissionLevel,
                        CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode
                    };
                    result = serviceClient.ValidateToCreateBuyerDossier(request);
                }

                hasAccess = result.HasAccess;
            }

            return hasAccess;
        }
    }

    #endregion
}
