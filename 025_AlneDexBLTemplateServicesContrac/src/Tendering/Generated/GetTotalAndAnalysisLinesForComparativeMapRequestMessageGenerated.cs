/*
 * Request body for the comparative map lines: one long comparative analysis id as its only
 * unwrapped body part, on the shared request base, with ExtensionData for unknown elements.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///GetTotalAndAnalysisLinesForComparativeMap Request
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetTotalAndAnalysisLinesForComparativeMapRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// This is a long field, so an unset ComparativeAnalysisId is sent as 0.
		/// </summary>
		private long _comparativeAnalysisId;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The constructor is protected, so callers must pass a request caller or request info to
		/// the base class.
		/// </summary>
		protected GetTotalAndAnalysisLinesForComparativeMapRequestMessageGenerated() : 
				base()
		{
		}
		
		public GetTotalAndAnalysisLinesForComparativeMapRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetTotalAndAnalysisLinesForComparativeMapRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Order 0 is the only body position used.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public long ComparativeAnalysisId
		{
			get
			{
				return this._comparativeAnalysisId;
			}
			set
			{
				this._comparativeAnalysisId = value;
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
