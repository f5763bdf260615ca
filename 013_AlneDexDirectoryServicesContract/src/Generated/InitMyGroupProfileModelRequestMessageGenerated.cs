using System;



using System.ServiceModel;

using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	/// <summary>
	/// Request for the init model of my group profile controller.
	/// </summary>
	[MessageContract()]
	public class InitMyGroupProfileModelRequestMessageGenerated : InitDynamicMyCompanyProfileModelRequestMessage, IExtensibleDataObject
	{	
		/// <summary>
		/// Extension data for this level only; the my company profile base request is responsible
		/// for its own members.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		
		/// <summary>
		/// Empty constructor
		/// </summary>
		protected InitMyGroupProfileModelRequestMessageGenerated() : base() { }
		
		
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
		public InitMyGroupProfileModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }


		/// <summary>
		/// Creates a new instance of this class from request information
		/// </summary>
		/// <param name="reqInfo">Request information</param>
		public InitMyGroupProfileModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        #region IExtensibleDataObject Members

		/// <summary>
		/// Serialization purpose.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Used by the data contract serializer, not by page logic.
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
