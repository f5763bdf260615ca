/*
 * Defines a WCF message contract request whose body carries a search-parameters object and four
 * strings, each through a pass-through property over a private field. Outside code creates it only
 * through the two public constructors, which forward an IRequestCaller or a RequestMessageInfo to
 * the RequestMessageDataContract base. ExtensionData implements IExtensibleDataObject and is not a
 * body part.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	[System.ServiceModel.MessageContract]
	public class InitRequestAmendmentManagementModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		/// <summary>
		/// This is held as a single body part and is null until it is assigned. The class neither
		/// builds default parameters nor checks them.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchQueryParametersDataContract _initialSearchParametersField;

		private System.String _perpectiveNameField;
		
		/// <summary>
		/// The four strings are independent and unvalidated, so any of them may be null or empty
		/// when the request is sent.
		/// </summary>
		private System.String _loggedUserCodeField;
		
		private System.String _controllerScreenCodeField;
		
		private System.String _controllerInitActionNameField;

		/// <summary>
		/// The protected parameterless constructor can be reached only by derived types, such as
		/// the subclass that chains to it.
		/// </summary>
		protected InitRequestAmendmentManagementModelRequestMessageGenerated()
		{
		}

		public InitRequestAmendmentManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitRequestAmendmentManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
        [System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchQueryParametersDataContract InitialSearchParameters
		{
			get { return this._initialSearchParametersField; }
			set { this._initialSearchParametersField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String PerpectiveName
		{
			get { return this._perpectiveNameField; }
			set { this._perpectiveNameField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String LoggedUserCode
		{
			get { return this._loggedUserCodeField; }
			set { this._loggedUserCodeField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String ControllerScreenCode
		{
			get { return this._controllerScreenCodeField; }
			set { this._controllerScreenCodeField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String ControllerInitActionName
		{
			get { return this._controllerInitActionNameField; }
			set { this._controllerInitActionNameField = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
	}
}
