/*
 * Empty reply to the buyer totals request. Apart from what ResponseMessageDataContract holds, it
 * keeps only the extension data the serializer could not map.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContractAttribute()]
	public class CalculateBuyerTotalsForComparativeMapResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		[global::System.NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		public ExtensionDataObject ExtensionData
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
