/*
 * Response message contract reporting the outcome of the approval message as a success flag plus
 * an error text.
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
	public  partial class SendOnAfterContractApproveMessageResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

		/// <summary>
		/// False by default, so a response where the flag was never set reads as a failure.
		/// </summary>
		private bool _success;
		
		private string _errorMessage;
		
		[MessageBodyMember]
		public bool Success
		{
			get
			{
				return _success;
			}
			set
			{
				 _success = value;
			}
		}

		[MessageBodyMember]
		public string ErrorMessage
		{
			get
			{
				return _errorMessage;
			}
			set
			{
				 _errorMessage = value;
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
