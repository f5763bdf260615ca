/*
 * Defines the request that asks for company fax and email data for a set of company codes, which
 * are sent as one StringListDataRecord body member. The public constructors pass a caller or
 * request info to the base request type. After that, the caller fills CompanyCodes, which this
 * class stores without any checks.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetCompanyFaxAndEmailByCompanyCodesRequestMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetCompanyFaxAndEmailByCompanyCodesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields

		// Initialize message fields
		private StringListDataRecord _companyCodes = default(StringListDataRecord);
		/// <summary>
		/// Receives any members in the incoming data that match no property of this contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

        #region Constructors

		protected GetCompanyFaxAndEmailByCompanyCodesRequestMessageGenerated() : base ()
		{
		}
			
		public GetCompanyFaxAndEmailByCompanyCodesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetCompanyFaxAndEmailByCompanyCodesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion

        #region Generated Properties

		/// <summary>
		/// Auto-generated instance for the message body member called "CompanyCodes" 
		///</summary>
		[MessageBodyMember()]
		public  StringListDataRecord CompanyCodes
		{
			get
			{	
				// Returns null until a list is assigned. An empty list, or one containing
				// duplicates, is kept as given, since the property adds no checks.
				return _companyCodes;
			}
			set
			{
				_companyCodes = value;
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
