/*
 * Builds an HTML table that reports, service by service, whether a client for each remote service
 * can be created and can answer one Ping call. A single override writes every row straight to the
 * supplied HtmlTextWriter in a fixed order: eight CommonLibrary services, two CommonBusiness
 * services, twenty-two Community services, then the Translator, ReferenceData and Receiver checks.
 * Each check runs inside its own try/catch, so a failed ping becomes a Fail row with the exception
 * text and the remaining checks still run. No state is kept between rows; the writer is the only
 * shared object, and the table tags written first and last enclose every row.
 */
using System;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.BiSupport;
using AlneDex.Services.Community.Contracts.Catalogs;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Credits;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Services.Community.Contracts.Globalsearch;
using AlneDex.Services.Community.Contracts.Help;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Services.Community.Contracts.MarketplaceSupport;
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tests;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.Classifier;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using Fenlalio.CommonLibrary.Services.Contracts.CpvNode;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community
{
    /// <summary>
    /// Abstract generic base that adds the service connectivity report to
    /// CommonBusinessControllerBase. The constraint requires T to derive from MVCInstanceModelBase
    /// and also implement INode. The class declares no fields, so derived controllers gain only the
    /// report override below.
    /// </summary>
    public abstract class CommunityControllerBase<T> : CommonBusinessControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        /// <summary>
        /// Writes one table row per service in sequence, each filling three columns: name, result
        /// and error. A row is opened before each try and closed after its catch, so whichever
        /// branch runs, its cells land in the same row. Writer calls outside the try blocks, and
        /// those inside a catch, are not guarded, so an exception from them reaches the caller.
        /// </summary>
        protected override void IntegrationTestInternal(System.Web.UI.HtmlTextWriter writer)
        {
            // The header fixes three columns. Every data row below also fills three: either the
            // name plus one Success cell spanning two, or the name plus Fail plus the error text.
            writer.WriteLine("<table>");
            writer.WriteLine("<tr>");
            writer.WriteLine("<th>Service Name</th>");
            writer.WriteLine("<th>Result</th>");
            writer.WriteLine("<th>Error</th>");
            writer.WriteLine("</tr>");
            // This first row is opened before its try, and each later row is opened right after
            // the previous one is closed. The open and close tags therefore alternate, and every
            // try writes into a row that is already open.
            writer.WriteLine("<tr>");

            // The name cell is written inside the try, before the client is built. Even when
            // construction or Ping throws, the row still starts with the service name, and the
            // catch only has to add the two remaining cells.
            try
            {
                // The cell text and its id both use the form group.interface. The result cell
                // reuses that id with .Result appended, so for this row the pair is
                // CommonLibrary.ILoggingService and CommonLibrary.ILoggingService.Result.
                writer.WriteLine("<td id=CommonLibrary.ILoggingService>CommonLibrary.ILoggingService</td>");
                // The client is created, pinged once and disposed by the using block. Disposal
                // happens at the end of the using statement, still inside the try, so an exception
                // thrown while disposing is caught the same way as one from Ping.
                using (var c = new LoggingServiceClient())
                    c.Ping();
                // Success is written only after the using block has finished, which is after both
                // Ping and disposal have returned. The colspan of 2 lets this single cell cover
                // both the Result and Error columns.
                writer.WriteLine("<td id=CommonLibrary.ILoggingService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                // Any Exception from constructing, pinging or disposing the client lands here. The
                // Fail cell has no colspan because the next line fills the Error column.
                writer.WriteLine("<td id=CommonLibrary.ILoggingService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                // The composite format string puts the text that GetAllMessagesAndStackTrace
                // returns for the caught exception into the third cell. For example, if the client
                // constructor throws, the row holds the name, Fail and that exception's text.
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            // Closing the row here, after both branches, keeps the tag pairs balanced whether the
            // try completed or the catch ran.
            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=CommonLibrary.ICommonService>CommonLibrary.ICommonService</td>");
                // A CommonServiceClient exists in both the CommonLibrary and the Community Common
                // namespaces, and both are imported. The full namespace is written out to pick the
                // CommonLibrary one, because an unqualified name would be ambiguous and would not
                // compile.
                using (var c = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=CommonLibrary.IQuerybuilderService>CommonLibrary.IQuerybuilderService</td>");
                // This client is written unqualified, which compiles only while exactly one
                // imported namespace supplies that class name. Adding a using directive for
                // another namespace with the same class name would make this line ambiguous.
                using (var c = new QuerybuilderServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=CommonLibrary.IQuerybuilderService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.IQuerybuilderService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=CommonLibrary.IEventsService>CommonLibrary.IEventsService</td>");
                // Events clients exist in both the CommonLibrary and the CommonBusiness Events
                // namespaces, which are both imported. This one is qualified to the CommonLibrary
                // contract, and the CommonBusiness row further down qualifies its own.
                using (var c = new Fenlalio.CommonLibrary.Services.Contracts.Events.EventsServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=CommonLibrary.IEventsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.IEventsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=CommonLibrary.IGlobalsearchService>CommonLibrary.IGlobalsearchService</td>");
                // Globalsearch likewise appears under both CommonLibrary and Community. This row
                // tests the CommonLibrary client, and its CommonLibrary id prefix keeps it
                // distinct from the Community.IGlobalsearchService row later on.
                using (var c = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalsearchServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=CommonLibrary.IGlobalsearchService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonLibrary.IGlobalsearchService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=CommonLibrary.IAppProfilesService>CommonLibrary.IAppProfilesService</td>");
                // Each check is independent. If the Logging ping above failed, for instance, this
                // AppProfiles row is still attempted, because the earlier exception was consumed
                // by its own catch.
                using (var c = new AppProfilesServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=CommonLibrary.IArchiveService>CommonLibrary.IArchiveService</td>");
                // A new client is built for every row and disposed before the next one is made, so
                // at most one client created by this method is alive at a time.
                using (var c = new ArchiveServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=CommonLibrary.ISignaturedetailService>CommonLibrary.ISignaturedetailService</td>");
                // This is the last row of the CommonLibrary group. The blocks run in one fixed
                // order, so the table lists services in the same sequence on every run, whichever
                // ones fail.
                using (var c = new SignaturedetailServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=CommonBusiness.ICategoriesService>CommonBusiness.ICategoriesService</td>");
                // This is the first CommonBusiness row. The CategoriesServiceClient name is also
                // used by the Community Categories contract, so both Categories rows spell out
                // their full namespaces.
                using (var c = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategoriesServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=CommonBusiness.IEventsService>CommonBusiness.IEventsService</td>");
                // This client is qualified to the CommonBusiness Events contract. The
                // CommonBusiness id prefix separates it from the CommonLibrary.IEventsService row,
                // which shares the interface name.
                using (var c = new AlneDex.CommonBusiness.Services.Contracts.Events.EventsServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=CommonBusiness.IEventsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=CommonBusiness.IEventsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IAdministrationService>Community.IAdministrationService</td>");
                // The Community group starts here. Every row from here down to the Tests row uses
                // the id prefix Community.
                using (var c = new AdministrationServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.IAdministrationService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IAdministrationService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IAdministrativedocumentsService>Community.IAdministrativedocumentsService</td>");
                // Rows differ only in the client type and the id text. To add a service, copy one
                // complete try/catch block between a closing and an opening row tag, and keep the
                // displayed name and both ids in step.
                using (var c = new AdministrativedocumentsServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.IAdministrativedocumentsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IAdministrativedocumentsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IAdvertisingService>Community.IAdvertisingService</td>");
                // If Ping throws for this client, the row becomes name, Fail and error text, and
                // the Success line after the using block is skipped.
                using (var c = new AdvertisingServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.IAdvertisingService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IAdvertisingService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IBiSupportService>Community.IBiSupportService</td>");
                // Like every check, this one proves only that the client can be constructed and
                // that one Ping call returns. No other operation of the service is exercised.
                using (var c = new BiSupportServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.IBiSupportService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IBiSupportService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.ICatalogsService>Community.ICatalogsService</td>");
                // Catalogs and the unqualified rows after it depend on the using directives at the
                // top. Removing one of those directives breaks the matching row at compile time.
                using (var c = new CatalogsServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.ICatalogsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.ICatalogsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.ICategoriesService>Community.ICategoriesService</td>");
                // The Community Categories namespace is not among the using directives, so this
                // client can only be reached through its full name.
                using (var c = new AlneDex.Services.Community.Contracts.Categories.CategoriesServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=Community.ICertificatekbService>Community.ICertificatekbService</td>");
                // A CertificatekbServiceClient also exists in the imported Receiver Certificatekb
                // namespace. The Community version is therefore qualified here, and the Receiver
                // version is qualified at the end of the table.
                using (var c = new AlneDex.Services.Community.Contracts.Certificatekb.CertificatekbServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.ICertificatekbService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.ICertificatekbService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.ICommonService>Community.ICommonService</td>");
                // This row is qualified to the Community Common contract and is the counterpart of
                // the CommonLibrary Common row near the top.
                using (var c = new AlneDex.Services.Community.Contracts.Common.CommonServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=Community.ICompaniesService>Community.ICompaniesService</td>");
                // The catch takes Exception, so any failure type, not only a communication error,
                // makes this row Fail. Failure kinds can be told apart only through the error
                // text.
                using (var c = new CompaniesServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=Community.ICreditsService>Community.ICreditsService</td>");
                using (var c = new CreditsServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.ICreditsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.ICreditsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IDirectoryService>Community.IDirectoryService</td>");
                using (var c = new DirectoryServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.IDirectoryService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IDirectoryService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IGlobalsearchService>Community.IGlobalsearchService</td>");
                // This is the Community Globalsearch client. It pairs by name with the
                // CommonLibrary Globalsearch row, and both are fully qualified because both
                // namespaces are imported.
                using (var c = new AlneDex.Services.Community.Contracts.Globalsearch.GlobalsearchServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.IGlobalsearchService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IGlobalsearchService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IHelpService>Community.IHelpService</td>");
                using (var c = new HelpServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IInterestsService>Community.IInterestsService</td>");
                using (var c = new InterestsServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.IInterestsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IInterestsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IMarketplaceSupportService>Community.IMarketplaceSupportService</td>");
                using (var c = new MarketplaceSupportServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.IMarketplaceSupportService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IMarketplaceSupportService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IOperationsService>Community.IOperationsService</td>");
                // Each check finishes before the next begins, so a slow ping here delays every
                // later row. The total run time is the sum of all the individual pings.
                using (var c = new OperationsServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=Community.IRidesService>Community.IRidesService</td>");
                using (var c = new RidesServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=Community.ITenderingService>Community.ITenderingService</td>");
                using (var c = new TenderingServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=Community.ITsaproxyService>Community.ITsaproxyService</td>");
                using (var c = new TsaproxyServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.ITsaproxyService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.ITsaproxyService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.IUsersService>Community.IUsersService</td>");
                using (var c = new UsersServiceClient())
                    c.Ping();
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
                writer.WriteLine("<td id=Community.IFenlalioreceiverService>Community.IFenlalioreceiverService</td>");
                // Fenlalioreceiver is a Community contract imported at the top. Its Community id
                // prefix keeps it apart from the FenlalioReceiver.ICertificatekbService row at the
                // end, whose prefix is spelled differently.
                using (var c = new FenlalioreceiverServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.IFenlalioreceiverService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.IFenlalioreceiverService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Community.ITestsService>Community.ITestsService</td>");
                // The Tests row comes after Fenlalioreceiver, so the output does not follow the
                // order of the using directives. The table shows services in the order of these
                // blocks.
                using (var c = new TestsServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Community.ITestsService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Community.ITestsService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=Translator.ICoreService>Translator.ICoreService</td>");
                // Translator and ReferenceData each provide a CoreServiceClient, and both
                // namespaces are imported, so each of the two Core rows names its full namespace.
                // Their id prefixes, Translator and ReferenceData, tell the rows apart.
                using (var c = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=Translator.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                writer.WriteLine("<td id=ReferenceData.ICoreService>ReferenceData.ICoreService</td>");
                // This is the second CoreServiceClient row, resolved to the ReferenceData
                // contract.
                using (var c = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=ReferenceData.ICoreService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=ReferenceData.ICoreService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            writer.WriteLine("</tr>");
            writer.WriteLine("<tr>");

            try
            {
                // The id prefix FenlalioReceiver separates this row from the Community certificate
                // row, which uses the same interface name.
                writer.WriteLine("<td id=FenlalioReceiver.ICertificatekbService>FenlalioReceiver.ICertificatekbService</td>");
                using (var c = new Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificatekbServiceClient())
                    c.Ping();
                writer.WriteLine("<td id=FenlalioReceiver.ICertificatekbService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
            }
            catch (Exception ex)
            {
                writer.WriteLine("<td id=FenlalioReceiver.ICertificatekbService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
                writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
            }


            // This closes the last row. Unlike every earlier close, no new row is opened after it,
            // so no empty row comes before the end of the table.
            writer.WriteLine("</tr>");

        // This closes the table opened at the start. It is written outside any try, so if the
        // writer fails here, the exception reaches the caller instead of becoming a Fail row.
        writer.WriteLine("</table>");
        }
    }
}
