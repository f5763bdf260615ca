using System;



using System.ServiceModel;

using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	/// <summary>
	/// Request for the init model of the Index actition result. 
	/// </summary>
	[MessageContract()]
	public class InitHomeModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{	
		/// <summary>
		/// ControllerInitActionName
		/// </summary>
		private string _controllerInitActionName;
		
		/// <summary>
		/// Unknown members received with the request stay here and are written again if the message
		/// is forwarded.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Empty constructor
		/// </summary>
		protected InitHomeModelRequestMessageGenerated() : base() { }
		
		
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
		public InitHomeModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }


		/// <summary>
		/// Creates a new instance of this class from request information
		/// </summary>
		/// <param name="reqInfo">Request information</param>
		public InitHomeModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		
		/// <summary>
		/// The Controller Init Action Name.
		/// </summary>
		[MessageBodyMember()]
		public string ControllerInitActionName {
			// Optional body member; null when the caller does not give it, and nothing here checks
			// its value.
			get {
				return this._controllerInitActionName;
			}
			set {
				this._controllerInitActionName = value;
			}
		}

        #region IExtensibleDataObject Members

		/// <summary>
		/// Serialization purpose.
		/// </summary>
		public ExtensionDataObject ExtensionData {
			// Serialization hook only; application code should not read business data from here.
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
