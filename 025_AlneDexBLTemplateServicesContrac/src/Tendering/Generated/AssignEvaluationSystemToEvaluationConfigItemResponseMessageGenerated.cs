/*
 * Defines the body of the WCF response for assigning an evaluation system to a config item. It
 * holds a single EvaluationConfigItem data contract, passed through a private field, plus
 * ExtensionData for IExtensibleDataObject.
 */
using System;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Runtime;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WCF.Validators;
using Fenlalio.CommonLibrary.WCF.Utils;
using Fenlalio.CommonLibrary.WCF;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class AssignEvaluationSystemToEvaluationConfigItemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		public AssignEvaluationSystemToEvaluationConfigItemResponseMessageGenerated()
		{
		}
		#region DataProperties
		/// <summary>
		/// Holds a reference, not a copy; null until the service assigns the item it returns.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract EvaluationConfigItem
		{
			get { return _evaluationConfigItem; }
			set { this._evaluationConfigItem = value; }
		}
		#endregion DataProperties

		#region Fields
		private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract _evaluationConfigItem;
		#endregion Fields

		#region IExtensibleDataObject
		/// <summary>
		/// Skipped by formatters that honor NonSerialized; DataContractSerializer stores unknown
		/// members here.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion IExtensibleDataObject
	}
}
