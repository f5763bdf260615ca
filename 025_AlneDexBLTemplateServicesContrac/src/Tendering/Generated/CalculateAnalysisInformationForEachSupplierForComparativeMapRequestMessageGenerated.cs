/*
 * Asks for analysis information to be calculated for one supplier in a comparative map. The
 * supplier is identified by two long body parts, ComparativeAnalysisId and SupplierByOwnerId. Both
 * default to 0 until set, and nothing in the class rejects zero or negative ids.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContractAttribute()]
	public class CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		private long _comparativeAnalysisId;
		
		private long _supplierByOwnerId;
		
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The default constructor is protected and reserved for derived types and serialization.
		/// The two public constructors pass caller or request info to RequestMessageDataContract.
		/// </summary>
		protected CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessageGenerated() : 
				base()
		{
		}
		
		public CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessageGenerated(RequestMessageInfo reqInfo) : 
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
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public long SupplierByOwnerId
		{
			get
			{
				return this._supplierByOwnerId;
			}
			set
			{
				// Assigns only when the value changes; in every case the stored id ends equal to
				// value.
				if ((this._supplierByOwnerId.Equals(value) != true))
				{
					this._supplierByOwnerId = value;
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
