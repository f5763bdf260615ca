using System;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Message used to initialize Buyer dossier edit second step model
	/// and retrieve initial data for second UI step.
	/// </summary>
	[global::System.ServiceModel.MessageContract()]
	public class InitBuyerDossierEditSecondStepModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// This request carries only the document identifier and the action name; the profile and
		/// dossier id fields of the first-step request are absent here.
		/// </summary>
		private string _docUniqueIdentifier;
		private string _controllerInitActionName;
		/// <summary>
		/// Excluded from serialization because this field is only the IExtensibleDataObject store
		/// for unknown members, not a body member.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		
		/// <summary>
		/// Default protected constructor (mainly used for serialization purposes).
		/// </summary>
		protected InitBuyerDossierEditSecondStepModelRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// The main recommended constructor.
		/// </summary>
		/// <param name="reqCaller">SOA request caller.</param>
		public InitBuyerDossierEditSecondStepModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor which takes request message info as a parameter.
		/// </summary>
		/// <param name="reqInfo">Request message info instance.</param>
		public InitBuyerDossierEditSecondStepModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo)
		{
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
			// Keeps members that were received but are not declared on this contract.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
