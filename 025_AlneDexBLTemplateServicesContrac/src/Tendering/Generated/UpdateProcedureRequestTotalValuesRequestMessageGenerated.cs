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
	/// Class that represents the UpdateProcedureRequestTotalValuesRequestMessageGenerated.
	/// </summary>
	[MessageContract()]
	public class UpdateProcedureRequestTotalValuesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureRequestTotalValuesRequestMessageGenerated'
		/// without parameters -> NOT USABLE
		/// </summary>
		protected UpdateProcedureRequestTotalValuesRequestMessageGenerated()
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureRequestTotalValuesRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UpdateProcedureRequestTotalValuesRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UpdateProcedureRequestTotalValuesRequestMessageGenerated'. 
		/// </summary>
		/// <param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UpdateProcedureRequestTotalValuesRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}

		/// <summary>
		/// AmendmentId
		/// </summary>
		[MessageBodyMember()]
		public long?  AmendmentId
		{
			// Nullable, so a missing id arrives as null and not as zero. A handler has to tell the
			// two apart.
			get;
			set;
		}

		/// <summary>
		/// RequestId
		/// </summary>
		[MessageBodyMember()]
		public long?  RequestId
		{
			// Null when absent. Zero is a real value that is different from null.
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
