/*
 * Defines the request for the events widget: dossier and selected request identifiers, a PPI
 * identifier, a buyer-side flag and a controller init action name, each a WCF body member over a
 * plain field. The three constructors pass straight to RequestMessageDataContract, so the caller
 * context comes from an IRequestCaller or a RequestMessageInfo.
 * InitWidgetEventsModelRequestMessage declares the same three constructors and forwards to them.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// <para> Generated WCF message contract helper class used for input message. </para>
	/// <para> Do not modify this code in order not to loose code re-generation! </para>
	/// <para> Implement on your static partial class. </para>
	/// </summary>	
	[System.ServiceModel.MessageContract()]
	public partial class InitWidgetEventsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private string _dossierUniqueIdentifier;
		
		private string _selectedRequestUniqueIdentifier;
		
		private string _pPIUniqueIdentifier;
		
		/// <summary>
		/// A plain bool rather than nullable: a request that never sets it is sent with false, so
		/// buyer-side callers must set it explicitly.
		/// </summary>
		private bool _isBuyerSide;
		
		private string _controllerInitActionName;
		
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so only derived types can build a request without caller information; outside
		/// code must use one of the two public constructors.
		/// </summary>
		protected InitWidgetEventsModelRequestMessageGenerated() : 
				base()
		{
		}
		
		public InitWidgetEventsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitWidgetEventsModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DossierUniqueIdentifier
		{
			get { return this._dossierUniqueIdentifier; }
			set { this._dossierUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string SelectedRequestUniqueIdentifier
		{
			get { return this._selectedRequestUniqueIdentifier; }
			set { this._selectedRequestUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPIUniqueIdentifier
		{
			get { return this._pPIUniqueIdentifier; }
			set { this._pPIUniqueIdentifier = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public bool IsBuyerSide
		{
			get { return this._isBuyerSide; }
			set { this._isBuyerSide = value; }
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get { return this._controllerInitActionName; }
			set { this._controllerInitActionName = value; }
		}
		
		/// <summary>
		/// Keeps unmapped serializer data for IExtensibleDataObject round trips; without a
		/// MessageBodyMember attribute it is not a body part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		
	}
}
