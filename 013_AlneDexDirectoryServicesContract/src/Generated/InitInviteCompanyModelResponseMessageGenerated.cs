using System;

using AlneDex.Services.Community.Contracts.Users;



using System.ServiceModel;

using AlneDex.Services.Community.Contracts.Companies;

using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	/// <summary>
	/// Response for the init model of the Invite Company action result. 
	/// </summary>
	[MessageContract()]
	public class InitInviteCompanyModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{	
		/// <summary>
		/// Invitor Company
		/// </summary>
		private AlneDex.Services.Community.Contracts.Companies.CompanyDataContract _invitorCompany;
		
		/// <summary>
		/// Invitor User
		/// </summary>
		private AlneDex.Services.Community.Contracts.Users.UserDataContract _invitorUser;
		
		/// <summary>
		/// Invitee Company Name
		/// </summary>
		private string _inviteeCompanyName;
		
		/// <summary>
		/// Invitee Country
		/// </summary>
		private string _inviteeCountry;
		
		/// <summary>
		/// Invitee Fiscal Id
		/// </summary>
		private string _inviteeFiscalId;
		
		/// <summary>
		/// Invitee Email
		/// </summary>
		private string _inviteeEmail;
		
		/// <summary>
		/// Invitee Contact Person
		/// </summary>
		private string _inviteeContactPerson;
		
		/// <summary>
		/// Invitor Message
		/// </summary>
		private string _invitorMessage;
		
		/// <summary>
		/// Matching Companies
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyDataContract> _matchingCompanies;
		
		/// <summary>
		/// Holds unknown members on deserialize and writes them back out, so protocol additions are
		/// not lost.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The Invitor Company.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Community.Contracts.Companies.CompanyDataContract InvitorCompany {
			// May be null if the inviting company could not be resolved; views should check before
			// reading it.
			get {
				return this._invitorCompany;
			}
			set {
				this._invitorCompany = value;
			}
		}
		
		/// <summary>
		/// The Invitor User.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Community.Contracts.Users.UserDataContract InvitorUser {
			get {
				return this._invitorUser;
			}
			set {
				this._invitorUser = value;
			}
		}
		
		/// <summary>
		/// The Invitee Company Name.
		/// </summary>
		[MessageBodyMember()]
		public string InviteeCompanyName {
			get {
				return this._inviteeCompanyName;
			}
			set {
				this._inviteeCompanyName = value;
			}
		}
		
		/// <summary>
		/// The Invitee Country.
		/// </summary>
		[MessageBodyMember()]
		public string InviteeCountry {
			get {
				return this._inviteeCountry;
			}
			set {
				this._inviteeCountry = value;
			}
		}
		
		/// <summary>
		/// The Invitee Fiscal Id.
		/// </summary>
		[MessageBodyMember()]
		public string InviteeFiscalId {
			// Passed on as free text; this contract does not check the format of the fiscal id.
			get {
				return this._inviteeFiscalId;
			}
			set {
				this._inviteeFiscalId = value;
			}
		}
		
		/// <summary>
		/// The Invitee Email.
		/// </summary>
		[MessageBodyMember()]
		public string InviteeEmail {
			// Not validated here; any check that it is a well-formed address belongs to the
			// caller.
			get {
				return this._inviteeEmail;
			}
			set {
				this._inviteeEmail = value;
			}
		}
		
		/// <summary>
		/// The Invitee Contact Person.
		/// </summary>
		[MessageBodyMember()]
		public string InviteeContactPerson {
			get {
				return this._inviteeContactPerson;
			}
			set {
				this._inviteeContactPerson = value;
			}
		}
		
		/// <summary>
		/// The Invitor Message.
		/// </summary>
		[MessageBodyMember()]
		public string InvitorMessage {
			get {
				return this._invitorMessage;
			}
			set {
				this._invitorMessage = value;
			}
		}
		
		/// <summary>
		/// The Matching Companies.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyDataContract> MatchingCompanies {
			// Existing companies that may match the invitee, sent as a list; it can be null or
			// empty when nothing matches.
			get {
				return this._matchingCompanies;
			}
			set {
				this._matchingCompanies = value;
			}
		}

        #region IExtensibleDataObject Members

		/// <summary>
		/// Serialization purpose.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}

        #endregion

		/// <summary>
		/// WCF builds the reply through this public constructor.
		/// </summary>
		public InitInviteCompanyModelResponseMessageGenerated() : base() { }
    }
}
