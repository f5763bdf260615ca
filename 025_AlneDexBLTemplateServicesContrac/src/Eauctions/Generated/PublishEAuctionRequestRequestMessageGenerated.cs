/*
 * Defines the request message named for publishing an e-auction request as a WCF message contract
 * with five body parts: the request's unique identifier, the current step metadata, a profile URI
 * string, the full EAuctionRequestDataContract and a nullable flag. The identifier and the full
 * object are separate fields. This type neither fills one from the other nor decides which one a
 * receiver should use. Construction follows the same three constructors as the other request
 * messages, and the parameterless one is protected.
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
	public class PublishEAuctionRequestRequestMessageGenerated
		: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Sent alongside _eAuctionRequest. Nothing here checks that this identifier matches the
		/// object, so a sender that sets both must keep them consistent.
		/// </summary>
		private string _eAuctionRequestUniqueIdentifier;
		private StepMetaDataDataContract _currentStep;
		/// <summary>
		/// A plain string rather than a System.Uri, so malformed or relative values are accepted
		/// without parsing.
		/// </summary>
		private string _uriProfile;
		private EAuctionRequestDataContract _eAuctionRequest;
		/// <summary>
		/// Has three states: null when never set, which a receiver can tell apart from an explicit
		/// false.
		/// </summary>
		private bool? _isEAuctionProcedure;
		
		/// <summary>
		/// Left out by field-based serializers, because only ExtensionData uses it.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so that only this class and its subclasses can create the message with
		/// neither caller nor request info.
		/// </summary>
		protected PublishEAuctionRequestRequestMessageGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Hands the caller to RequestMessageDataContract unchanged. All five body fields start
		/// null.
		/// </summary>
		public PublishEAuctionRequestRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// The request-info variant of the same forwarding. The body fields also start null.
		/// </summary>
		public PublishEAuctionRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[MessageBodyMember]
		public string EAuctionRequestUniqueIdentifier
		{
			get
			{
				return this._eAuctionRequestUniqueIdentifier;
			}
			set
			{
				this._eAuctionRequestUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// The edit-model response also returns a StepMetaDataDataContract as CurrentStep, but this
		/// message does not copy it from there. The sender must assign it.
		/// </summary>
		[MessageBodyMember]
		public StepMetaDataDataContract CurrentStep
		{
			get
			{
				return this._currentStep;
			}
			set
			{
				this._currentStep = value;
			}
		}
		
		[MessageBodyMember]
		public string UriProfile
		{
			get
			{
				return this._uriProfile;
			}
			set
			{
				this._uriProfile = value;
			}
		}
		
		[MessageBodyMember]
		public EAuctionRequestDataContract EAuctionRequest
		{
			get
			{
				return this._eAuctionRequest;
			}
			set
			{
				this._eAuctionRequest = value;
			}
		}
		
		/// <summary>
		/// Read with a null check, because calling .Value on an unset flag throws
		/// InvalidOperationException.
		/// </summary>
		[MessageBodyMember]
		public bool? IsEAuctionProcedure
		{
			get
			{
				return this._isEAuctionProcedure;
			}
			set
			{
				this._isEAuctionProcedure = value;
			}
		}
		
		/// <summary>
		/// IExtensibleDataObject storage for unrecognised data. It is not a body member, so it is
		/// not sent as one.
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
