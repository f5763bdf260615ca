/*
 * Request contract whose body carries a request identifier, a file id, a lot index and an ordered
 * list of lot strings. Its constructors forward IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract. ExtensionData is not a body member.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Security;


namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract]	
	public partial class ImportRequestLotsFromFileRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Both strings are null until assigned, and nothing here checks them.
		/// </summary>
		private System.String _requestUniqueIdentifier;
		private System.String _fileId;
		/// <summary>
		/// Int16 limits the index to -32768 through 32767, and it defaults to 0 when unset; a value
		/// such as 40000 cannot be stored without a wider type.
		/// </summary>
		private System.Int16 _lotIndex;
		/// <summary>
		/// Null until a caller assigns a list, because nothing here creates one.
		/// </summary>
		private CustomListDataContract<System.String> _orderedLotList;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must pass caller or request info.
		/// </summary>
		protected ImportRequestLotsFromFileRequestMessageGenerated()
		{
		}

		public ImportRequestLotsFromFileRequestMessageGenerated( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public ImportRequestLotsFromFileRequestMessageGenerated( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
		
		[MessageBodyMember]
		public System.String RequestUniqueIdentifier
		{
			get
			{
				 return _requestUniqueIdentifier; 
			}
			set
			{
				_requestUniqueIdentifier = value; 
			}
		}

		[MessageBodyMember]
		public System.String FileId
		{
			get
			{
				 return _fileId; 
			}
			set
			{
				_fileId = value; 
			}
		}

		[MessageBodyMember]
		public System.Int16 LotIndex
		{
			get
			{
				 return _lotIndex; 
			}
			set
			{
				_lotIndex = value; 
			}
		}

		[MessageBodyMember]
		public CustomListDataContract<System.String> OrderedLotList
		{
			get
			{
				 return _orderedLotList; 
			}
			set
			{
				_orderedLotList = value; 
			}
		}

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
	}
}
