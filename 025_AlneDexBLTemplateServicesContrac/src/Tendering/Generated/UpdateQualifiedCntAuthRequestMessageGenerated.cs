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
	/// Class that represents the UpdateQualifiedCntAuthRequestMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateQualifiedCntAuthRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// NonSerialized keeps the unknown-member data out of binary serialization only.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Initializes a new instance of 'UpdateQualifiedCntAuthRequestMessageGenerated'
		/// without parameters -> NOT USABLE
		/// </summary>
		protected UpdateQualifiedCntAuthRequestMessageGenerated()
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateQualifiedCntAuthRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateQualifiedCntAuthRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateQualifiedCntAuthRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateQualifiedCntAuthRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}

		/// <summary>
		/// QualifiedCntAuthToUpdate
		/// </summary>
		[MessageBodyMember()]
		public QualifiedCntAuthDataContract QualifiedCntAuthToUpdate
		{
			// Stays null until a caller sets it. Nothing here checks it before sending.
			get;
			set;
		}

		/// <summary>
		/// Keeps unknown members from a newer sender, so a round trip keeps them.
		/// </summary>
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
