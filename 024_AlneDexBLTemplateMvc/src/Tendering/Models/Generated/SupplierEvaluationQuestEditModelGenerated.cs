#pragma warning disable 1591, 1592, 1573, 0414, 0219
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// SupplierEvaluationQuestEditModel generated class. Intended only for inheritance and adding functionality
	/// in the custom code class. 	/// </summary>
	
	[System.Serializable] public abstract class SupplierEvaluationQuestEditModelGenerated : MVCInstanceModelBase
	{
		
		
		#region Enums

		#endregion		
		#region Enum properties
		/// <summary>
		/// A null init action passed to the constructor is resolved lazily by the InitAction
		/// getter.
		/// </summary>
		private SupplierEvaluationQuestEditInitActionEnum? _initAction;		private System.Nullable<SupplierEvaluationQuestEditPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<SupplierEvaluationQuestEditPerspectiveEnum>);
		private System.Collections.Generic.List<string> availableScreenCodes;
		/// <summary>
		/// Property that shall be used within the controller in order to check input model identifier.
		/// </summary>
		public SupplierEvaluationQuestEditInitActionEnum InitAction
		{
			// A missing init action resolves to Create and is stored, so an edit screen without an
			// explicit action is treated as creating a new questionnaire.
			get { if (!_initAction.HasValue) { _initAction = SupplierEvaluationQuestEditInitActionEnum.Create; } return _initAction.Value; }
			set { _initAction = value; }
		}		/// <summary>
		/// Property that acts as a predicted perspective for the next rendered view.
		/// </summary>
		public SupplierEvaluationQuestEditPerspectiveEnum CurrentPerspective
		{
			// A missing perspective yields Default on every read without being stored.
			get { if (!_enumCurrentPerspective.HasValue) { return SupplierEvaluationQuestEditPerspectiveEnum.Default; } return _enumCurrentPerspective.Value; }
			set { _enumCurrentPerspective = value; }
		}
		#endregion
		
				#region Model properties
		
		/// <summary>
		/// All node fields are created and registered in the constructor; IsDirty relies on none of
		/// them being null.
		/// </summary>
		private SupplierEvaluationQuestModelValueNode _currentSupplierEvaluationQuest;		private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode _dataSheetType;		private AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModelValueNode _currentQuestData;		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode _currentQuestDivision;		private AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationLocationValueNodeCollection _evaluationLocations;		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection _timeUnits;		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNodeCollectionValueNode _questionnairePimRegistryList;		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionsSearchText;		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _questionsStartNumber;		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireModelKey;
		/// <summary>
		/// Model property currentSupplierEvaluationQuest that is mapped to CurrentSupplierEvaluationQuest in Service			/// </summary>
		public virtual SupplierEvaluationQuestModelValueNode CurrentSupplierEvaluationQuest
		{
			get
			{
				return _currentSupplierEvaluationQuest;
			}
			
			// A replacement node set through this setter is not added to the child list, unlike
			// the instances created in the constructor.
			protected set
			{
				_currentSupplierEvaluationQuest = value;
			}
		}		
		/// <summary>
		/// Model property dataSheetType that is mapped to DataSheetType in Service			/// </summary>
		public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode DataSheetType
		{
			get
			{
				return _dataSheetType;
			}
			
			protected set
			{
				_dataSheetType = value;
			}
		}		
		/// <summary>
		/// Model property currentQuestData that is mapped to CurrentQuestData in Service			/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModelValueNode CurrentQuestData
		{
			get
			{
				return _currentQuestData;
			}
			
			protected set
			{
				_currentQuestData = value;
			}
		}		
		/// <summary>
		/// Model property currentQuestDivision that is mapped to CurrentQuestDivision in Service			/// </summary>
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode CurrentQuestDivision
		{
			get
			{
				return _currentQuestDivision;
			}
			
			protected set
			{
				_currentQuestDivision = value;
			}
		}		
		/// <summary>
		/// Model property evaluationLocations that is mapped to EvaluationLocations in Service			/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationLocationValueNodeCollection EvaluationLocations
		{
			get
			{
				return _evaluationLocations;
			}
			
			protected set
			{
				_evaluationLocations = value;
			}
		}		
		/// <summary>
		/// Model property timeUnits that is mapped to TimeUnits in Service			/// </summary>
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection TimeUnits
		{
			get
			{
				return _timeUnits;
			}
			
			protected set
			{
				_timeUnits = value;
			}
		}		
		/// <summary>
		/// Model property questionnairePimRegistryList that is mapped to QuestionnairePimRegistryList in Service			/// </summary>
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNodeCollectionValueNode QuestionnairePimRegistryList
		{
			get
			{
				return _questionnairePimRegistryList;
			}
			
			protected set
			{
				_questionnairePimRegistryList = value;
			}
		}		
		/// <summary>
		/// Model property questionsSearchText that is mapped to QuestionsSearchText in Service			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionsSearchText
		{
			get
			{
				return _questionsSearchText;
			}
			
			protected set
			{
				_questionsSearchText = value;
			}
		}		
		/// <summary>
		/// Model property questionsStartNumber that is mapped to QuestionsStartNumber in Service			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode QuestionsStartNumber
		{
			get
			{
				return _questionsStartNumber;
			}
			
			protected set
			{
				_questionsStartNumber = value;
			}
		}		
		/// <summary>
		/// Model property questionnaireModelKey that is mapped to QuestionnaireModelKey in Service			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireModelKey
		{
			get
			{
				return _questionnaireModelKey;
			}
			
			protected set
			{
				_questionnaireModelKey = value;
			}
		}		
		/// <summary>
		/// IsDirty property. Indicates whether there are any changes in model tree node that need to be praised or processed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Any new node field must be added to this chain; because it short-circuits, it
				// stops at the first dirty node.
				return base.IsDirty || _currentSupplierEvaluationQuest.IsDirty || _dataSheetType.IsDirty || _currentQuestData.IsDirty || _currentQuestDivision.IsDirty || _evaluationLocations.IsDirty || _timeUnits.IsDirty || _questionnairePimRegistryList.IsDirty || _questionsSearchText.IsDirty || _questionsStartNumber.IsDirty || _questionnaireModelKey.IsDirty;
			}
		}
		#endregion		
		#region Additional Model Context Properties
		#endregion		
		#region Constructors

		/// <summary>
		/// Constructor for SupplierEvaluationQuestEditModel Model
		/// </summary>

		public SupplierEvaluationQuestEditModelGenerated(System.Nullable<SupplierEvaluationQuestEditInitActionEnum> initAction, System.Nullable<SupplierEvaluationQuestEditPerspectiveEnum> initPerspective)
		{
 			// NodeId is assigned before the children are added, and the validator is attached only
 			// after all ten child nodes are registered.
 			_initAction = initAction; _enumCurrentPerspective = initPerspective; NodeId = new NodeIdentifier { Name = "SupplierEvaluationQuestEditModel", Owner = this };						CurrentSupplierEvaluationQuest = new SupplierEvaluationQuestModelValueNode(); AddChildNode(CurrentSupplierEvaluationQuest);						DataSheetType = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode(); AddChildNode(DataSheetType);						CurrentQuestData = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModelValueNode(); AddChildNode(CurrentQuestData);						CurrentQuestDivision = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode(); AddChildNode(CurrentQuestDivision);						EvaluationLocations = new AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationLocationValueNodeCollection(); AddChildNode(EvaluationLocations);						TimeUnits = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection(); AddChildNode(TimeUnits);						QuestionnairePimRegistryList = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNodeCollectionValueNode(); AddChildNode(QuestionnairePimRegistryList);						QuestionsSearchText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(); AddChildNode(QuestionsSearchText);						QuestionsStartNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(); AddChildNode(QuestionsStartNumber);						QuestionnaireModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(); AddChildNode(QuestionnaireModelKey);									 var lclValidator = new SupplierEvaluationQuestEditModelValidator(); this.Validator = lclValidator;
		}

		/// <summary>
		/// FillRequiredModelAttributes method. This method is intended for defining required
		/// attributes with DelegateValueWrapper values that will define which model fields and
		/// model subtrees are mandatory (or read only) for validation.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{ 	 
			// The required flags are set only when a questionnaire value is present; with no value
			// there is nothing to mark, and reading Value would fail.
			if ((this.CurrentSupplierEvaluationQuest.HasValue))
			{ 
				// The delegate always returns true, so Reference is required whenever a
				// questionnaire is loaded.
				this.CurrentSupplierEvaluationQuest.Value.Reference.IsRequiredAttribute  = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true; });				 
			}
			
			// The check is repeated for each attribute, so the two rules stay independent of each
			// other.
			if ((this.CurrentSupplierEvaluationQuest.HasValue))
			{ 
				// EvaluationLocation is made mandatory in the same way as Reference.
				this.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.IsRequiredAttribute  = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true; });				 
			}
			
		}
		#endregion
	}		/// <summary>
	/// SupplierEvaluationQuestEditModelValidator generated class
	/// </summary>
	[System.Serializable]
	public abstract class SupplierEvaluationQuestEditModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestEditModel>
	{

		/// <summary>
		/// Validation of the edit model always passes here, so the required attributes set in
		/// FillRequiredModelAttributes are the only constraints this code defines.
		/// </summary>
		protected override bool OnValidate(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestEditModel node)
		{ 
			bool lclResult = true; 
			
			
			return lclResult; 
		}
	}
}
