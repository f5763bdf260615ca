using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Class that represents the output parameter(s) of the CreateContractDetailFronorneRiaContractAndSetAwardContractDetail action
    /// 
    /// Description: 
    /// </summary>
	[MessageContract]
	public class CreateContractDetailFronorneRiaContractAndSetAwardContractDetailResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{	
		#region Members

		/// <summary>
		/// CreatedContractDetail offset holder
		/// 
		/// Description: 
		/// </summary>
		private ContractDetailDataContract _createdContractDetail;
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
			// Null when no contract detail was created.
			get { return _createdContractDetail; }
			set { _createdContractDetail = value; }
		}
		/// <summary>
		/// Extension data for forward compatibility support.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Properties
		
		#region Constructors

		/// <summary>
		/// Declared after the properties, unlike its siblings; member order here has no effect on
		/// the contract.
		/// </summary>
		public CreateContractDetailFronorneRiaContractAndSetAwardContractDetailResponseMessageGenerated() : base() {}

		#endregion Constructors
	}

}
