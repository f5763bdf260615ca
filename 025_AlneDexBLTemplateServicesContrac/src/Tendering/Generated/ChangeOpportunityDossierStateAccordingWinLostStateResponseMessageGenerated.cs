/*
 * Body of the win/lost state change response: a string Success body member on
 * ResponseMessageDataContract, plus ExtensionData kept outside the message body.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Message;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeOpportunityDossierStateAccordingWinLostStateResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Null until set, because the outcome is carried as text, not as a bool.
		/// </summary>
		private string _success;

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember()]
		public string Success
		{
			get
			{
				return _success;
			}
			set
			{
				_success = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
		
		public ChangeOpportunityDossierStateAccordingWinLostStateResponseMessageGenerated() : base() 
		{
		}
	}
}
