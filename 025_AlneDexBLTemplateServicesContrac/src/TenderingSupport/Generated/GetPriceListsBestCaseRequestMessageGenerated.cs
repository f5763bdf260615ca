/*
 * Request contract that carries a comparative analysis id and a CalculateTotals flag as body
 * members. Its constructors forward IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract.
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
	public partial class GetPriceListsBestCaseRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Defaults to 0 when unset, and nothing here rejects zero or negative ids.
		/// </summary>
		private System.Int64 _comparativeAnalysisId;
		/// <summary>
		/// Defaults to false, so an unset flag is sent as false.
		/// </summary>
		private System.Boolean _calculateTotals;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Protected, so outside code must supply caller or request info.
		/// </summary>
		protected GetPriceListsBestCaseRequestMessageGenerated()
		{
		}

		public GetPriceListsBestCaseRequestMessageGenerated( IRequestCaller reqCaller) :
			base(reqCaller)
		{
		}
	
		public GetPriceListsBestCaseRequestMessageGenerated( RequestMessageInfo reqInfo) :
			base(reqInfo)
		{
		}
		
		[MessageBodyMember]
		public System.Int64 ComparativeAnalysisId
		{
			get
			{
				 return _comparativeAnalysisId; 
			}
			set
			{
				_comparativeAnalysisId = value; 
			}
		}

		[MessageBodyMember]
		public System.Boolean CalculateTotals
		{
			get
			{
				 return _calculateTotals; 
			}
			set
			{
				_calculateTotals = value; 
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
