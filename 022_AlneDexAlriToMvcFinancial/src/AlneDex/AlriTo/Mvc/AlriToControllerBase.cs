/*
 * Renders an HTML status table for an integration check that pings seventeen remote service
 * clients, one row each, in a fixed order. IntegrationTestInternal overrides a hook of
 * MarketplaceControllerBase<T> and writes everything straight to the HtmlTextWriter it is given;
 * it keeps no state between calls. Each row opens a client in a using block, calls Ping through
 * ServiceClientBase<TContract>, and then writes either a green Success cell spanning two columns
 * or a red Fail cell followed by the exception text. Each row has its own try/catch, so one
 * unreachable service does not stop the rows after it.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Help;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.AppProfiles;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Marketplace.Contracts.Catalogs;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Crm;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Users;
using AlneDex.AlriTo.Services.Contracts.Financial;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.AlriTo.Mvc
{
	/// <summary>
	/// Generic base for controllers in this area; T must be both an MVCInstanceModelBase and an
	/// INode, and the same T is passed on to MarketplaceControllerBase&lt;T&gt;. Its only added
	/// behavior is the integration-test table below.
	/// </summary>
	public abstract class AlriToControllerBase<T>: MarketplaceControllerBase<T>
		where T: MVCInstanceModelBase, INode
	{
		/// <summary>
		/// Writes a three-column table (Service Name, Result, Error). Every row follows one
		/// template: the name cell is written first inside the try, so even when the client
		/// constructor or Ping throws, the row still shows which service failed. Exceptions from
		/// writer calls outside the per-row try blocks, such as the header rows, are not caught
		/// here and leave the table unfinished.
		/// </summary>
		protected override void IntegrationTestInternal(HtmlTextWriter writer)
		{
			// The header is written before any service is contacted, so it appears even if every
			// ping fails.
			writer.WriteLine("<table>");
			writer.WriteLine("<tr>");
			writer.WriteLine("<th>Service Name</th>");
			writer.WriteLine("<th>Result</th>");
			writer.WriteLine("<th>Error</th>");
			writer.WriteLine("</tr>");

			// Every row opens its tr before the try and closes it after the catch, so the row is
			// closed whichever branch ran.
			writer.WriteLine("<tr>");
			// A try per row keeps a failure in this service from aborting the remaining rows; the
			// catch takes any Exception, including one thrown while the client is being disposed
			// at the end of the using block.
			try
			{
				writer.WriteLine("<td id=Community.IHelpService>Community.IHelpService</td>");
				// The using block disposes the client whether Ping returns or throws. The cast
				// makes Ping bind to the member declared on ServiceClientBase<IHelpService> rather
				// than to any member of the same name on the client type itself.
				using (HelpServiceClient client = new HelpServiceClient())
				{
					((ServiceClientBase<IHelpService>)client).Ping();
				}
				// colspan=2 fills both the Result and Error columns, since a passing row has no
				// error text. The id is the name cell id plus a .Result suffix, so each outcome
				// cell can be found from the service name.
				writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
			}
			catch (Exception ex)
			{
				// Reached only after the name cell has been written; this cell and the next one
				// complete the three columns of a failed row.
				writer.WriteLine("<td id=Community.IHelpService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
				// The exception text returned by GetAllMessagesAndStackTrace fills the {0}
				// placeholder of this WriteLine call and becomes the Error cell.
				writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
			}
			writer.WriteLine("</tr>");

			writer.WriteLine("<tr>");
			try
			{
				// Same template as the row above, here for the translator core contract; every
				// later row differs only in its id, label and client type.
				writer.WriteLine("<td id=Translator.ICoreService>Translator.ICoreService</td>");
				using (CoreServiceClient client = new CoreServiceClient())
				{
					((ServiceClientBase<ICoreService>)client).Ping();
				}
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
				writer.WriteLine("<td id=Marketplace.ICatalogsService>Marketplace.ICatalogsService</td>");
				using (CatalogsServiceClient client = new CatalogsServiceClient())
				{
					((ServiceClientBase<ICatalogsService>)client).Ping();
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
				writer.WriteLine("<td id=Marketplace.IUsersService>Marketplace.IUsersService</td>");
				// Both the Marketplace and the Community Users namespaces are imported and each
				// declares UsersServiceClient and IUsersService, so the short names would be
				// ambiguous and the types are written in full.
				using (AlneDex.Services.Marketplace.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Marketplace.Contracts.Users.UsersServiceClient())
				{
					((ServiceClientBase<AlneDex.Services.Marketplace.Contracts.Users.IUsersService>)client).Ping();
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
				writer.WriteLine("<td id=Marketplace.ICompaniesService>Marketplace.ICompaniesService</td>");
				// CompaniesServiceClient and ICompaniesService exist in both the Marketplace and
				// the Community namespaces, so this row and the Community.ICompaniesService row
				// qualify them fully.
				using (AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient client = new AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient())
				{
					((ServiceClientBase<AlneDex.Services.Marketplace.Contracts.Companies.ICompaniesService>)client).Ping();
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
				writer.WriteLine("<td id=Marketplace.ICommonService>Marketplace.ICommonService</td>");
				// CommonServiceClient exists in both the Marketplace and the CommonLibrary Common
				// namespaces; this row and the CommonLibrary.ICommonService row therefore name
				// their types in full.
				using (AlneDex.Services.Marketplace.Contracts.Common.CommonServiceClient client = new AlneDex.Services.Marketplace.Contracts.Common.CommonServiceClient())
				{
					((ServiceClientBase<AlneDex.Services.Marketplace.Contracts.Common.ICommonService>)client).Ping();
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
				writer.WriteLine("<td id=Marketplace.IAppProfilesService>Marketplace.IAppProfilesService</td>");
				// The AppProfiles client and contract likewise exist in both the Marketplace and
				// the CommonLibrary namespaces, hence the full names here and in the
				// CommonLibrary.IAppProfilesService row.
				using (AlneDex.Services.Marketplace.Contracts.AppProfiles.AppProfilesServiceClient client = new AlneDex.Services.Marketplace.Contracts.AppProfiles.AppProfilesServiceClient())
				{
					((ServiceClientBase<AlneDex.Services.Marketplace.Contracts.AppProfiles.IAppProfilesService>)client).Ping();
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
				writer.WriteLine("<td id=Marketplace.ICrmService>Marketplace.ICrmService</td>");
				using (CrmServiceClient client = new CrmServiceClient())
				{
					((ServiceClientBase<ICrmService>)client).Ping();
				}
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
				writer.WriteLine("<td id=Marketplace.ITenderingService>Marketplace.ITenderingService</td>");
				using (TenderingServiceClient client = new TenderingServiceClient())
				{
					((ServiceClientBase<ITenderingService>)client).Ping();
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
				writer.WriteLine("<td id=Marketplace.IReferencesService>Marketplace.IReferencesService</td>");
				using (ReferencesServiceClient client = new ReferencesServiceClient())
				{
					((ServiceClientBase<IReferencesService>)client).Ping();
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
				writer.WriteLine("<td id=Marketplace.IBusinessunitsService>Marketplace.IBusinessunitsService</td>");
				using (BusinessunitsServiceClient client = new BusinessunitsServiceClient())
				{
					((ServiceClientBase<IBusinessunitsService>)client).Ping();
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
				// The label prefix shows which service family a row belongs to: Community,
				// Translator, Marketplace, CommonLibrary or AlriTo. The same short interface name
				// can therefore appear twice, as with IAppProfilesService here.
				writer.WriteLine("<td id=CommonLibrary.IAppProfilesService>CommonLibrary.IAppProfilesService</td>");
				using (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.AppProfilesServiceClient())
				{
					((ServiceClientBase<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.IAppProfilesService>)client).Ping();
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
				writer.WriteLine("<td id=CommonLibrary.ILoggingService>CommonLibrary.ILoggingService</td>");
				using (Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient())
				{
					((ServiceClientBase<Fenlalio.CommonLibrary.Services.Contracts.Logging.ILoggingService>)client).Ping();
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
				writer.WriteLine("<td id=CommonLibrary.ICommonService>CommonLibrary.ICommonService</td>");
				using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
				{
					((ServiceClientBase<Fenlalio.CommonLibrary.Services.Contracts.Common.ICommonService>)client).Ping();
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
				// This row pings the contract from the AlriTo services namespace; adding another
				// service means copying one whole tr block, keeping its id, label and Result id
				// consistent.
				writer.WriteLine("<td id=AlriTo.IFinancialService>AlriTo.IFinancialService</td>");
				using (FinancialServiceClient client = new FinancialServiceClient())
				{
					((ServiceClientBase<IFinancialService>)client).Ping();
				}
				writer.WriteLine("<td id=AlriTo.IFinancialService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
			}
			catch (Exception ex)
			{
				writer.WriteLine("<td id=AlriTo.IFinancialService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
				writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
			}
			writer.WriteLine("</tr>");
			writer.WriteLine("<tr>");
			try
			{
				writer.WriteLine("<td id=Community.IUsersService>Community.IUsersService</td>");
				// Fully qualified to tell the Community users client apart from the Marketplace
				// one pinged earlier.
				using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
				{
					((ServiceClientBase<AlneDex.Services.Community.Contracts.Users.IUsersService>)client).Ping();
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
				writer.WriteLine("<td id=Community.ICompaniesService>Community.ICompaniesService</td>");
				using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient client = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
				{
					((ServiceClientBase<AlneDex.Services.Community.Contracts.Companies.ICompaniesService>)client).Ping();
				}
				writer.WriteLine("<td id=Community.ICompaniesService.Result style=\"backgrouncolor:white;color:green\" colspan=\"2\">Success</td>");
			}
			catch (Exception ex)
			{
				writer.WriteLine("<td id=Community.ICompaniesService.Result style=\"backgrouncolor:black;color:red\">Fail</td>");
				writer.WriteLine("<td>{0}</td>", ex.GetAllMessagesAndStackTrace());
			}
			writer.WriteLine("</tr>");
			// Closes the table after the seventeenth row; each call produces one complete table
			// with no surrounding page markup.
			writer.WriteLine("</table>");
		}
	}
}
