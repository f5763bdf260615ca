/*
 * Response body for suggested dates: a list of calculated request dates, using the same element
 * type as the request's CurrentDates, followed by a list of message strings, both as unwrapped
 * body parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System.Runtime.Serialization;
	using System;
	
	using System.ServiceModel;
	
	
	/// <summary>
	///GetSuggestedDates Response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetSuggestedDatesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestDateDataContract> _calculatedDates;
		/// <summary>
		/// Messages is a plain string list, and the contract puts no structure on its entries.
		/// Either list may be null when unset.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _messages;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// CalculatedDates is Order 0 and Messages is Order 1, so swapping them changes the element
		/// order clients parse.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestDateDataContract> CalculatedDates
		{
			get
			{
				return this._calculatedDates;
			}
			set
			{
				this._calculatedDates = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> Messages
		{
			get
			{
				return this._messages;
			}
			set
			{
				this._messages = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
