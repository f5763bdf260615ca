/*
 * Request message for the cancelation popup model init operation. It carries a contract notice
 * identifier and a controller init action name as two MessageBodyMember string properties over
 * RequestMessageDataContract. Outside code builds an instance through the constructor that takes
 * an IRequestCaller or the one that takes a RequestMessageInfo, and each passes its argument
 * straight to the base class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[System.ServiceModel.MessageContract]
	public class InitOpportunityDossierRequestCancelationPopupModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Fields
		private string _contractNoticeUniqueIdentifier;
		private string _controllerInitActionName;
		 
		#endregion
		#region Constructors

		/// <summary>
		/// This constructor is protected, so only derived classes can create an instance without
		/// caller details.
		/// </summary>
		protected InitOpportunityDossierRequestCancelationPopupModelRequestMessageGenerated()
			: base()
		{
		}

		public InitOpportunityDossierRequestCancelationPopupModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitOpportunityDossierRequestCancelationPopupModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		#endregion
		#region Properties

		/// <summary>
		/// Strings are stored as given, and null or empty values are not rejected here.
		/// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string ContractNoticeUniqueIdentifier
		{
			get
			{
				return _contractNoticeUniqueIdentifier;
			}
			set
			{
				_contractNoticeUniqueIdentifier = value;
			}
		}

		[System.ServiceModel.MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}

		#endregion
		#region Serialization Infrastructure
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		 
		public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
		#endregion
	}
}
