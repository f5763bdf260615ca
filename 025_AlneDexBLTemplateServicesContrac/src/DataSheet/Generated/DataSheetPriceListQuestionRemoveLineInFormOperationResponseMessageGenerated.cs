/*
 * Generated remove-line-in-form response that extends the simple-line-in-form response with two
 * unwrapped body parts: the next line to display and a string list of removed lines. It also keeps
 * an IExtensibleDataObject slot for unmapped data.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
	using System.Runtime.Serialization;
	
	
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class DataSheetPriceListQuestionRemoveLineInFormOperationResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetPriceListQuestionSimpleLineInFormOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Starts null, and no constructor fills it, so consumers must allow for an absent next
		/// line.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract _nextLineToDisplay;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedLines;
		
		/// <summary>
		/// Skipped by formatter serialization and reached only through ExtensionData.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Order 0 writes this part ahead of RemovedLines (Order 1), directly in the body because
		/// the contract is unwrapped.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract NextLineToDisplay
		{
			get
			{
				return this._nextLineToDisplay;
			}
			set
			{
				this._nextLineToDisplay = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RemovedLines
		{
			get
			{
				return this._removedLines;
			}
			set
			{
				this._removedLines = value;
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
		
		public DataSheetPriceListQuestionRemoveLineInFormOperationResponseMessageGenerated() : 
				base()
		{
		}
	}
}
