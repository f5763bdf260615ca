/*
 * Defines the response body for the UpdateTimeMarkers operation, which declares no message body
 * parts. Its one member, ExtensionData, has no MessageBodyMember attribute, so nothing declared
 * here signals success or failure.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.Runtime.AppCaches;
using Fenlalio.CommonLibrary.Runtime.Services.Management;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Class that represents the UpdateTimeMarkersResponseMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateTimeMarkersResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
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
