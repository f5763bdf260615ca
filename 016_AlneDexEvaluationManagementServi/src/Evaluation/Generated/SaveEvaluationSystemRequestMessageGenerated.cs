/*
 * Carries the request that saves an evaluation system as a WCF message contract: the system
 * itself, six typed lists of related items and a list of market references, each a message body
 * member backed by a private field. Callers build it through one of the two public constructors,
 * which hand the caller or request info to RequestMessageDataContract, and then set the properties
 * before sending. No property checks or copies its value, so whatever reference is assigned is
 * what gets serialized, and any list left unset stays null rather than empty.
 */
using JetBrains.Annotations;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.References;
	using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;

	using SOA = Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class SaveEvaluationSystemRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		private EvaluationSystemDataContract _evaluationSystem;
		private CustomListDataContract<MathFunctionVariableDataContract> _dirtyVariables;
		private CustomListDataContract<RelativeEvaluationScaleDataContract> _dirtyScales;
		private CustomListDataContract<EvaluationCriteriaDataContract> _dirtyCriteria;
		private CustomListDataContract<WeightingModelDataContract> _dirtyWeightingModels;
		private CustomListDataContract<EvaluationMatrixDataContract> _dirtyEvaluationMatrix;
		private CustomListDataContract<TieBreakingRuleDataContract> _dirtyTieBreakingRules;
		private CustomListDataContract<MarketRefDataContract> _associatedMarkets;
		/// <summary>
		/// Kept out of formatter-based serialization; only the ExtensionData property reads or
		/// writes it, and that property carries no MessageBodyMember attribute.
		/// </summary>
		[NonSerialized] 
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so code outside the hierarchy cannot create a request without a caller or
		/// request info; the concrete subclass chains to it.
		/// </summary>
		protected SaveEvaluationSystemRequestMessageGenerated():base()
		{ }

		/// <summary>
		/// NotNull is a JetBrains static-analysis hint only; nothing here checks it at run time, so
		/// a null caller reaches the base constructor unchanged.
		/// </summary>
		public SaveEvaluationSystemRequestMessageGenerated([NotNull] SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public SaveEvaluationSystemRequestMessageGenerated([NotNull] SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		[MessageBodyMember]
		public EvaluationSystemDataContract EvaluationSystem
		{
			get { return _evaluationSystem; }
			set {  _evaluationSystem = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<MathFunctionVariableDataContract> DirtyVariables
		{
			get { return _dirtyVariables; }
			set {  _dirtyVariables = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<RelativeEvaluationScaleDataContract> DirtyScales
		{
			get { return _dirtyScales; }
			set {  _dirtyScales = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<EvaluationCriteriaDataContract> DirtyCriteria
		{
			get { return _dirtyCriteria; }
			set {  _dirtyCriteria = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<WeightingModelDataContract> DirtyWeightingModels
		{
			get { return _dirtyWeightingModels; }
			set {  _dirtyWeightingModels = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<EvaluationMatrixDataContract> DirtyEvaluationMatrix
		{
			get { return _dirtyEvaluationMatrix; }
			set {  _dirtyEvaluationMatrix = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<TieBreakingRuleDataContract> DirtyTieBreakingRules
		{
			get { return _dirtyTieBreakingRules; }
			set {  _dirtyTieBreakingRules = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<MarketRefDataContract> AssociatedMarkets
		{
			get { return _associatedMarkets; }
			set {  _associatedMarkets = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
		    get { return _extensionDataField; }
		    set { _extensionDataField = value; }
		}
    }
}
