using System;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Message used to initialize Buyer dossier edit model
	/// and retrieve initial data for UI.
	/// </summary>
	[global::System.ServiceModel.MessageContract()]
	public class InitBuyerDossierEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Each backing field is serialized only through its MessageBodyMember property, so
		/// renaming a property changes the wire name and breaks callers that still send the old
		/// name.
		/// </summary>
		private string _pPI;
		private string _profileName;
		/// <summary>
		/// Profile version is nullable, so a request may omit it entirely; null is distinct from a
		/// version of zero and reaches the service unchanged.
		/// </summary>
		private global::System.Nullable<int> _profileVersion;
		private string _docUniqueName;
		private string _docUniqueIdentifier;
		/// <summary>
		/// The dossier id is nullable, so null means no id was sent rather than id zero; the setter
		/// performs no check for either case.
		/// </summary>
		private global::System.Nullable<long> _id;
		private string _controllerInitActionName;
		/// <summary>
		/// Marked NonSerialized because it only holds unknown members kept by
		/// IExtensibleDataObject, and it must not be written as a body member itself.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		
		/// <summary>
		/// Default protected constructor (mainly used for serialization purposes).
		/// </summary>
		protected InitBuyerDossierEditModelRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// The main recommended constructor.
		/// </summary>
		/// <param name="reqCaller">SOA request caller.</param>
		public InitBuyerDossierEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor which takes request message info as a parameter.
		/// </summary>
		/// <param name="reqInfo">Request message info instance.</param>
		public InitBuyerDossierEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Gets or sets the dossier edit model PPI.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPI
		{
			get {
				return this._pPI;
			}
			set {
				this._pPI = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the name of the procedure profile used to create the dossier.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProfileName
		{
			get {
				return this._profileName;
			}
			set {
				this._profileName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the procedure profile version.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<int> ProfileVersion
		{
			get {
				return this._profileVersion;
			}
			set {
				this._profileVersion = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the unique name of the document that is currently being edited.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DocUniqueName
		{
			get {
				return this._docUniqueName;
			}
			set {
				this._docUniqueName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the unique identifier of the document that is currently being edited.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DocUniqueIdentifier
		{
			get {
				return this._docUniqueIdentifier;
			}
			set {
				this._docUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the unique identifier of the Dossier that is being edited.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<long> Id
		{
			get {
				return this._id;
			}
			set {
				this._id = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the controller init action name.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get {
				return this._controllerInitActionName;
			}
			set {
				this._controllerInitActionName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the extension data.
		/// </summary>
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			// Returns whatever the serializer stored for members this contract does not know, so
			// that a round trip through an older contract keeps them.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
