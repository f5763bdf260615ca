/*
 * Generated body of the supplier-warranty copy request: one SupplierWarrantiesDataContract, named
 * BuyerWarranty, sent as a message body member. The constructors pass their argument to
 * RequestMessageDataContract, and ExtensionData meets IExtensibleDataObject.
 */
using Fenlalio.CommonLibrary.Common;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Validation;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
	    	public class CopySupplierWarrantiesToContractDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		#region constructors
		/// <summary>
		/// Has no base-call clause, so it implicitly calls the base's parameterless constructor;
		/// only derived types can use it.
		/// </summary>
		protected CopySupplierWarrantiesToContractDetailRequestMessageGenerated() { }

		public CopySupplierWarrantiesToContractDetailRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CopySupplierWarrantiesToContractDetailRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
		
		#region backing fields
		/// <summary>
		/// Although the type holds supplier warranties, the field and property are named
		/// BuyerWarranty; callers must use that name. The getter returns the stored reference
		/// itself, so changes made through it reach the message.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract _buyerWarranty;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
				[System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract BuyerWarranty
		{
			get { return _buyerWarranty; }
									set { _buyerWarranty = value; }
					}
		/// <summary>
		/// Not marked as a body member, so it is left out of the message body.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	
	}
}
