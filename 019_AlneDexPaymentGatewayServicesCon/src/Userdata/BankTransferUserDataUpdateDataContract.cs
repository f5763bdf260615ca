/*
 * Concrete BankTransferUserDataUpdate contract adding nothing to its generated base, which holds
 * Id, UserPaymentDataBankTransferId and a required VersionNumber. It is serialized as
 * BankTransferUserDataUpdate.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;




namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
	[ DataContractAttribute( Name = "BankTransferUserDataUpdate", Namespace="http://www.payments.example/paymentgateway/Userdata" ) ]
	[ Serializable ]
	public class BankTransferUserDataUpdateDataContract : BankTransferUserDataUpdateDataContractGenerated
	{
		#region Constructors

		/// <summary>
		/// Constructs a new empty BankTransferUserDataUpdateDataContract
		/// </summary>
		public BankTransferUserDataUpdateDataContract()
        {
		}
		#endregion
	}
}
