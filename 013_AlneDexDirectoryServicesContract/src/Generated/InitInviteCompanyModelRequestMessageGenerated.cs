using System;



using System.ServiceModel;

using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	/// <summary>
	/// Request for the init model of the Invite Company action result. 
	/// </summary>
	[MessageContract()]
	public class InitInviteCompanyModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{	
		/// <summary>
		/// This request declares no body members of its own, so this field is where any extra
		/// incoming data would be kept.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Empty constructor
		/// </summary>
		protected InitInviteCompanyModelRequestMessageGenerated() : base() { }
		
		
		/// <summary>
		/// Creates a new instance of this class with the context of the 
		/// caller.<para></para>
		/// <para>
		/// Used to generate new request using the
		/// <see cref="Fenlalio.CommonLibrary.SOA.RequestMessageCreator "/>
		/// template.
		/// </para>
		/// </summary>
	/// <param name="reqCaller">Request context of the caller</param>
		public InitInviteCompanyModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }


		/// <summary>
		/// Creates a new instance of this class from request information
		/// </summary>
		/// <param name="reqInfo">Request information</param>
		public InitInviteCompanyModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		
        #region IExtensibleDataObject Members

		/// <summary>
		/// Serialization purpose.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Round-tripping support only; everything else in the request comes from the base
			// request contract.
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
