using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetBusinessOperationByIdRequestMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetBusinessOperationByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields

		// Initialize message fields
		private long _id = default(long);
		/// <summary>
		/// A plain long, so an unset Id always goes out as zero; this class does not reject zero.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

        #region Constructors

		/// <summary>
		/// Protected so normal callers must supply caller context.
		/// </summary>
		protected GetBusinessOperationByIdRequestMessageGenerated() : base ()
		{
		}
			
		public GetBusinessOperationByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetBusinessOperationByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion

        #region Generated Properties

		/// <summary>
		/// Auto-generated instance for the message body member called "Id" 
		///</summary>
		[MessageBodyMember()]
		public  long Id
		{
			get
			{	
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		#endregion

        #region Extension Properties

		/// <summary>
		/// Implementation of the IExtensibleDataObject interface
		///</summary>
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
		
		#endregion
	}
}
