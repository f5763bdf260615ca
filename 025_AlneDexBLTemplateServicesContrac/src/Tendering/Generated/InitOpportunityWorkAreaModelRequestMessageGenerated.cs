/*
 * Defines the request that asks the service to initialize a work-area model, carrying a document
 * identifier, a numeric Id, a contract notice identifier and the name of the controller's init
 * action. The class is a WCF message contract built on RequestMessageDataContract, so the caller
 * or request info given to a constructor goes straight to that base. Each body member is a plain
 * field-backed property with no checks, so every value stays null until a caller sets it.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.AccessManagement;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.Services.Community.Contracts.Persons;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Transactions;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// <p>
	/// Message used to provide all necessary information required to initialize an Opportunity Dossier page.
	/// </p>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitOpportunityWorkAreaModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject  {
		
		// Properties
		private string _docUniqueIdentifier;		
		/// <summary>
		/// Nullable so a request can leave the numeric key unset (null) and identify the item by
		/// its unique-identifier strings instead.
		/// </summary>
		private System.Nullable<long> _id;		
		private string _contractNoticeByUniqueIdentifier;		
		/// <summary>
		/// Serialized as a message body member like the others; nothing in this class reads or
		/// checks it.
		/// </summary>
		private string _controllerInitActionName;

		/// <summary>
		/// Excluded from formatter-based serialization because it holds only round-trip data that
		/// the data contract serializer manages through ExtensionData.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

	#region Constructors 
		/// <summary>
		/// Protected, so outside code must pass a caller or request info; the bare form stays open
		/// to subclasses and the base chain.
		/// </summary>
		protected InitOpportunityWorkAreaModelRequestMessageGenerated() : base() {
		}

		/// <summary>
		/// Hands the caller straight to the base request contract and sets no properties of its
		/// own.
		/// </summary>
		public InitOpportunityWorkAreaModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
		}

		/// <summary>
		/// Same as the caller form, but the base is built from prebuilt request info instead.
		/// </summary>
		public InitOpportunityWorkAreaModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
		}
	#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the DocUniqueIdentifier contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string DocUniqueIdentifier {
			get {
				return this._docUniqueIdentifier;
			}
			set {
				this._docUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Id contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<long> Id {
			get {
				return this._id;
			}
			set {
				this._id = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ContractNoticeByUniqueIdentifier contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string ContractNoticeByUniqueIdentifier {
			get {
				return this._contractNoticeByUniqueIdentifier;
			}
			set {
				this._contractNoticeByUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ControllerInitActionName contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string ControllerInitActionName {
			get {
				return this._controllerInitActionName;
			}
			set {
				this._controllerInitActionName = value;
			}
		}

		/// <summary>
		/// Implements IExtensibleDataObject: members the serializer does not recognize are kept
		/// here, so they survive a read-then-write round trip.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
		#endregion
	}
}
