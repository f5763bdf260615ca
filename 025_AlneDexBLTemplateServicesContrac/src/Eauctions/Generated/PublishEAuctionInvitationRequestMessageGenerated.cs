/*
 * Defines the request message named for publishing an e-auction invitation as a WCF message
 * contract. Its body holds an EAuctionInvitationDataContract object plus seven strings and an int,
 * which identify the request, company, buyer, opportunity dossier and procedure profile; each is
 * sent as its own body part. Construction goes through one of three constructors that forward to
 * RequestMessageDataContract, and the parameterless one is protected. The type only carries
 * values: it validates none of them and ties none to another.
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
	public class PublishEAuctionInvitationRequestMessageGenerated
		: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Stored exactly as set. Nothing here checks it for null before the message is sent.
		/// </summary>
		private EAuctionInvitationDataContract _eAuctionInvitation;
		/// <summary>
		/// The seven strings from here to _procedureProfileName are not validated. CompanyCode and
		/// BuyerCompanyCode are separate fields, so setting one leaves the other null.
		/// </summary>
		private string _requestUniqueIdentifier;
		private string _companyCode;
		private string _buyerPPI;
		private string _buyerCompanyCode;
		private string _opportunityDossierUniqueName;
		/// <summary>
		/// The dossier state travels as free text rather than an enum. Any string, including one
		/// the receiver does not know, is accepted here.
		/// </summary>
		private string _opportunityDossierState;
		private string _procedureProfileName;
		/// <summary>
		/// A plain int, so an unset version arrives as 0. A receiver cannot tell a missing version
		/// from version 0.
		/// </summary>
		private int _procedureProfileVersion;
		
		/// <summary>
		/// Marked so field-based serializers leave it out, because it backs ExtensionData only.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected parameterless constructor. Outside the class hierarchy, a message must be
		/// built with a caller or request info.
		/// </summary>
		protected PublishEAuctionInvitationRequestMessageGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Forwards the caller to RequestMessageDataContract. Every body field starts at its
		/// default: null for the strings and the invitation, and 0 for the version.
		/// </summary>
		public PublishEAuctionInvitationRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Forwards the request info the same way, also leaving the body fields at their defaults.
		/// </summary>
		public PublishEAuctionInvitationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[MessageBodyMember]
		public EAuctionInvitationDataContract EAuctionInvitation
		{
			get
			{
				return this._eAuctionInvitation;
			}
			set
			{
				this._eAuctionInvitation = value;
			}
		}
		
		[MessageBodyMember]
		public string RequestUniqueIdentifier
		{
			get
			{
				return this._requestUniqueIdentifier;
			}
			set
			{
				this._requestUniqueIdentifier = value;
			}
		}
		
		[MessageBodyMember]
		public string CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			set
			{
				this._companyCode = value;
			}
		}
		
		[MessageBodyMember]
		public string BuyerPPI
		{
			get
			{
				return this._buyerPPI;
			}
			set
			{
				this._buyerPPI = value;
			}
		}
		
		[MessageBodyMember]
		public string BuyerCompanyCode
		{
			get
			{
				return this._buyerCompanyCode;
			}
			set
			{
				this._buyerCompanyCode = value;
			}
		}
		
		[MessageBodyMember]
		public string OpportunityDossierUniqueName
		{
			get
			{
				return this._opportunityDossierUniqueName;
			}
			set
			{
				this._opportunityDossierUniqueName = value;
			}
		}
		
		[MessageBodyMember]
		public string OpportunityDossierState
		{
			get
			{
				return this._opportunityDossierState;
			}
			set
			{
				this._opportunityDossierState = value;
			}
		}
		
		[MessageBodyMember]
		public string ProcedureProfileName
		{
			get
			{
				return this._procedureProfileName;
			}
			set
			{
				this._procedureProfileName = value;
			}
		}
		
		/// <summary>
		/// Because the backing field is int, this body element always holds a number, which is 0
		/// when the property is never set.
		/// </summary>
		[MessageBodyMember]
		public int ProcedureProfileVersion
		{
			get
			{
				return this._procedureProfileVersion;
			}
			set
			{
				this._procedureProfileVersion = value;
			}
		}
		
		/// <summary>
		/// Holds unrecognised data for IExtensibleDataObject. Without MessageBodyMember, it is not
		/// part of the message body.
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
