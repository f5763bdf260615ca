/*
 * Defines the response body for the UpdateQualifiedCntAuth operation. Its one body part,
 * UpdatedQualifiedCntAuth, returns a QualifiedCntAuthDataContract and stays null if the handler
 * never assigns it.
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
	/// Class that represents the UpdateQualifiedCntAuthResponseMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateQualifiedCntAuthResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Holds ExtensionData only; that property has no MessageBodyMember attribute, so it is not
		/// sent as a body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// UpdatedQualifiedCntAuth
		/// </summary>
		[MessageBodyMember()]
		public QualifiedCntAuthDataContract UpdatedQualifiedCntAuth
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
