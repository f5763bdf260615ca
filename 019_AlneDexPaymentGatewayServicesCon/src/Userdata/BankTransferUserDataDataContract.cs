/*
 * Concrete BankTransferUserData contract with no members of its own; Id and
 * UserPaymentDataBankTransferId come from the generated base. The attribute serializes it under
 * the name BankTransferUserData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;




namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
	[ DataContractAttribute( Name = "BankTransferUserData", Namespace="http://www.payments.example/paymentgateway/Userdata" ) ]
	[ Serializable ]
	public class BankTransferUserDataDataContract : BankTransferUserDataDataContractGenerated
	{
		#region Constructors

		/// <summary>
		/// Constructs a new empty BankTransferUserDataDataContract
		/// </summary>
		public BankTransferUserDataDataContract()
        {
		}
		#endregion
	}
}
