/*
 * Gives the pause request message its non-generated name by deriving from
 * PauseEAuctionRequestRequestMessageGenerated. It adds no members, so the body still holds only
 * EAuctionRequestExternalID. Its three constructors mirror the base's: a message is still built
 * from an IRequestCaller or a RequestMessageInfo, or by a subclass through the protected
 * parameterless path. Each constructor runs the matching generated constructor, which in turn runs
 * RequestMessageDataContract's.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Localization;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using Fenlalio.ReferenceData.Services.Contracts.Preferences;
	using AlneDex.Services.Community.Contracts.References;
	using AlneDex.Services.Community.Contracts.FileDocuments;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.Eauctions;
	using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
	using AlneDex.Services.Marketplace.Contracts.Buying;
	using AlneDex.Services.Marketplace.Contracts.References;
	using AlneDex.Services.Marketplace.Contracts.Provisioning.Suppliers;
	using AlneDex.Services.Marketplace.Contracts.DevelopmentTools;
	using AlneDex.Services.Marketplace.Contracts.Exceptions;
	using AlneDex.Services.Marketplace.Contracts.SupplierRegistration;
	using AlneDex.Services.Marketplace.Contracts.Announcements;
	using AlneDex.Services.Marketplace.Contracts.BusinessApplications;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.ExportObject;
	using AlneDex.Services.Marketplace.Contracts.Sourcing;
	using AlneDex.Services.Marketplace.Contracts.BuyingExecution;
	using AlneDex.Services.Marketplace.Contracts.EvaluationSupport;
	using AlneDex.Services.Marketplace.Contracts.Evaluation;
	using AlneDex.Services.Marketplace.Contracts.Contracts;
	using AlneDex.Services.Marketplace.Contracts.CatalogManagement;
	using AlneDex.Services.Marketplace.Contracts.FileDocuments;
	using AlneDex.Services.Marketplace.Contracts.Categorization;
	using AlneDex.Services.Marketplace.Contracts.ProcedureReports.PPtoMPConnectors;
	using AlneDex.Services.Marketplace.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.Forms;
	using AlneDex.Services.Marketplace.Contracts.Invoice;
	using AlneDex.Services.Marketplace.Contracts.Notification;
	using AlneDex.Services.Marketplace.Contracts._3DSimulator;
	using AlneDex.Services.Marketplace.Contracts.Reports;
	using AlneDex.Services.Marketplace.Contracts.TasksTimer;
	using AlneDex.CommonBusiness.Services.Contracts.AcceptanceTypes;
	using AlneDex.CommonBusiness.Services.Contracts.Companies;
	using AlneDex.CommonBusiness.Services.Contracts.Countries;
	using AlneDex.CommonBusiness.Services.Contracts.Events;
	using AlneDex.CommonBusiness.Services.Contracts.Registrations;
	using AlneDex.CommonBusiness.Services.Contracts.Security;
	using AlneDex.CommonBusiness.Services.Contracts.Users;
	using AlneDex.CommonBusiness.Services.Contracts.References;
	using AlneDex.CommonBusiness.Services.Contracts.References.Size;
	using AlneDex.CommonBusiness.Services.Contracts.Security.Roles;
	using AlneDex.CommonBusiness.Services.Contracts.Profile;
	using AlneDex.CommonBusiness.Services.Contracts.Ecatalogues;
	using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
	
	
	#region <Component Custom Code>
	/// <summary>
	/// Repeats MessageContract so the derived type is marked as a message contract in its own
	/// right. Its wire shape is the inherited one, because nothing is declared here beyond
	/// constructors.
	/// </summary>
	[MessageContract]
	public class PauseEAuctionRequestRequestMessage : PauseEAuctionRequestRequestMessageGenerated
	{
	    /// <summary>
	    /// Empty and protected. It implicitly calls the protected parameterless base constructor,
	    /// so outside code cannot create the message without a caller or request info.
	    /// </summary>
	    protected PauseEAuctionRequestRequestMessage()
	    {

        }
        /// <summary>
        /// Passes the caller through the generated class to RequestMessageDataContract. The
        /// external identifier still has to be set afterwards.
        /// </summary>
        public PauseEAuctionRequestRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Same chain for a RequestMessageInfo, leaving EAuctionRequestExternalID null until it is
        /// assigned.
        /// </summary>
        public PauseEAuctionRequestRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
	#endregion
}
