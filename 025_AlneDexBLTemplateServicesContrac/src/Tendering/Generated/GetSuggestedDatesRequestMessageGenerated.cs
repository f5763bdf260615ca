/*
 * Request body for suggested dates: a document name, a procedure profile name and version, a
 * country code and the current list of request dates, sent as five unwrapped body parts in that
 * order. It extends the shared request base and is built through the caller or request-info
 * constructor, since the parameterless one is protected. The dates list travels with the request,
 * and the response class in this namespace returns a list of the same element type.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///GetSuggestedDates request
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSuggestedDatesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _docUniqueName;
		
		private string _procedureProfileName;
		
		/// <summary>
		/// This is an int field, so an unset ProcedureProfileVersion goes out as 0 rather than
		/// being absent.
		/// </summary>
		private int _procedureProfileVersion;
		
		private string _countryCode;
		
		/// <summary>
		/// CurrentDates may be null or empty, and this class neither tells the two apart nor checks
		/// either.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestDateDataContract> _currentDates;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		protected GetSuggestedDatesRequestMessageGenerated() : 
				base()
		{
		}
		
		public GetSuggestedDatesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetSuggestedDatesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public string DocUniqueName
		{
			get
			{
				return this._docUniqueName;
			}
			set
			{
				this._docUniqueName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public string ProcedureProfileName
		{
			get
			{
				return this._procedureProfileName;
			}
			set
			{
				this._procedureProfileName = value;
			}
		}
		
		/// <summary>
		/// Order 2 places the version between the profile name and the country code in the body.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
		public int ProcedureProfileVersion
		{
			get
			{
				return this._procedureProfileVersion;
			}
			set
			{
				this._procedureProfileVersion = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
		public string CountryCode
		{
			get
			{
				return this._countryCode;
			}
			set
			{
				this._countryCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestDateDataContract> CurrentDates
		{
			get
			{
				return this._currentDates;
			}
			set
			{
				this._currentDates = value;
			}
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
