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
	/// Class that represents the UpdateTimeMarkersRequestMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateTimeMarkersRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// NonSerialized keeps the unknown-member data out of binary serialization only.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Initializes a new instance of 'UpdateTimeMarkersRequestMessageGenerated'
		/// without parameters -> NOT USABLE
		/// </summary>
		protected UpdateTimeMarkersRequestMessageGenerated()
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateTimeMarkersRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateTimeMarkersRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateTimeMarkersRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateTimeMarkersRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}

		/// <summary>
		/// PPIUniqueIdentifier
		/// </summary>
		[MessageBodyMember()]
		public string PPIUniqueIdentifier
		{
			// Stays null until set. This class passes the identifier on without checking it.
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
