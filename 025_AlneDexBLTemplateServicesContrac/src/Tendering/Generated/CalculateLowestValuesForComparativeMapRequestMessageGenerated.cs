/*
 * Requests the lowest values for a comparative map, identified by one long ComparativeAnalysisId
 * body part. It has the same shape as the buyer totals request but is a separate class, so a
 * change to one layout does not carry over to the other.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContractAttribute()]
	public class CalculateLowestValuesForComparativeMapRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		private long _comparativeAnalysisId;
		
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Kept protected so that callers must supply an IRequestCaller or a RequestMessageInfo
		/// through a public constructor.
		/// </summary>
		protected CalculateLowestValuesForComparativeMapRequestMessageGenerated() : 
				base()
		{
		}
		
		public CalculateLowestValuesForComparativeMapRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public CalculateLowestValuesForComparativeMapRequestMessageGenerated(RequestMessageInfo reqInfo) : 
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
