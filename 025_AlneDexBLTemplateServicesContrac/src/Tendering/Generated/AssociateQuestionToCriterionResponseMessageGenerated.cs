/*
 * Defines the body of the WCF response for associating a question with a criterion. It holds one
 * EvaluationConfigCriterionDataContract from the TenderingSupport contracts, plus ExtensionData
 * for IExtensibleDataObject.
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
	public class AssociateQuestionToCriterionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		public AssociateQuestionToCriterionResponseMessageGenerated()
		{
		}
		#region DataProperties
		/// <summary>
		/// Pass-through over a private field; null until the service sets it, and the getter
		/// returns the same reference.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationConfigCriterionDataContract EvaluationConfigCriterion
		{
			get { return _evaluationConfigCriterion; }
			set { this._evaluationConfigCriterion = value; }
		}
		#endregion DataProperties

		#region Fields
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationConfigCriterionDataContract _evaluationConfigCriterion;
		#endregion Fields

		#region IExtensibleDataObject
		/// <summary>
		/// Skipped by formatters that honor NonSerialized; DataContractSerializer keeps unknown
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
