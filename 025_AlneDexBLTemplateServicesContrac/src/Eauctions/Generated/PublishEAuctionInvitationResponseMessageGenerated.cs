/*
 * Defines the reply to the invitation publish request as a WCF message contract with three body
 * parts: a Success flag, the identifier of the invitation and an error message. The fields are
 * independent. Nothing here enforces that a successful reply carries an identifier or that a
 * failed one carries a message. There is no constructor, so the compiler supplies a public
 * parameterless one that calls ResponseMessageDataContract's.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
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

	[MessageContract]
	public class PublishEAuctionInvitationResponseMessageGenerated
		: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A plain bool that starts false. A reply built without setting it is indistinguishable
		/// from an explicit false.
		/// </summary>
		private bool _success;
		/// <summary>
		/// Null until set. A reply with Success true can still carry null here, so a reader should
		/// check it before use.
		/// </summary>
		private string _eAuctionInvitationUniqueIdentifier;
		/// <summary>
		/// Stored independently of Success. Both a message with Success true and no message with
		/// Success false are possible.
		/// </summary>
		private string _errorMessage;
		
		/// <summary>
		/// Skipped by field-based serialization and used only through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Read this together with the two string parts, since none of the three is derived from
		/// another.
		/// </summary>
		[MessageBodyMember]
		public bool Success
		{
			get
			{
				return this._success;
			}
			set
			{
				this._success = value;
			}
		}
		
		/// <summary>
		/// Renaming this property changes the body element name. Under the default alphabetical
		/// ordering, it may also change its position among the three parts.
		/// </summary>
		[MessageBodyMember]
		public string EAuctionInvitationUniqueIdentifier
		{
			get
			{
				return this._eAuctionInvitationUniqueIdentifier;
			}
			set
			{
				this._eAuctionInvitationUniqueIdentifier = value;
			}
		}
		
		[MessageBodyMember]
		public string ErrorMessage
		{
			get
			{
				return this._errorMessage;
			}
			set
			{
				this._errorMessage = value;
			}
		}
		
		/// <summary>
		/// The IExtensibleDataObject slot for unrecognised data. It carries no MessageBodyMember,
		/// so it is not one of the three body parts.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
