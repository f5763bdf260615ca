/*
 * Returns the state needed to configure how a question is evaluated, in one WCF message body. That
 * state covers the current evaluation association and question, an evaluation matrix, a scale
 * being edited, the criteria description and weight, and several lists of type options. The class
 * declares no constructor, so ResponseMessageDataContract's parameterless constructor runs through
 * the implicit public one. Each accessor stores or returns its field directly, with no validation
 * and no copying of lists.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute()]
	public class InitQuestionEvaluationConfigModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region DECLARATION

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Null until set. CurrentEval and CurrentQuestion are independent members, and nothing
		/// here checks that they refer to the same question.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemAssociatedQuestionDataContract _currentEval;

		/// <summary>
		/// Typed as the interface IQuestionDataContract, so DataContractSerializer can only write
		/// or read it if the concrete runtime type is known to the serializer. Any new
		/// implementation has to be made known to it.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.IQuestionDataContract _currentQuestion;

		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixDataContract _evalMatrix;

		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleDataContract _scaleInEdition;

		private string _criteriaDescriptor;

		/// <summary>
		/// Nullable decimal, so a missing weight arrives as null rather than 0; no range such as 0
		/// to 100 is enforced here.
		/// </summary>
		private decimal? _criteriaWeightPercentage;

		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixTotalValueTypeDataContract> _evaluationMatrixTotalValueTypes;

		/// <summary>
		/// The original and the plain boundary type lists share an element type and are set
		/// independently. Nothing here derives one from the other or keeps them in step.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract> _boundaryDefinitionTypesOriginal;

		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract> _boundaryDefinitionTypes;

		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract> _scoreDefinitionTypes;

		/// <summary>
		/// Likewise, ScoreDefinitionTypes and FilteredScoreDefinitionTypes are two separate lists,
		/// and this class does no filtering itself.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract> _filteredScoreDefinitionTypes;

		/// <summary>
		/// This is long?, unlike the non-nullable CriteriaId of
		/// InitQuestionEvaluationConfigModelRequestMessageGenerated, so null can mark a missing
		/// criteria where the request would send 0.
		/// </summary>
		private long? _criteriaId;

		#endregion

		#region PROPERTIES

		[MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemAssociatedQuestionDataContract CurrentEval
		{ 
			get
			{
				return this._currentEval;
			}
			set
			{
				this._currentEval = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.IQuestionDataContract CurrentQuestion
		{ 
			get
			{
				return this._currentQuestion;
			}
			set
			{
				this._currentQuestion = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixDataContract EvalMatrix
		{ 
			get
			{
				return this._evalMatrix;
			}
			set
			{
				this._evalMatrix = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleDataContract ScaleInEdition
		{ 
			get
			{
				return this._scaleInEdition;
			}
			set
			{
				this._scaleInEdition = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string CriteriaDescriptor
		{ 
			get
			{
				return this._criteriaDescriptor;
			}
			set
			{
				this._criteriaDescriptor = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public decimal? CriteriaWeightPercentage
		{ 
			get
			{
				return this._criteriaWeightPercentage;
			}
			set
			{
				this._criteriaWeightPercentage = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixTotalValueTypeDataContract> EvaluationMatrixTotalValueTypes
		{ 
			get
			{
				return this._evaluationMatrixTotalValueTypes;
			}
			set
			{
				this._evaluationMatrixTotalValueTypes = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract> BoundaryDefinitionTypesOriginal
		{ 
			get
			{
				return this._boundaryDefinitionTypesOriginal;
			}
			set
			{
				this._boundaryDefinitionTypesOriginal = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract> BoundaryDefinitionTypes
		{ 
			get
			{
				return this._boundaryDefinitionTypes;
			}
			set
			{
				this._boundaryDefinitionTypes = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract> ScoreDefinitionTypes
		{ 
			get
			{
				return this._scoreDefinitionTypes;
			}
			set
			{
				this._scoreDefinitionTypes = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract> FilteredScoreDefinitionTypes
		{ 
			get
			{
				return this._filteredScoreDefinitionTypes;
			}
			set
			{
				this._filteredScoreDefinitionTypes = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public long? CriteriaId
		{ 
			get
			{
				return this._criteriaId;
			}
			set
			{
				this._criteriaId = value;
			}
		}

		/// <summary>
		/// Outside the message body; it keeps elements the serializer did not recognise so they are
		/// written back out on a round trip.
		/// </summary>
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

		#endregion
	}
}
