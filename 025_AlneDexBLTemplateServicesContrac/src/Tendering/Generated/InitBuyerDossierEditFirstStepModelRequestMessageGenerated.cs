/*
 * Holds the request for the model of the first edit step: string members naming a profile and a
 * document, a nullable profile version, and a controller action name, all plain get/set with no
 * checks. Construction goes through the base request type. The two public constructors take an
 * IRequestCaller or a RequestMessageInfo and pass it on unchanged. The parameterless constructor
 * is protected, so only derived types can call it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Tools.Routing;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.UserSession;
	
	[MessageContract()]
	public partial class InitBuyerDossierEditFirstStepModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		private string _pPI;
		
		private string _profileName;
		
		/// <summary>
		/// Nullable, so null means no version was supplied, which is distinct from version 0.
		/// Handlers must check HasValue before reading Value.
		/// </summary>
		private Nullable<int> _profileVersion;
		
		private string _docUniqueName;
		
		private string _docUniqueIdentifier;
		
		private string _controllerInitActionName;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected InitBuyerDossierEditFirstStepModelRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Adds no state and does no checks of its own. How a null reqCaller is handled is up to
		/// the base constructor; the RequestMessageInfo overload below works the same way.
		/// </summary>
		public InitBuyerDossierEditFirstStepModelRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitBuyerDossierEditFirstStepModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[MessageBodyMember()]
		public string PPI
		{
			get
			{
				return this._pPI;
			}
			set
			{
				this._pPI = value;
			}
		}
		
		[MessageBodyMember()]
		public string ProfileName
		{
			get
			{
				return this._profileName;
			}
			set
			{
				this._profileName = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<int> ProfileVersion
		{
			get
			{
				return this._profileVersion;
			}
			set
			{
				this._profileVersion = value;
			}
		}
		
		[MessageBodyMember()]
		public string DocUniqueName
		{
			get
			{
				return this._docUniqueName;
			}
			set
			{
				this._docUniqueName = value;
			}
		}
		
		[MessageBodyMember()]
		public string DocUniqueIdentifier
		{
			get
			{
				return this._docUniqueIdentifier;
			}
			set
			{
				this._docUniqueIdentifier = value;
			}
		}
		
		[MessageBodyMember()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}
		
		/// <summary>
		/// Part of IExtensibleDataObject. It is not a MessageBodyMember, and no code here touches
		/// it.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
