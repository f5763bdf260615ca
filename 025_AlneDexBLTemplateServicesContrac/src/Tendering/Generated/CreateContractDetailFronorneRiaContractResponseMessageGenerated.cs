using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Class that represents the output parameter(s) of the CreateContractDetailFronorneRiaContract action
    /// 
    /// Description: 
    /// </summary>
	[MessageContract]
	public class CreateContractDetailFronorneRiaContractResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{	
		#region Members

		/// <summary>
		/// CreatedContractDetail offset holder
		/// 
		/// Description: 
		/// </summary>
		private ContractDetailDataContract _createdContractDetail;
		/// <summary>
		/// Success offset holder
		/// 
		/// Description: 
		/// </summary>
		private bool _success;
		/// <summary>
		/// ErrorMessage offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _errorMessage;
		/// <summary>
		/// Holds the pdv for the instance variable '_extensionDataField'.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Members

		#region Properties

		/// <summary>
		/// CreatedContractDetail property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public ContractDetailDataContract CreatedContractDetail
		{
			// Null when creation failed; read Success and ErrorMessage then.
			get { return _createdContractDetail; }
			set { _createdContractDetail = value; }
		}
		/// <summary>
		/// Success property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public bool Success
		{
			// Defaults to false, so a response that was never filled in reads as a failure.
			get { return _success; }
			set { _success = value; }
		}
		/// <summary>
		/// ErrorMessage property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string ErrorMessage
		{
			// Null when the call succeeds.
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}
		/// <summary>
		/// Extension data for forward compatibility support.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Properties
		
		#region Constructors

		/// <summary>
		/// Public so the service can build an empty response and fill it.
		/// </summary>
		public CreateContractDetailFronorneRiaContractResponseMessageGenerated() : base() {}

		#endregion Constructors
	}

}
