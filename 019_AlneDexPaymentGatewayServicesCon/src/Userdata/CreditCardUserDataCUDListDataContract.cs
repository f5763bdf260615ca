/*
 * Declares the serializable change-list contract for CreditCardUserData, a CUDListDataContract
 * typed on its Create and Update contracts in the Userdata namespace. Its only constructor is
 * parameterless and calls the base constructor.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;





namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
	[DataContractAttribute( /* NameSpace */ Namespace = "http://www.payments.example/paymentgateway/Userdata")]
	[Serializable]
	public class CreditCardUserDataCUDListDataContract : CUDListDataContract< CreditCardUserDataCreateDataContract , CreditCardUserDataUpdateDataContract > 
	{
		#region Constructors

        /// <summary>
		/// This constructor exists just for serialization...
        /// </summary>
		public CreditCardUserDataCUDListDataContract() : base()
        {
        }

		#endregion
	}
}
