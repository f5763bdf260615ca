/*
 * Request body for changing a request for a framework agreement: the request id, the chosen buyer
 * catalog id and a list of lot strings, each sent as a message body part through plain fields with
 * no checks. Its constructors forward to RequestMessageDataContract, and the protected
 * parameterless one keeps outside callers to the IRequestCaller or RequestMessageInfo forms.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeRequestForFrameworkAgreementRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		private long _requestId;
		/// <summary>
		/// A long, so an unset catalog reads as 0 rather than null.
		/// </summary>
		private long _buyerCatalogId;
		/// <summary>
		/// Null until assigned; this class never creates the list, so null and empty are both
		/// possible.
		/// </summary>
		private CustomListDataContract<string> _lotList;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected ChangeRequestForFrameworkAgreementRequestMessageGenerated() : base()
		{
		}
		
		public ChangeRequestForFrameworkAgreementRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeRequestForFrameworkAgreementRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		///  Id of the Request; 
		/// </summary>
		[MessageBodyMember]
		public long RequestId
		{
			get { return _requestId; }
			set { _requestId = value; }
		}

		/// <summary>
		///  Catalog choosen return only ID; 
		/// </summary>
		[MessageBodyMember]
		public long BuyerCatalogId
		{
			get { return _buyerCatalogId; }
			set { _buyerCatalogId = value; }
		}

		/// <summary>
		///  List of selected lots; 
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<string> LotList
		{
			get { return _lotList; }
			set { _lotList = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeRequestForFrameworkAgreementRequestMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
