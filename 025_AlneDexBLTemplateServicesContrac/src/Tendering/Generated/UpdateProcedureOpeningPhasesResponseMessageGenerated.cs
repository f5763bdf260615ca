/*
 * Defines the response body for the UpdateProcedureOpeningPhases operation: an error text, an
 * error code and the saved ProcedureRequestDataContract, each a separate message body part. All
 * three are plain auto-properties with no checks, so any the handler leaves unset stay null. The
 * derived response class adds no members, so this is its whole body.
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
	/// Class that represents the UpdateProcedureOpeningPhasesResponseMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateProcedureOpeningPhasesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Backs ExtensionData. [NonSerialized] keeps it out of field-based serialization, and
		/// ExtensionData has no MessageBodyMember attribute, so it is not one of the body parts.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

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
		/// ErrorMessageCode
		/// </summary>
		[MessageBodyMember()]
		public string ErrorMessageCode
		{
			get;
			set;
		}

		/// <summary>
		/// SavedRequest
		/// </summary>
		[MessageBodyMember()]
		public ProcedureRequestDataContract SavedRequest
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
