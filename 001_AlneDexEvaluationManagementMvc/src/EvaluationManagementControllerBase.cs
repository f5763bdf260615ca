/*
 * Renders an HTML connectivity report by pinging a fixed list of remote service clients one after
 * another. The single override writes a table with a header row, then one row per service. Each
 * row names the service, builds a fresh client, calls Ping, disposes the client and records either
 * Success or Fail with the error text. Every probe has its own try/catch, so a failure only marks
 * its own row and the remaining probes still run. All markup goes straight to the supplied
 * HtmlTextWriter as raw strings, and the table is closed only after the last probe.
 */
using AlneDex.Mvc.Marketplace;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing.Restful;

namespace AlneDex.EvaluationManagement.Mvc
{
    /// <summary>
    /// Base controller class for all controllers
    /// </summary>
    public abstract class EvaluationManagementControllerBase<T> : MarketplaceControllerBase<T> where T : MVCInstanceModelBase, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode
    {
        /// <summary>
        /// Writes the whole report to the given writer in one synchronous pass. The 22 probes run
        /// in source order, so the time to render is the sum of every probe's duration, and a
        /// service that is slow to answer delays every row after it. Nothing is returned: the
        /// results exist only as markup in the writer.
        /// </summary>
        protected override void IntegrationTestInternal(System.Web.UI.HtmlTextWriter writer)
        {
            // The table opened here is closed only after the final probe, so any new row must be
            // written between this line and the closing tag.
            writer.WriteLine("<table>");

            // The header fixes three columns: service name, result and error. Every data row below
            // must add up to three cells, which is why success rows and failure rows are shaped
            // differently.
            writer.WriteLine("<tr>");
            writer.WriteLine("<th>Service Name</th>");
            writer.WriteLine("<th>Result</th>");
            writer.WriteLine("<th>Error</th>");
            writer.WriteLine("</tr>");
            // Ping test for service 'ILoggingService'
            writer.WriteLine("<tr>");
            // The try starts before the name cell and before the client is built. An exception
            // thrown while constructing the client is therefore caught like a failed Ping and
            // still produces a complete row.
            try
            {
                // The name cell is written first inside the try, so the row carries its label even
                // when the probe fails. Its id is the label itself, and the matching result cell
                // reuses it with a ".Result" suffix.
                writer.WriteLine("<td id=CommonLibrary.ILoggingService>CommonLibrary.ILoggingService</td>");
                // Each probe builds its own client, and the using block disposes it right after
                // Ping. No client is shared between rows, so the probes do not depend on one
                // another's order.
                using (Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient())
                {
                    // Ping is the only call made. A return without an exception counts as success,
                    // and nothing the service sends back is inspected.
                    client.Ping();
                }
                // This line comes after the using block, so Success is written only when both Ping
                // and the disposal of the client finished without throwing. The colspan of 2 lets
                // this one cell fill both the result and error columns, giving three cells in all,
                // like a failure row.
                writer.WriteLine("<td id=CommonLibrary.ILoggingService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                // Catching every Exception type keeps one bad service from aborting the report.
                // The row gets a Fail cell and an error cell, which together with the name cell
                // match the header's three columns.
                writer.WriteLine("<td id=CommonLibrary.ILoggingService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                // The exception text is passed as a format argument, not as part of the format
                // string. Braces inside the message are therefore written as they are rather than
                // parsed; only the placeholder in the literal is replaced.
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            // The row is closed outside the try/catch, so the closing tag is written whether the
            // probe succeeded or failed.
            writer.WriteLine("</tr>");


            // Ping test for service 'ICommonService'
            writer.WriteLine("<tr>");
            // This probe runs regardless of the outcome above, because the earlier failure was
            // fully handled inside that row's catch.
            try
            {
                // This label and the two other ICommonService labels further down differ only in
                // their prefix, and that prefix keeps every element id on the page distinct. For
                // example: CommonLibrary.ICommonService.Result,
                // EvaluationManagement.ICommonService.Result and
                // Marketplace.ICommonService.Result.
                writer.WriteLine("<td id=CommonLibrary.ICommonService>CommonLibrary.ICommonService</td>");
                // This client type comes from the common library's Common contracts namespace. An
                // unrelated CommonServiceClient from the evaluation-management contracts is probed
                // further down, so only the fully qualified name decides which one is pinged.
                using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
                {
                    client.Ping();
                }
                // The success and failure cells for a service share one result id, so whichever
                // outcome occurs, a lookup by that id finds exactly one cell.
                writer.WriteLine("<td id=CommonLibrary.ICommonService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=CommonLibrary.ICommonService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            // Each row is closed before the next probe starts, so the output written so far always
            // ends with complete rows for every probe already run.
            writer.WriteLine("</tr>");


            // Ping test for service 'IAppProfilesService'
            writer.WriteLine("<tr>");
            // The four probes labelled CommonLibrary cover the logging, common, app profiles and
            // archive services.
            try
            {
                // A Marketplace.IAppProfilesService row later probes a different client type. The
                // two rows keep separate ids because of their prefixes.
                writer.WriteLine("<td id=CommonLibrary.IAppProfilesService>CommonLibrary.IAppProfilesService</td>");
                // If Ping throws and Dispose then throws too, the exception from Dispose is the
                // one that reaches the catch. The error reported can then differ from the Ping
                // failure.
                using (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.IAppProfilesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=CommonLibrary.IAppProfilesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'IArchiveService'
            writer.WriteLine("<tr>");
            try
            {
                // This is the last CommonLibrary-labelled probe; the Community-labelled help
                // service follows.
                writer.WriteLine("<td id=CommonLibrary.IArchiveService>CommonLibrary.IArchiveService</td>");
                using (Fenlalio.CommonLibrary.Services.Contracts.Archive.ArchiveServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Archive.ArchiveServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.IArchiveService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=CommonLibrary.IArchiveService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'IHelpService'
            writer.WriteLine("<tr>");
            try
            {
                // The label prefix follows the client's contracts namespace, not the order of
                // rows. Community rows therefore appear here and again at the end of the table.
                writer.WriteLine("<td id=Community.IHelpService>Community.IHelpService</td>");
                using (AlneDex.Services.Community.Contracts.Help.HelpServiceClient client = new AlneDex.Services.Community.Contracts.Help.HelpServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'ICommonService'
            writer.WriteLine("<tr>");
            try
            {
                // The five probes labelled EvaluationManagement (common, evaluation scale,
                // evaluation, teams, tests) use clients from the same AlneDex.EvaluationManagement
                // namespace family as this controller.
                writer.WriteLine("<td id=EvaluationManagement.ICommonService>EvaluationManagement.ICommonService</td>");
                // This probe builds the evaluation-management CommonServiceClient, not the
                // common-library one checked earlier. A failure in one of the two says nothing
                // about the other.
                using (AlneDex.EvaluationManagement.Services.Contracts.Common.CommonServiceClient client = new AlneDex.EvaluationManagement.Services.Contracts.Common.CommonServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=EvaluationManagement.ICommonService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=EvaluationManagement.ICommonService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'IEvaluationScaleService'
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=EvaluationManagement.IEvaluationScaleService>EvaluationManagement.IEvaluationScaleService</td>");
                using (AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.EvaluationScaleServiceClient client = new AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.EvaluationScaleServiceClient())
                {
                    // Results are not cached. Every call to the method builds new clients and
                    // repeats every Ping.
                    client.Ping();
                }
                writer.WriteLine("<td id=EvaluationManagement.IEvaluationScaleService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=EvaluationManagement.IEvaluationScaleService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                // Both failure cells follow the name cell written in the try. If the name-cell
                // write itself threw, the row would contain only these two cells.
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'IEvaluationService'
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=EvaluationManagement.IEvaluationService>EvaluationManagement.IEvaluationService</td>");
                using (AlneDex.EvaluationManagement.Services.Contracts.Evaluation.EvaluationServiceClient client = new AlneDex.EvaluationManagement.Services.Contracts.Evaluation.EvaluationServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=EvaluationManagement.IEvaluationService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=EvaluationManagement.IEvaluationService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'ITeamsService'
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=EvaluationManagement.ITeamsService>EvaluationManagement.ITeamsService</td>");
                using (AlneDex.EvaluationManagement.Services.Contracts.Teams.TeamsServiceClient client = new AlneDex.EvaluationManagement.Services.Contracts.Teams.TeamsServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=EvaluationManagement.ITeamsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=EvaluationManagement.ITeamsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'ITestsService'
            writer.WriteLine("<tr>");
            try
            {
                // This is the last EvaluationManagement probe. Translator and ReferenceData
                // follow, with one row each.
                writer.WriteLine("<td id=EvaluationManagement.ITestsService>EvaluationManagement.ITestsService</td>");
                using (AlneDex.EvaluationManagement.Services.Contracts.Tests.TestsServiceClient client = new AlneDex.EvaluationManagement.Services.Contracts.Tests.TestsServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=EvaluationManagement.ITestsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=EvaluationManagement.ITestsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'ICoreService'
            writer.WriteLine("<tr>");
            try
            {
                // Translator.ICoreService and ReferenceData.ICoreService both use a client named
                // CoreServiceClient, from different contracts namespaces. The full names in the
                // using statements tell them apart, and the label prefix carries that difference
                // into the ids.
                writer.WriteLine("<td id=Translator.ICoreService>Translator.ICoreService</td>");
                using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
                {
                    client.Ping();
                }
                // The green text on success and the red text in the catch are the only visual
                // difference between outcomes; no CSS class is set on any cell.
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'ICoreService'
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=ReferenceData.ICoreService>ReferenceData.ICoreService</td>");
                using (Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient client = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
                {
                    // As with every probe, the catch records the error and does not rethrow. A
                    // caller can only learn of a failure by reading the markup.
                    client.Ping();
                }
                writer.WriteLine("<td id=ReferenceData.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=ReferenceData.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'ITenderingService'
            writer.WriteLine("<tr>");
            try
            {
                // The eight probes labelled Marketplace cover tendering, common, users, business
                // units, CRM, tendering support, app profiles and references.
                writer.WriteLine("<td id=Marketplace.ITenderingService>Marketplace.ITenderingService</td>");
                using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ITenderingService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Marketplace.ITenderingService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'ICommonService'
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Marketplace.ICommonService>Marketplace.ICommonService</td>");
                using (AlneDex.Services.Marketplace.Contracts.Common.CommonServiceClient client = new AlneDex.Services.Marketplace.Contracts.Common.CommonServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ICommonService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Marketplace.ICommonService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'IUsersService'
            writer.WriteLine("<tr>");
            try
            {
                // This row and Community.IUsersService near the end use separate clients. Their
                // prefixes keep their ids from colliding.
                writer.WriteLine("<td id=Marketplace.IUsersService>Marketplace.IUsersService</td>");
                using (AlneDex.Services.Marketplace.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Marketplace.Contracts.Users.UsersServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IUsersService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Marketplace.IUsersService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'IBusinessunitsService'
            writer.WriteLine("<tr>");
            try
            {
                // The label is also the id, so renaming it changes the ids
                // Marketplace.IBusinessunitsService and Marketplace.IBusinessunitsService.Result
                // that the page exposes.
                writer.WriteLine("<td id=Marketplace.IBusinessunitsService>Marketplace.IBusinessunitsService</td>");
                using (AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient client = new AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IBusinessunitsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Marketplace.IBusinessunitsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'ICrmService'
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Marketplace.ICrmService>Marketplace.ICrmService</td>");
                using (AlneDex.Services.Marketplace.Contracts.Crm.CrmServiceClient client = new AlneDex.Services.Marketplace.Contracts.Crm.CrmServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ICrmService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Marketplace.ICrmService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                // The error cell holds whatever text the GetAllMessagesAndStackTrace extension
                // builds from the caught exception, placed where the placeholder stands.
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'ITenderingSupportService'
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Marketplace.ITenderingSupportService>Marketplace.ITenderingSupportService</td>");
                // The tendering support client is separate from the tendering client probed
                // earlier. Each has its own row, so one can pass while the other fails.
                using (AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient client = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ITenderingSupportService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Marketplace.ITenderingSupportService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'IAppProfilesService'
            writer.WriteLine("<tr>");
            try
            {
                // This row pairs with the CommonLibrary row of the same interface name near the
                // top; the prefix keeps the two sets of ids apart.
                writer.WriteLine("<td id=Marketplace.IAppProfilesService>Marketplace.IAppProfilesService</td>");
                using (AlneDex.Services.Marketplace.Contracts.AppProfiles.AppProfilesServiceClient client = new AlneDex.Services.Marketplace.Contracts.AppProfiles.AppProfilesServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IAppProfilesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Marketplace.IAppProfilesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'IReferencesService'
            writer.WriteLine("<tr>");
            try
            {
                // References is the last Marketplace probe. The two final rows go back to the
                // Community prefix.
                writer.WriteLine("<td id=Marketplace.IReferencesService>Marketplace.IReferencesService</td>");
                using (AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient client = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IReferencesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Marketplace.IReferencesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'IUsersService'
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Community.IUsersService>Community.IUsersService</td>");
                using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Community.IUsersService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Community.IUsersService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");


            // Ping test for service 'ICompaniesService'
            writer.WriteLine("<tr>");
            try
            {
                // The companies service is the final probe. Whatever its outcome, its row is
                // closed before the table is.
                writer.WriteLine("<td id=Community.ICompaniesService>Community.ICompaniesService</td>");
                using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient client = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                {
                    client.Ping();
                }
                writer.WriteLine("<td id=Community.ICompaniesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception exc)
            {
                writer.WriteLine("<td id=Community.ICompaniesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", exc.GetAllMessagesAndStackTrace());
            }
            // At this point every row written has three cells, so the table ends with a consistent
            // shape no matter which probes failed.
            writer.WriteLine("</tr>");

            // Only writes made inside a probe's try are caught. An exception from a row-opening or
            // row-closing write ends the method before this line, leaving the table unclosed in
            // the output.
            writer.WriteLine("</table>");
        }
    }
}
