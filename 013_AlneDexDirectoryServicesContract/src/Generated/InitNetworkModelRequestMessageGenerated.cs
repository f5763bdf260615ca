using System;

using AlneDex.Services.Community.Contracts.Directory;



using System.ServiceModel;

using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{	/// <summary>
	/// Request for the init model of the Network action result. 
	/// </summary>
	[MessageContract()]
	public class InitNetworkModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{	
		/// <summary>
		/// Find
		/// </summary>
		private string _find;
		
		/// <summary>
		/// By
		/// </summary>
		private System.Nullable<AlneDex.Services.Community.Contracts.Directory.DirectorySearchOptionsDataContract> _by;
		
		/// <summary>
		/// User Is In Administrator Mode
		/// </summary>
		private bool _userIsInAdministratorMode;
		
		/// <summary>
		/// ControllerInitActionName
		/// </summary>
		private string _controllerInitActionName;
		
		/// <summary>
		/// Unknown incoming members are kept here and sent on again, so extending the request stays
		/// compatible.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Empty constructor
		/// </summary>
		protected InitNetworkModelRequestMessageGenerated() : base() { }
		
		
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
		public InitNetworkModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }


		/// <summary>
		/// Creates a new instance of this class from request information
		/// </summary>
		/// <param name="reqInfo">Request information</param>
		public InitNetworkModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		
		/// <summary>
		/// The Find.
		/// </summary>
		[MessageBodyMember()]
		public string Find {
			// Search text; it can be null or empty, and how that case is treated depends on the
			// service that reads it.
			get {
				return this._find;
			}
			set {
				this._find = value;
			}
		}
		
		/// <summary>
		/// The By.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<AlneDex.Services.Community.Contracts.Directory.DirectorySearchOptionsDataContract> By {
			// Nullable search option; null means no field was picked to search by.
			get {
				return this._by;
			}
			set {
				this._by = value;
			}
		}
		
		/// <summary>
		/// The User Is In Administrator Mode.
		/// </summary>
		[MessageBodyMember()]
		public bool UserIsInAdministratorMode {
			// Plain bool, so it is false unless the caller sets it explicitly; the caller's own
			// claim is carried as sent.
			get {
				return this._userIsInAdministratorMode;
			}
			set {
				this._userIsInAdministratorMode = value;
			}
		}
		
		/// <summary>
		/// The Controller Init Action Name.
		/// </summary>
		[MessageBodyMember()]
		public string ControllerInitActionName {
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
