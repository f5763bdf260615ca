using System;



using System.ServiceModel;

using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	/// <summary>
	/// Request for the init model of how to increase your rating quick preview controller.
	/// </summary>
	[MessageContract()]
	public class InitHowToIncreaseYourRatingQuickPreviewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{	
		/// <summary>
		/// ControllerInitActionName
		/// </summary>
		private string _controllerInitActionName;
		
		/// <summary>
		/// Catch-all for members this version does not declare, so older and newer peers can still
		/// talk to each other.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Empty constructor
		/// </summary>
		protected InitHowToIncreaseYourRatingQuickPreviewModelRequestMessageGenerated() : base() { }
		
		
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
		public InitHowToIncreaseYourRatingQuickPreviewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }


		/// <summary>
		/// Creates a new instance of this class from request information
		/// </summary>
		/// <param name="reqInfo">Request information</param>
		public InitHowToIncreaseYourRatingQuickPreviewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		
		/// <summary>
		/// The Controller Init Action Name.
		/// </summary>
		[MessageBodyMember()]
		public string ControllerInitActionName {
			// The name of the controller action that asked for this model; it is carried as a
			// string and never checked here.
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
