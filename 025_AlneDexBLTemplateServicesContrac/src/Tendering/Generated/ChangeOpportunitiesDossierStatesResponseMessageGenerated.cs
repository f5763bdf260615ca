/*
 * Body of the dossier-states change response: one boolean body member named Sucess on
 * ResponseMessageDataContract, and an ExtensionData property outside the body.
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
	public class ChangeOpportunitiesDossierStatesResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private bool _sucess;

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Without an explicit Name, the property name is used as the body element name, so
		/// renaming the property changes the message.
		/// </summary>
		[MessageBodyMember()]
		public bool Sucess
		{
			get
			{
				return _sucess;
			}
			set
			{
				_sucess = value;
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
		
		public ChangeOpportunitiesDossierStatesResponseMessageGenerated() : base() 
		{
		}
	}
}
