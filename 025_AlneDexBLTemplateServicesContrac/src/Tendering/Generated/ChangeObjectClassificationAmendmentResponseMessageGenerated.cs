/*
 * Body of the object-classification amendment response: one boolean Success body member on top of
 * ResponseMessageDataContract, plus an ExtensionData property that is not a body member.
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
	public class ChangeObjectClassificationAmendmentResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Defaults to false, so a response built without setting Success reads as unsuccessful.
		/// </summary>
		private bool _success;

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember()]
		public bool Success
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

		public ChangeObjectClassificationAmendmentResponseMessageGenerated() : base() 
		{
		}
	}
}
