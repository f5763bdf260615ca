/*
 * Response with no body members of its own. A caller learns only what ResponseMessageDataContract
 * carries, and this class adds just the IExtensibleDataObject slot for unmapped data.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContractAttribute()]
	public class CalculateAnalysisInformationForEachSupplierForComparativeMapResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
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
