/*
 * Sends CNUniqueIdentifier, a list of company codes and two optional settings, and gets back only
 * a Success flag. AccessMethod and HasAccess are nullable, so the request can leave either unset
 * instead of sending a default value. As in the other message files, generated classes hold fields
 * and pass-through properties, and the outer request subclass re-declares the constructors.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class SaveContractNoticeAccessListRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        private string _cNUniqueIdentifier;
        /// <summary>
        /// Null unless the caller assigns a list; no constructor creates one.
        /// </summary>
        private CustomListDataContract<string> _companyCodeList;
        /// <summary>
        /// A nullable value type, so null stays distinct from the type's default value and the
        /// service can tell an unset method from a chosen one.
        /// </summary>
        private ContractNoticeAccessMethodDataContract? _accessMethod;
        /// <summary>
        /// Three states travel here, null, true or false, and null is not the same as false.
        /// </summary>
        private bool? _hasAccess;
        #endregion


		#region Constructors

		#region Basic Constructors

		/// <summary>
		/// Only derived types can call this; callers elsewhere must pass an IRequestCaller or a
		/// RequestMessageInfo.
		/// </summary>
		protected SaveContractNoticeAccessListRequestMessageGenerated()
		{ }
		
		public SaveContractNoticeAccessListRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }
		
		public SaveContractNoticeAccessListRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{ }

		#endregion
		#endregion

		#region Properties

		[MessageBodyMember()]
		public string CNUniqueIdentifier
		{
			get { return _cNUniqueIdentifier; } 
			set { _cNUniqueIdentifier = value; } 
		}

		[MessageBodyMember()]
		public CustomListDataContract<string> CompanyCodeList
		{
			get { return _companyCodeList; } 
			set { _companyCodeList = value; } 
		}

		[MessageBodyMember()]
		public ContractNoticeAccessMethodDataContract? AccessMethod
		{
			get { return _accessMethod; } 
			set { _accessMethod = value; } 
		}

		[MessageBodyMember()]
		public bool? HasAccess
		{
			get { return _hasAccess; } 
			set { _hasAccess = value; } 
		}
		#endregion
		#region IExtensibleDataObject Members

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
  
    
    [MessageContract()]
    public class SaveContractNoticeAccessListRequestMessage : SaveContractNoticeAccessListRequestMessageGenerated {
		#region Constructors

		/// <summary>
		/// C# does not inherit constructors, so each base one is re-declared to keep it available
		/// on the public type.
		/// </summary>
		protected SaveContractNoticeAccessListRequestMessage()
		{ }
		
		public SaveContractNoticeAccessListRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }

		public SaveContractNoticeAccessListRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class SaveContractNoticeAccessListResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        /// <summary>
        /// Defaults to false, so a response whose service never sets it reads as unsuccessful.
        /// </summary>
        private bool _success;
        #endregion


		#region Properties

		[MessageBodyMember()]
		public bool Success
		{
			get { return _success; } 
			set { _success = value; } 
		}
		#endregion
		#region IExtensibleDataObject Members

		/// <summary>
		/// Not a body member, so it is not written as a message body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
  
    
    [MessageContract()]
    public class SaveContractNoticeAccessListResponseMessage : SaveContractNoticeAccessListResponseMessageGenerated {
    }
}
