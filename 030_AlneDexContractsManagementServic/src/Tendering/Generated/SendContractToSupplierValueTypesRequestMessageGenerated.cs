/*
 * Request message contract that carries three strings as separate SOAP body members: a contract
 * identifier, a supplier company code and an action name. The caller context comes from the base
 * request type through one of the two public constructors, and the strings are set afterwards
 * through the properties.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA.CustomMethod;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA.Serialization;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract]
	public  partial class SendContractToSupplierValueTypesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

		private string _contractUniqueIdentifier;
		
		private string _supplierCompanyCode;
		
		private string _executedActionName;
		
		/// <summary>
		/// Protected, so code outside the type's hierarchy must supply a caller or request info,
		/// while subclasses can still chain to it.
		/// </summary>
		protected SendContractToSupplierValueTypesRequestMessageGenerated() : base () { }

		public SendContractToSupplierValueTypesRequestMessageGenerated(IRequestCaller reqCaller)
		  	: base(reqCaller)
		{
		}

		public SendContractToSupplierValueTypesRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		/// <summary>
		/// Each setter stores the value unchanged: null and empty strings are accepted, and nothing
		/// here checks the three members against each other.
		/// </summary>
		[MessageBodyMember]
		public string ContractUniqueIdentifier
		{
			get
			{
				return _contractUniqueIdentifier;
			}
			set
			{
				 _contractUniqueIdentifier = value;
			}
		}

		[MessageBodyMember]
		public string SupplierCompanyCode
		{
			get
			{
				return _supplierCompanyCode;
			}
			set
			{
				 _supplierCompanyCode = value;
			}
		}

		[MessageBodyMember]
		public string ExecutedActionName
		{
			get
			{
				return _executedActionName;
			}
			set
			{
				 _executedActionName = value;
			}
		}

		/// <summary>
		/// Holds elements the serializer read but could not map to a known member, so they can be
		/// written back on re-serialization as IExtensibleDataObject intends.
		/// </summary>
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the structure that contains extra data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
