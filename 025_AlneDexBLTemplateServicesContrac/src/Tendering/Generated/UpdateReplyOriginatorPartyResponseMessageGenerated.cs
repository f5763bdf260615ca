/*
 * Defines the response body for the UpdateReplyOriginatorParty operation: a Success flag, the
 * reply version number and the originator party id. Each is a message body part backed by an
 * explicit field.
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
using AlneDex.Services.Marketplace.Contracts.References;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Class that represents the UpdateReplyOriginatorPartyResponseMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateReplyOriginatorPartyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// False until set, so an unassigned response reads as a failure.
		/// </summary>
		private bool _success;

		/// <summary>
		/// Both value-type fields start at 0, so an unset version number or party id looks the same
		/// as a real 0. Check Success before relying on either one.
		/// </summary>
		private int _procedureReplyVersionNumber;

		private long _originatorPartyId;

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

		/// <summary>
		/// ProcedureReplyVersionNumber
		/// </summary>
		[MessageBodyMember()]
		public int ProcedureReplyVersionNumber
		{
			get
			{
				return _procedureReplyVersionNumber;
			}

			set
			{
				_procedureReplyVersionNumber = value;
			}
		}

		/// <summary>
		/// OriginatorPartyId
		/// </summary>
		[MessageBodyMember()]
		public long OriginatorPartyId
		{
			get
			{
				return _originatorPartyId;
			}

			set
			{
				_originatorPartyId = value;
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
