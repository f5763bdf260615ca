/*
 * Renders a service connectivity report as an HTML table by building one remote client after
 * another, calling Ping on it and writing a row that says whether the round trip worked.
 * IntegrationTestInternal does all the work against the HtmlTextWriter it is given. It opens the
 * table, writes a header row of three columns, emits the rows in the fixed order of the source
 * grouped by client namespace, and closes the table at the end. Each row writes its name cell
 * first, then creates, pings and disposes the client inside its own try, and finishes with either
 * a green Success cell spanning two columns or a red Fail cell plus an error cell. Because every
 * check catches its own exceptions, one unreachable service does not stop the checks that follow
 * it.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using AlneDex.Services.Marketplace.Contracts.Globalsearch;

namespace AlneDex.BLTemplate.Mvc
{
    public abstract partial class BusinessLineControllerBase<T> : MarketplaceControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        /// <summary>
        /// Writes the whole report into writer and returns nothing, leaving the writer open for the
        /// caller, who owns it and anything written before or after the table. Exceptions from
        /// building, pinging or disposing a client never leave this method. An exception thrown by
        /// the writer itself, even from inside a catch block, is not handled here and propagates to
        /// the caller with the table only partly written.
        /// </summary>
        protected override void IntegrationTestInternal(HtmlTextWriter writer)
        {
            // The table is opened before any service is contacted, so the header and every result
            // row fall inside it. The matching close tag is the final statement of the method and
            // is reached only if nothing propagates out first.
            writer.WriteLine("<table>");
            // add table header
            writer.WriteLine("<tr>");
            // The header fixes three columns, and every row below is built to add up to three
            // cells: a passing check writes a Success cell with colspan 2, and a failing one
            // writes a Fail cell and then a separate error cell.
            writer.WriteLine("<th>Service Name</th>");
            writer.WriteLine("<th>Result</th>");
            // The Error column is filled only on failure; on success the Result cell's colspan
            // covers it, so no empty cell is written.
            writer.WriteLine("<th>Error</th>");
            // The header row is closed before the first result row is opened, and no thead or
            // tbody is written, so the header is simply the first tr of the table.
            writer.WriteLine("</tr>");

            // Global framework services
            // -------------------------

            // Check AlneDex.Services.Community

            writer.WriteLine("<tr>");
            // Each check lives in its own try so that any exception from constructing, pinging or
            // disposing this client becomes a Fail row and control moves straight on to the next
            // service.
            try
            {
                // The name cell is written before the client is constructed, so a row still names
                // its service when the constructor throws. Its id has the form Group.Interface,
                // here Community.IHelpService, and both result cells reuse it with .Result
                // appended. The id values are written without quotes, which HTML accepts only
                // while they contain no spaces, quotes, equals signs or angle brackets.
                writer.WriteLine("<td id=Community.IHelpService>Community.IHelpService</td>");
                // The client is built in a using block so it is disposed as soon as Ping returns.
                // Disposal runs inside the try, so if disposing throws, the same catch handles it
                // and the row reports Fail even though the ping itself came back.
                using (var serviceClient = new AlneDex.Services.Community.Contracts.Help.HelpServiceClient())
                {
                    // Ping's return value, if any, is ignored; the check passes whenever the call
                    // finishes without throwing.
                    serviceClient.Ping();
                }
                // Reached only after construction, Ping and disposal all completed without an
                // exception. For a reachable service the row reads Community.IHelpService, then
                // Success, with colspan 2 stretching Success over the Result and Error columns so
                // the row still has three columns.
                writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                // On failure the id is the same as on the Success cell, so anything that looks up
                // Community.IHelpService.Result finds one cell whichever branch ran; only the text
                // and the red color differ.
                writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                // The text from GetAllMessagesAndStackTrace is inserted through the {0}
                // placeholder of a format string, so a failing row reads Community.IHelpService,
                // then Fail, then that text. Any literal brace added to this format string must be
                // doubled, or formatting throws from inside the catch and escapes the method.
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            // The row is closed after the try/catch, so both branches share one closing tag, and a
            // check that failed after its name cell was written still ends in a closed row.
            writer.WriteLine("</tr>");
            // From here on each row is opened right after the previous one is closed and before
            // the next try, so a new check slotted in between must keep that open, try, close
            // order.
            writer.WriteLine("<tr>");


            // Check Fenlalio.Translator.Services

            try
            {
                // Translator and ReferenceData each expose a client named CoreServiceClient, so
                // both are written with their full namespace. The id prefixes Translator and
                // ReferenceData keep their two rows apart even though the interface part,
                // ICoreService, is the same.
                writer.WriteLine("<td id=Translator.ICoreService>Translator.ICoreService</td>");
                using (var serviceClient = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
                {
                    serviceClient.Ping();
                }
                // Translator.ICoreService.Result is written here only on success, but the catch
                // writes a cell with the same id, so the id is present in the row whichever branch
                // runs.
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                // As in every catch, the error cell has no id, so tooling that reads results by id
                // sees only Success or Fail, and the detail is there only as page text.
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");


            // Check Fenlalio.ReferenceData.Services

            try
            {
                writer.WriteLine("<td id=ReferenceData.ICoreService>ReferenceData.ICoreService</td>");
                // This client has the same short type name as the Translator client two rows up.
                // Neither namespace is imported by this file, so the full name is the only way to
                // reach either client from here and decides which one is built.
                using (var serviceClient = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=ReferenceData.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=ReferenceData.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");

            // Check AlneDex.Services.Community

            writer.WriteLine("<tr>");
            try
            {
                // Community and Marketplace each have a UsersServiceClient. The full name here
                // picks the Community one, and the Community prefix keeps this row's ids apart
                // from Marketplace.IUsersService near the end of the table.
                writer.WriteLine("<td id=Community.IUsersService>Community.IUsersService</td>");
                using (var serviceClient = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Community.IUsersService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IUsersService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");
            try
            {
                // Companies is checked twice, here and under Marketplace, and the prefix Community
                // versus Marketplace is the only difference between the two rows' ids.
                writer.WriteLine("<td id=Community.ICompaniesService>Community.ICompaniesService</td>");
                using (var serviceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Community.ICompaniesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.ICompaniesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // Interests has no counterpart in the other groups, yet the client is still
                // written with its full namespace like its neighbours, and a fully qualified name
                // is not affected by the file's using directives.
                writer.WriteLine("<td id=Community.IInterestsService>Community.IInterestsService</td>");
                using (var serviceClient = new AlneDex.Services.Community.Contracts.Interests.InterestsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Community.IInterestsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IInterestsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                // The catch takes Exception, the base of every .NET exception type, so whatever
                // goes wrong while building, pinging or disposing the client ends up here and
                // looks the same in the Result column.
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // Categories is checked in three groups, Community here and CommonBusiness and
                // Marketplace later, each through a different client type and id prefix. Reusing a
                // prefix, such as a second Community.ICategoriesService, would give two cells the
                // same id, and a lookup by id would return only one of them.
                writer.WriteLine("<td id=Community.ICategoriesService>Community.ICategoriesService</td>");
                using (var serviceClient = new AlneDex.Services.Community.Contracts.Categories.CategoriesServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Community.ICategoriesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.ICategoriesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // Rides appears only in the Community group. As with every row, only the Ping call
                // is reported in the Result column, and nothing else is read from the service.
                writer.WriteLine("<td id=Community.IRidesService>Community.IRidesService</td>");
                using (var serviceClient = new AlneDex.Services.Community.Contracts.Rides.RidesServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Community.IRidesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IRidesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // Tendering is checked three times: by Community here and by Marketplace and
                // BusinessLine later, each with its own client type. The rows differ only by id
                // prefix and client namespace.
                writer.WriteLine("<td id=Community.ITenderingService>Community.ITenderingService</td>");
                using (var serviceClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Community.ITenderingService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.ITenderingService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // A Common service is checked in four groups: Community here, then CommonLibrary,
                // CommonBusiness and Marketplace, each through a CommonServiceClient from its own
                // namespace. Because all four share that short name, each must stay fully
                // qualified.
                writer.WriteLine("<td id=Community.ICommonService>Community.ICommonService</td>");
                using (var serviceClient = new AlneDex.Services.Community.Contracts.Common.CommonServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Community.ICommonService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.ICommonService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");


            try
            {
                // Operations is also checked under Marketplace. The client types differ by
                // namespace, and the rows differ by their Community and Marketplace prefixes.
                writer.WriteLine("<td id=Community.IOperationsService>Community.IOperationsService</td>");
                using (var serviceClient = new AlneDex.Services.Community.Contracts.Operations.OperationsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Community.IOperationsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IOperationsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // The App client name appears only in this group, so its ids cannot clash with
                // another row, but it still follows the Group.Interface id scheme like its
                // neighbours.
                writer.WriteLine("<td id=Community.IAppService>Community.IAppService</td>");
                using (var serviceClient = new AlneDex.Services.Community.Contracts.App.AppServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Community.IAppService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IAppService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            // From here on the rows cover the CommonLibrary services, which come from the Fenlalio
            // namespaces.
            writer.WriteLine("<tr>");
            // Check Fenlalio.CommonLibrary.Services

            try
            {
                // CommonLibrary ids drop the leading part of the client namespace: the id is
                // CommonLibrary.IAlertsService while the client lives deeper, in a
                // Services.Contracts.Alerts namespace. Only the id text, not the client namespace,
                // shows up on the page.
                writer.WriteLine("<td id=CommonLibrary.IAlertsService>CommonLibrary.IAlertsService</td>");
                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.IAlertsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.IAlertsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // A failure here is reported like any other row and does not stop the remaining
                // CommonLibrary checks, since the catch ends with the row closed and execution
                // continues below.
                writer.WriteLine("<td id=CommonLibrary.ILoggingService>CommonLibrary.ILoggingService</td>");
                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.ILoggingService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.ILoggingService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // Archive, like the other rows, reports its result only through its own cells. The
                // method keeps no count of failures and returns nothing, so a caller cannot tell
                // from the return value how many checks failed.
                writer.WriteLine("<td id=CommonLibrary.IArchiveService>CommonLibrary.IArchiveService</td>");
                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Archive.ArchiveServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.IArchiveService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.IArchiveService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // This CommonServiceClient shares its short name with the Community one above and
                // the CommonBusiness and Marketplace ones below, and the CommonLibrary id prefix
                // is what makes this row's cells unique.
                writer.WriteLine("<td id=CommonLibrary.ICommonService>CommonLibrary.ICommonService</td>");
                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.ICommonService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.ICommonService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // AppProfiles is checked here and again under Marketplace through two different
                // client types, so keep the prefixes distinct if either row is moved or renamed.
                writer.WriteLine("<td id=CommonLibrary.IAppProfilesService>CommonLibrary.IAppProfilesService</td>");
                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.IAppProfilesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.IAppProfilesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // Signaturedetail is spelled with a lower-case d in the namespace, the client type
                // and the id alike, and the id must stay the same string in the name cell and both
                // result cells.
                writer.WriteLine("<td id=CommonLibrary.ISignaturedetailService>CommonLibrary.ISignaturedetailService</td>");
                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail.SignaturedetailServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.ISignaturedetailService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.ISignaturedetailService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");


            try
            {
                // Like every check, Messages builds a fresh client for this one call and disposes
                // it at the end of the using block, so no client object is reused between rows.
                writer.WriteLine("<td id=CommonLibrary.IMessagesService>CommonLibrary.IMessagesService</td>");
                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Messages.MessagesServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.IMessagesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.IMessagesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");


            try
            {
                writer.WriteLine("<td id=CommonLibrary.IDocumentsService>CommonLibrary.IDocumentsService</td>");
                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {
                    // If Ping hangs rather than throws, this row and all rows after it wait, since
                    // the checks run one after another and no timeout is set here.
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.IDocumentsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.IDocumentsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=CommonLibrary.IFenlalioreceiverService>CommonLibrary.IFenlalioreceiverService</td>");
                // A Fenlalioreceiver client also exists under Marketplace. The two rows are told
                // apart only by their id prefix.
                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.FenlalioreceiverServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonLibrary.IFenlalioreceiverService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.IFenlalioreceiverService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            // Check AlneDex.CommonBusiness.Services

            try
            {
                // CommonBusiness clients live in AlneDex.CommonBusiness.Services.Contracts, a
                // different root from the AlneDex.Services namespaces used by the Community and
                // Marketplace groups, so the CategoriesServiceClient here is a separate type from
                // both of theirs.
                writer.WriteLine("<td id=CommonBusiness.ICategoriesService>CommonBusiness.ICategoriesService</td>");
                using (var serviceClient = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategoriesServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonBusiness.ICategoriesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonBusiness.ICategoriesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=CommonBusiness.ICommonService>CommonBusiness.ICommonService</td>");
                using (var serviceClient = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonBusiness.ICommonService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonBusiness.ICommonService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");
            try
            {
                // Referencedata here, with a lower-case d, is a different client from the
                // ReferenceData.ICoreService check near the top. The two ids,
                // CommonBusiness.IReferencedataService and ReferenceData.ICoreService, differ in
                // both prefix and interface part.
                writer.WriteLine("<td id=CommonBusiness.IReferencedataService>CommonBusiness.IReferencedataService</td>");
                using (var serviceClient = new AlneDex.CommonBusiness.Services.Contracts.Referencedata.ReferencedataServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonBusiness.IReferencedataService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonBusiness.IReferencedataService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // The CommonBusiness group ends with this Events row, and its closing tag is
                // followed by the row that the first Marketplace check writes into.
                writer.WriteLine("<td id=CommonBusiness.IEventsService>CommonBusiness.IEventsService</td>");
                using (var serviceClient = new AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=CommonBusiness.IEventsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonBusiness.IEventsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            // Check Marketplace services

            try
            {
                // Every Marketplace row uses the Marketplace prefix and a client from
                // AlneDex.Services.Marketplace.Contracts, the same namespace root that supplies
                // the imported Globalsearch client further down.
                writer.WriteLine("<td id=Marketplace.IAdministrativedocumentsService>Marketplace.IAdministrativedocumentsService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IAdministrativedocumentsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IAdministrativedocumentsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Marketplace.IBusinessunitsService>Marketplace.IBusinessunitsService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IBusinessunitsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IBusinessunitsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // This is the third Categories check. Of the three rows, only this one carries the
                // Marketplace prefix, so its result cell is Marketplace.ICategoriesService.Result.
                writer.WriteLine("<td id=Marketplace.ICategoriesService>Marketplace.ICategoriesService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Categories.CategoriesServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ICategoriesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.ICategoriesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Marketplace.ICommonService>Marketplace.ICommonService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Common.CommonServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ICommonService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.ICommonService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");
            try
            {
                writer.WriteLine("<td id=Marketplace.ICompaniesService>Marketplace.ICompaniesService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ICompaniesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.ICompaniesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // Credits is checked only here. A failing row for it reads
                // Marketplace.ICreditsService, then Fail, then the exception text, which makes
                // three cells matching the header.
                writer.WriteLine("<td id=Marketplace.ICreditsService>Marketplace.ICreditsService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Credits.CreditsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ICreditsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.ICreditsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Marketplace.IAppProfilesService>Marketplace.IAppProfilesService</td>");
                // The Marketplace AppProfiles client pinged here is a different type from the
                // CommonLibrary one checked earlier, so the two rows can pass or fail
                // independently.
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.AppProfiles.AppProfilesServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IAppProfilesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IAppProfilesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Marketplace.ICatalogsService>Marketplace.ICatalogsService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Catalogs.CatalogsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ICatalogsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.ICatalogsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Marketplace.ICrmService>Marketplace.ICrmService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Crm.CrmServiceClient())
                {
                    serviceClient.Ping();
                }

                // The Success cell is still written only when Ping and the disposal at the end of
                // the using block both completed; the blank line above changes nothing.
                writer.WriteLine("<td id=Marketplace.ICrmService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.ICrmService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Marketplace.IGlobalsearchService>Marketplace.IGlobalsearchService</td>");
                // This is the only client written without its namespace. GlobalsearchServiceClient
                // is reached through the using directive for the Globalsearch contracts at the top
                // of the file, and if another imported namespace declared a type with the same
                // name, this line would stop compiling until the name is qualified.
                using (var serviceClient = new GlobalsearchServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IGlobalsearchService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IGlobalsearchService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Marketplace.IOperationsService>Marketplace.IOperationsService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IOperationsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IOperationsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // ProcedureProfile is checked here and again under BusinessLine, with clients from
                // AlneDex.Services.Marketplace.Contracts and AlneDex.BLTemplate.Services.Contracts
                // respectively.
                writer.WriteLine("<td id=Marketplace.IProcedureProfileService>Marketplace.IProcedureProfileService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IProcedureProfileService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IProcedureProfileService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // The Marketplace References row is unrelated to the ReferenceData and
                // Referencedata checks earlier, and all three have different ids and client types.
                writer.WriteLine("<td id=Marketplace.IReferencesService>Marketplace.IReferencesService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IReferencesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IReferencesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Marketplace.ITenderingService>Marketplace.ITenderingService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ITenderingService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.ITenderingService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // TenderingSupport has a BusinessLine twin later in the table, and as with the
                // other pairs, the ids differ only in their prefix.
                writer.WriteLine("<td id=Marketplace.ITenderingSupportService>Marketplace.ITenderingSupportService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.ITenderingSupportService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.ITenderingSupportService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // This is the Marketplace counterpart of the Community.IUsersService row, and the
                // two result cells are Community.IUsersService.Result and
                // Marketplace.IUsersService.Result.
                writer.WriteLine("<td id=Marketplace.IUsersService>Marketplace.IUsersService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Users.UsersServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IUsersService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IUsersService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Marketplace.IFenlalioreceiverService>Marketplace.IFenlalioreceiverService</td>");
                // A Marketplace variant, separate from CommonLibrary.IFenlalioreceiverService above.
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Fenlalioreceiver.FenlalioreceiverServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IFenlalioreceiverService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IFenlalioreceiverService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // No retry is made here, or for any other row: a single Ping that throws marks the
                // row Fail for this run of the report.
                writer.WriteLine("<td id=Marketplace.IAdministrationService>Marketplace.IAdministrationService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Administration.AdministrationServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IAdministrationService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IAdministrationService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Marketplace.IOfficeService>Marketplace.IOfficeService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Office.OfficeServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IOfficeService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IOfficeService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");
            try
            {
                // Workflow is checked here and under BusinessLine, where a separate
                // WorkflowSupport check sits beside it, which makes three rows with three
                // different client types.
                writer.WriteLine("<td id=Marketplace.IWorkflowService>Marketplace.IWorkflowService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Workflow.WorkflowServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IWorkflowService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IWorkflowService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");
            try
            {
                // ProcedureTeams is the last Marketplace check, and the row opened after it starts
                // the BusinessLine group.
                writer.WriteLine("<td id=Marketplace.IProcedureTeamsService>Marketplace.IProcedureTeamsService</td>");
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=Marketplace.IProcedureTeamsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Marketplace.IProcedureTeamsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            // Check BL Services

            try
            {
                // BusinessLine rows take their clients from AlneDex.BLTemplate.Services.Contracts
                // but use BusinessLine as the id prefix, so on the page they read as
                // BusinessLine.IDataSheetService and so on rather than by the namespace.
                writer.WriteLine("<td id=BusinessLine.IDataSheetService>BusinessLine.IDataSheetService</td>");
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=BusinessLine.IDataSheetService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=BusinessLine.IDataSheetService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");
            // To add a check, copy one complete block: the name cell, the client in a using with
            // Ping, the Success cell with colspan 2, and the catch with its Fail and error cells.
            // Use one Group.Interface id for the name cell and Group.Interface.Result for both
            // result cells, then close the row and open the next.
            try
            {
                writer.WriteLine("<td id=BusinessLine.IOpportunityBudgetService>BusinessLine.IOpportunityBudgetService</td>");
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.OpportunityBudgetServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=BusinessLine.IOpportunityBudgetService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=BusinessLine.IOpportunityBudgetService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }

            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // The BusinessLine ProcedureProfile row pairs with
                // Marketplace.IProcedureProfileService above. A failure in one says nothing about
                // the other, since each builds and pings its own client type.
                writer.WriteLine("<td id=BusinessLine.IProcedureProfileService>BusinessLine.IProcedureProfileService</td>");
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=BusinessLine.IProcedureProfileService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=BusinessLine.IProcedureProfileService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");


            try
            {
                writer.WriteLine("<td id=BusinessLine.ITenderingSupportService>BusinessLine.ITenderingSupportService</td>");
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.TenderingSupport.TenderingSupportServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=BusinessLine.ITenderingSupportService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=BusinessLine.ITenderingSupportService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // This is the third and last of the Tendering rows, after
                // Community.ITenderingService and Marketplace.ITenderingService.
                writer.WriteLine("<td id=BusinessLine.ITenderingService>BusinessLine.ITenderingService</td>");
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=BusinessLine.ITenderingService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=BusinessLine.ITenderingService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // WorkflowSupport is a separate client from Workflow, and each has its own row, so
                // one can fail while the other passes.
                writer.WriteLine("<td id=BusinessLine.IWorkflowSupportService>BusinessLine.IWorkflowSupportService</td>");
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=BusinessLine.IWorkflowSupportService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=BusinessLine.IWorkflowSupportService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=BusinessLine.IWorkflowService>BusinessLine.IWorkflowService</td>");
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Workflow.WorkflowServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=BusinessLine.IWorkflowService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=BusinessLine.IWorkflowService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // A Success here means only that this one Ping round trip completed while the
                // report ran. No result is cached, so each call to this method contacts every
                // service again.
                writer.WriteLine("<td id=BusinessLine.ITestsService>BusinessLine.ITestsService</td>");
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tests.TestsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=BusinessLine.ITestsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=BusinessLine.ITestsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=BusinessLine.IEditorsService>BusinessLine.IEditorsService</td>");
                // Editors closes the BusinessLine group and the list of checks, and its row
                // follows the same three-cell rule as the header.
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Editors.EditorsServiceClient())
                {
                    serviceClient.Ping();
                }
                writer.WriteLine("<td id=BusinessLine.IEditorsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=BusinessLine.IEditorsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");

                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }
            // The last row is closed without opening another, unlike every earlier closing tag. A
            // check appended after this one has to write its own opening tr first, or its cells
            // end up outside any row.
            writer.WriteLine("</tr>");


            // add table footer
            writer.WriteLine("</table>");
        }
    }
}
