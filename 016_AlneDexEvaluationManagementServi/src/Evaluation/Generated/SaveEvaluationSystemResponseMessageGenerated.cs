/*
 * Carries the reply to an evaluation system save as a WCF message contract: the saved system, six
 * typed lists of saved items, and string lists of errors and warnings, each a message body member
 * over a private field. With no declared constructor the class has only the implicit public
 * parameterless one, so a service creates it empty and fills the properties. Setters store
 * references without checks, and any list left unset is sent as null rather than empty.
 */
using JetBrains.Annotations;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;

	using SOA = Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class SaveEvaluationSystemResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The getter returns whatever reference the service assigned; no copy is made on get or
		/// set.
		/// </summary>
		private EvaluationSystemDataContract _savedEvaluationSystem;
		private CustomListDataContract<MathFunctionVariableDataContract> _savedVariables;
		private CustomListDataContract<RelativeEvaluationScaleDataContract> _savedScales;
		private CustomListDataContract<EvaluationCriteriaDataContract> _savedCriteria;
		private CustomListDataContract<WeightingModelDataContract> _savedWeightingModels;
		private CustomListDataContract<EvaluationMatrixDataContract> _savedEvaluationMatrix;
		private CustomListDataContract<TieBreakingRuleDataContract> _savedTieBreakingRules;
		private CustomListDataContract<string> _errorList;
		private CustomListDataContract<string> _warningList;
		/// <summary>
		/// Excluded from formatter serialization; ExtensionData has no MessageBodyMember attribute,
		/// so it is not one of the message body parts.
		/// </summary>
		[NonSerialized] 
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public EvaluationSystemDataContract SavedEvaluationSystem
		{
			get { return _savedEvaluationSystem; }
			set {  _savedEvaluationSystem = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<MathFunctionVariableDataContract> SavedVariables
		{
			get { return _savedVariables; }
			set {  _savedVariables = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<RelativeEvaluationScaleDataContract> SavedScales
		{
			get { return _savedScales; }
			set {  _savedScales = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<EvaluationCriteriaDataContract> SavedCriteria
		{
			get { return _savedCriteria; }
			set {  _savedCriteria = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<WeightingModelDataContract> SavedWeightingModels
		{
			get { return _savedWeightingModels; }
			set {  _savedWeightingModels = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<EvaluationMatrixDataContract> SavedEvaluationMatrix
		{
			get { return _savedEvaluationMatrix; }
			set {  _savedEvaluationMatrix = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<TieBreakingRuleDataContract> SavedTieBreakingRules
		{
			get { return _savedTieBreakingRules; }
			set {  _savedTieBreakingRules = value; }
		}

		/// <summary>
		/// Errors and warnings are separate lists, and nothing here links them to whether the saved
		/// values are set, so readers should test each for null before iterating.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<string> ErrorList
		{
			get { return _errorList; }
			set {  _errorList = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<string> WarningList
		{
			get { return _warningList; }
			set {  _warningList = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
		    get { return _extensionDataField; }
		    set { _extensionDataField = value; }
		}
    }
}
