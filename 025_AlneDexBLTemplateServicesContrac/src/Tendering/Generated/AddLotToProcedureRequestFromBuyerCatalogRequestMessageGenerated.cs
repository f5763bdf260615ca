/*
 * Generated request contract carrying two non-nullable longs, RequestId and BuyerCatalogId, plus a
 * LotIdentifier string, the PPI and an optional data sheet reference. Unlike the amendment and
 * procedure request contracts it carries no LotDataContract and no small-company flags, so the
 * only lot data it holds is the LotIdentifier string. Every property is a plain MessageBodyMember
 * wrapper with no checks.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class AddLotToProcedureRequestFromBuyerCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Both ids are plain longs, so one never set holds 0; a caller that sets only
		/// BuyerCatalogId sends RequestId 0.
		/// </summary>
		private long _requestId;

		private long _buyerCatalogId;

		private string _lotIdentifier;

		private string _pPI;

		/// <summary>
		/// Nullable over a value type; null leaves the data sheet type unset while DataSheetId and
		/// DataSheetIdentifier are set separately.
		/// </summary>
		private Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;

		private Nullable<long> _dataSheetId;

		private string _dataSheetIdentifier;

		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or RequestMessageInfo.
		/// </summary>
		protected AddLotToProcedureRequestFromBuyerCatalogRequestMessageGenerated() : base()
		{
		}
		
		public AddLotToProcedureRequestFromBuyerCatalogRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddLotToProcedureRequestFromBuyerCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public long RequestId
		{
			get { return _requestId; }
			set { _requestId = value; }
		}
	
		[MessageBodyMember()]
		public long BuyerCatalogId
		{
			get { return _buyerCatalogId; }
			set { _buyerCatalogId = value; }
		}
	
		[MessageBodyMember()]
		public string LotIdentifier
		{
			get { return _lotIdentifier; }
			set { _lotIdentifier = value; }
		}
	
		[MessageBodyMember()]
		public string PPI
		{
			get { return _pPI; }
			set { _pPI = value; }
		}
	
		[MessageBodyMember()]
		public Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
		{
			get { return _dataSheetType; }
			set { _dataSheetType = value; }
		}
	
		[MessageBodyMember()]
		public Nullable<long> DataSheetId
		{
			get { return _dataSheetId; }
			set { _dataSheetId = value; }
		}
	
		[MessageBodyMember()]
		public string DataSheetIdentifier
		{
			get { return _dataSheetIdentifier; }
			set { _dataSheetIdentifier = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
