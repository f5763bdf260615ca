/*
 * Defines the response body for the UpdateReplyAnalysisStateByEnvelopeAssesmentState operation.
 * Its only body part is a Success flag backed by an explicit field.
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
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Class that represents the UpdateReplyAnalysisStateByEnvelopeAssesmentStateResponseMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateReplyAnalysisStateByEnvelopeAssesmentStateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Starts as false, so the response reports failure until a handler sets Success to true.
		/// </summary>
		private bool _success;

		/// <summary>
		/// [NonSerialized] keeps this field out of field-based serialization, and ExtensionData is
		/// not a body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Success
		/// </summary>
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
				return this._extensionDataField;
			}

			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
