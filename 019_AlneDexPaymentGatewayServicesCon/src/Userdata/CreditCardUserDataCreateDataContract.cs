/*
 * Concrete CreditCardUserDataCreate contract with no members of its own. Its generated base holds
 * the card fields, Id and the optional UserPaymentDataCreditCardsId, and the class is serialized
 * as CreditCardUserDataCreate.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;




namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
	[ DataContractAttribute( Name = "CreditCardUserDataCreate", Namespace="http://www.payments.example/paymentgateway/Userdata" ) ]
	[ Serializable ]
	public class CreditCardUserDataCreateDataContract : CreditCardUserDataCreateDataContractGenerated
	{
		#region Constructors

		/// <summary>
		/// Constructs a new empty CreditCardUserDataCreateDataContract
		/// </summary>
		public CreditCardUserDataCreateDataContract()
        {
		}
		#endregion
	}
}
