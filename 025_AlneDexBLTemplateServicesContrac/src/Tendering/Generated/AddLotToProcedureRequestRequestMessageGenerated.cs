/*
 * Generated request contract carrying a nullable ProcedureRequestId, the PPI, the LotDataContract
 * to add, an optional data sheet reference (type, id, identifier) and two nullable small-company
 * flags, each a MessageBodyMember. Apart from ProcedureRequestId in place of AmendmentId it has
 * the same fields as AddLotToAmendmentRequestMessageGenerated, with no shared base between them.
 * Setters store values unchecked.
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
	public class AddLotToProcedureRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Nullable: unset stays null rather than 0, so a receiver can tell a missing id from a
		/// zero one.
		/// </summary>
		private Nullable<long> _procedureRequestId;

		private string _pPI;

		/// <summary>
		/// Stored by reference as given; null until set, and nothing here requires it.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract _lotToAdd;

		/// <summary>
		/// DataSheetTypeDataContract must be a value type for Nullable&lt;T&gt;; each of the three
		/// data sheet members can be null independently of the others.
		/// </summary>
		private Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;

		private Nullable<long> _dataSheetId;

		private string _dataSheetIdentifier;

		/// <summary>
		/// bool? pair: each flag is null, true or false on its own, with no rule linking them here.
		/// </summary>
		private Nullable<bool> _limitRepliesToSmallCompanies;

		private Nullable<bool> _limitRepliesToSmallCompaniesByLot;

		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so only subclasses can create one without a caller or request info.
		/// </summary>
		protected AddLotToProcedureRequestRequestMessageGenerated() : base()
		{
		}
		
		public AddLotToProcedureRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AddLotToProcedureRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public Nullable<long> ProcedureRequestId
		{
			get { return _procedureRequestId; }
			set { _procedureRequestId = value; }
		}
	
		[MessageBodyMember()]
		public string PPI
		{
			get { return _pPI; }
			set { _pPI = value; }
		}
	
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract LotToAdd
		{
			get { return _lotToAdd; }
			set { _lotToAdd = value; }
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
	
		[MessageBodyMember()]
		public Nullable<bool> LimitRepliesToSmallCompanies
		{
			get { return _limitRepliesToSmallCompanies; }
			set { _limitRepliesToSmallCompanies = value; }
		}
	
		[MessageBodyMember()]
		public Nullable<bool> LimitRepliesToSmallCompaniesByLot
		{
			get { return _limitRepliesToSmallCompaniesByLot; }
			set { _limitRepliesToSmallCompaniesByLot = value; }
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
