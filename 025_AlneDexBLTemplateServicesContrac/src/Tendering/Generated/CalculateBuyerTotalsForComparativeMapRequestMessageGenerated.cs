/*
 * Requests buyer totals for a comparative map, identified by one long ComparativeAnalysisId, the
 * only body part declared here. The paired response declares no body members, so its class brings
 * no totals back.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContractAttribute()]
	public class CalculateBuyerTotalsForComparativeMapRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		private long _comparativeAnalysisId;
		
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		protected CalculateBuyerTotalsForComparativeMapRequestMessageGenerated() : 
				base()
		{
		}
		
		public CalculateBuyerTotalsForComparativeMapRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public CalculateBuyerTotalsForComparativeMapRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public long ComparativeAnalysisId
		{
			get
			{
				return this._comparativeAnalysisId;
			}
			set
			{
				// Writes the id only when it differs from the stored one; if it is never set, the
				// id stays 0.
				if ((this._comparativeAnalysisId.Equals(value) != true))
				{
					this._comparativeAnalysisId = value;
				}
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
	}
}
