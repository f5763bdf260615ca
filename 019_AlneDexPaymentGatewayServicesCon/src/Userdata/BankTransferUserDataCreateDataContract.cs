/*
 * Concrete BankTransferUserDataCreate contract that adds nothing to its generated base, which
 * holds Id and UserPaymentDataBankTransferId. The DataContract attribute sets its serialized name
 * to BankTransferUserDataCreate.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;




namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
	[ DataContractAttribute( Name = "BankTransferUserDataCreate", Namespace="http://www.payments.example/paymentgateway/Userdata" ) ]
	[ Serializable ]
	public class BankTransferUserDataCreateDataContract : BankTransferUserDataCreateDataContractGenerated
	{
		#region Constructors

		/// <summary>
		/// Constructs a new empty BankTransferUserDataCreateDataContract
		/// </summary>
		public BankTransferUserDataCreateDataContract()
        {
		}
		#endregion
	}
}
