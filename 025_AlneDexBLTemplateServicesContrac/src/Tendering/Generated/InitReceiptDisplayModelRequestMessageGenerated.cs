/*
 * Request message naming the receipt to display. It carries a receipt id, an optional
 * CommunityReceipt flag, a PPI string and a controller action name, each a WCF message body member
 * with plain pass-through accessors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute()]
	public class InitReceiptDisplayModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region DECLARATION

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// A plain long, so an unset ReceiptId is sent as 0.
		/// </summary>
		private long _receiptId;

		/// <summary>
		/// Nullable, giving three states: true, false, and null for not supplied.
		/// </summary>
		private bool? _communityReceipt;

		private string _pPI;

		private string _controllerInitActionName;

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Protected; callers construct it through the IRequestCaller or RequestMessageInfo
		/// overloads, which forward to RequestMessageDataContract.
		/// </summary>
		protected InitReceiptDisplayModelRequestMessageGenerated() : base()
		{}

		public InitReceiptDisplayModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public InitReceiptDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion

		#region PROPERTIES

		[MessageBodyMemberAttribute()]
		public long ReceiptId
		{ 
			get
			{
				return this._receiptId;
			}
			set
			{
				this._receiptId = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public bool? CommunityReceipt
		{ 
			get
			{
				return this._communityReceipt;
			}
			set
			{
				this._communityReceipt = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string PPI
		{ 
			get
			{
				return this._pPI;
			}
			set
			{
				this._pPI = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{ 
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}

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

		#endregion
	}
}
