/*
 * Body of the buyer-actions state change response on ResponseMessageDataContract, whose Success
 * body member is a string rather than a bool.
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
	public class ChangeOpportunityDossierStateAccordingToBuyerActionsResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// A string, so it starts as null and callers must compare text to read the outcome.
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
		
		public ChangeOpportunityDossierStateAccordingToBuyerActionsResponseMessageGenerated() : base() 
		{
		}
	}
}
