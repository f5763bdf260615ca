/*
 * Carries the request for starting execution of a procurement contract, made of the contract
 * object and a supplier code, each written as its own body part. The supplier code stays null
 * until set, and neither setter checks the value it stores.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class StartExecutionProcurementContractRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		private ProcurementContractDataContract _contract ;
		private string _supplierCode ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		/// <summary>
		/// Only derived types can construct the request without a caller or request info. Every
		/// other caller must use one of the two public constructors.
		/// </summary>
		protected StartExecutionProcurementContractRequestMessageGenerated() { }

		public StartExecutionProcurementContractRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public StartExecutionProcurementContractRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

		[MessageBodyMember]
		public ProcurementContractDataContract Contract
		{
			get { return _contract; }
			set { _contract = value; }
		}

		[MessageBodyMember]
		public string SupplierCode
		{
			get { return _supplierCode; }
			set { _supplierCode = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
