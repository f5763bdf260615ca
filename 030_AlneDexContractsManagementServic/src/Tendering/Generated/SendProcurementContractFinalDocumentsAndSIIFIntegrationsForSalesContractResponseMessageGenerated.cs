/*
 * Response message contract with one flag for the outcome of the final documents and integrations
 * request.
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
	public  partial class SendProcurementContractFinalDocumentsAndSIIFIntegrationsForSalesContractResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

		/// <summary>
		/// False unless set, so an unset value is indistinguishable from failure.
		/// </summary>
		private bool _sucess;
		
		[MessageBodyMember]
		public bool Sucess
		{
			get
			{
				return _sucess;
			}
			set
			{
				 _sucess = value;
			}
		}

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
