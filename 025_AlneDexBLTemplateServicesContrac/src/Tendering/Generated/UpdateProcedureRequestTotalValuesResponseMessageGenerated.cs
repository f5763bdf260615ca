/*
 * Defines the response body for the UpdateProcedureRequestTotalValues operation: a nullable
 * BasePrice, an error text and a Success flag, each a message body part. Success is a plain bool,
 * so a response whose handler never sets it reports false.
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
	/// Class that represents the UpdateProcedureRequestTotalValuesResponseMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateProcedureRequestTotalValuesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// BasePrice
		/// </summary>
		[MessageBodyMember()]
		public decimal?  BasePrice
		{
			// Null means no price was set, which stays distinct from a price of 0.
			get;
			set;
		}

		/// <summary>
		/// ErrorMessage
		/// </summary>
		[MessageBodyMember()]
		public string ErrorMessage
		{
			get;
			set;
		}

		/// <summary>
		/// Success
		/// </summary>
		[MessageBodyMember()]
		public bool Success
		{
			get;
			set;
		}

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
