/*
 * Defines the abstract base of the weighting model edit screen model, a tree node whose
 * constructor builds eight child value nodes, assigns each through its property, passes it to
 * AddChildNode and then installs a WeightingModelEditModelValidator. InitAction and
 * CurrentPerspective keep the two constructor arguments and fall back to Create and Default while
 * unset. FillRequiredModelAttributes marks three members of the held weighting model as required,
 * but only when that node holds a value. IsDirty reports the model dirty when the base state or
 * any of the eight children is dirty, and the validator, value node and collection bases that
 * follow are the parents of the matching concrete types in the Models namespace.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web.Routing;
using System.Reflection.Emit;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{ 
	/// <summary>
	/// Marked [Serializable], so binary serialization of an instance requires every child node type
	/// stored in the fields below to be serializable as well.
	/// </summary>
	[Serializable()]
	public abstract class WeightingModelEditModelGenerated : MVCInstanceModelBase
	{
        #region NodeDefaultValues

		/// <summary>
		/// Null until InitAction is first read or set; both the getter and the setter write a
		/// non-null value, so once either has run this field is never null again.
		/// </summary>
		private System.Nullable<WeightingModelEditInitActionEnum> _initAction;
		
		/// <summary>
		/// Stays null while no perspective is given; CurrentPerspective returns Default in that
		/// case without writing it back here.
		/// </summary>
		private System.Nullable<WeightingModelEditPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<WeightingModelEditPerspectiveEnum>);

		private List<string> availableScreenCodes;
			
		/// <summary>
		/// Child nodes of the tree, one per model property; each is null until the constructor
		/// assigns it, and IsDirty reads these fields directly rather than through the virtual
		/// properties.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModelValueNode _weightingModel = default(AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModelValueNode);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayEvaluationSystemRow = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode);  
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode _foundEvaluationSystems = default(AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedEvalSystemName = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode);  
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationCriteriaModelValueNodeCollectionValueNode _criteria = default(AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationCriteriaModelValueNodeCollectionValueNode);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _evaluationSystemId = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _multiLanguages = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _multiLanguageSelected = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode);  

        #endregion

        #region Properties

        /// <summary>
        /// Example: constructed with initAction null, the first read stores and returns Create and
        /// later reads return that stored value; constructed with a value, that value comes back
        /// unchanged, and a later set overrides either.
        /// </summary>
        public WeightingModelEditInitActionEnum InitAction {
		    get {
			    if (!_initAction.HasValue) {
				    _initAction = WeightingModelEditInitActionEnum.Create;
			    }
			    return _initAction.Value;
		    }
		    set {
			    _initAction = value;
		    }
		}

		/// <summary>
		/// Falls back to Default on every read while no perspective is stored, leaving the field
		/// null; a set replaces the fallback for all later reads.
		/// </summary>
		public WeightingModelEditPerspectiveEnum CurrentPerspective {
		    get {
		        return (WeightingModelEditPerspectiveEnum)_enumCurrentPerspective.GetValueOrDefault(WeightingModelEditPerspectiveEnum.Default);
		    }
		    set {
		        _enumCurrentPerspective = value;
		    }
		}
		  
        /// <summary>
        /// Holds the weighting model being edited, the only child that FillRequiredModelAttributes
        /// looks at; the protected setter means only this class and subclasses can replace the node
        /// instance.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModelValueNode WeightingModel
        {		
            get
            {
                return this._weightingModel;
            }
            protected set
            {
                this._weightingModel = value;
            }
        }
		  
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayEvaluationSystemRow
        {		
            get
            {
                return this._displayEvaluationSystemRow;
            }
            protected set
            {
                this._displayEvaluationSystemRow = value;
            }
        }
		  
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode FoundEvaluationSystems
        {		
            get
            {
                return this._foundEvaluationSystems;
            }
            protected set
            {
                this._foundEvaluationSystems = value;
            }
        }
		  
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedEvalSystemName
        {		
            get
            {
                return this._selectedEvalSystemName;
            }
            protected set
            {
                this._selectedEvalSystemName = value;
            }
        }
		  
        /// <summary>
        /// A collection node of evaluation criteria models, added to the tree as one child in the
        /// same way as the single-value nodes.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationCriteriaModelValueNodeCollectionValueNode Criteria
        {		
            get
            {
                return this._criteria;
            }
            protected set
            {
                this._criteria = value;
            }
        }
		  
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EvaluationSystemId
        {		
            get
            {
                return this._evaluationSystemId;
            }
            protected set
            {
                this._evaluationSystemId = value;
            }
        }
		  
        /// <summary>
        /// A collection of string nodes, kept apart from MultiLanguageSelected, which is a single
        /// string node; nothing here checks that the selected entry is one of these.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection MultiLanguages
        {		
            get
            {
                return this._multiLanguages;
            }
            protected set
            {
                this._multiLanguages = value;
            }
        }
		  
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MultiLanguageSelected
        {		
            get
            {
                return this._multiLanguageSelected;
            }
            protected set
            {
                this._multiLanguageSelected = value;
            }
        }

        #endregion

        #region Constructors and Initializers
         
		/// <summary>
		/// Initializes the instance. 
        /// </summary>
		public WeightingModelEditModelGenerated(Nullable<WeightingModelEditInitActionEnum> initAction, Nullable<WeightingModelEditPerspectiveEnum> initPerspective)
		{
			// The nullable arguments are stored as passed, nulls included; the Create and Default
			// fallbacks are applied later by the getters, not here.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
            // InitializeNodeIds
            NodeId = new NodeIdentifier
            {
                Name = "WeightingModelEditModel",
                Owner = this
            };

            //-- Model properties 
            //--------------------

			//---- WeightingModel[AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModel]
            WeightingModel = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModelValueNode(); 
            // Each node is assigned through its virtual property before AddChildNode, so the
            // instance added to the tree is the one the property returns; an override of that
            // property in a subclass runs here, before the subclass constructor body.
            this.AddChildNode(WeightingModel);
			//---- DisplayEvaluationSystemRow[System.Boolean]
            DisplayEvaluationSystemRow = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode(); 
            this.AddChildNode(DisplayEvaluationSystemRow);
			//---- FoundEvaluationSystems[AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel]
            FoundEvaluationSystems = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode(); 
            this.AddChildNode(FoundEvaluationSystems);
			//---- SelectedEvalSystemName[System.String]
            SelectedEvalSystemName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(); 
            this.AddChildNode(SelectedEvalSystemName);
			//---- Criteria[AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationCriteriaModel]
            Criteria = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationCriteriaModelValueNodeCollectionValueNode(); 
            this.AddChildNode(Criteria);
			//---- EvaluationSystemId[System.Int64]
            EvaluationSystemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(); 
            this.AddChildNode(EvaluationSystemId);
			//---- MultiLanguages[List<System.String>]
            MultiLanguages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection(); 
            this.AddChildNode(MultiLanguages);
			//---- MultiLanguageSelected[System.String]
            MultiLanguageSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(); 
            // Last of the eight children; a new child needs its own creation and AddChildNode call
            // here plus an entry in the IsDirty chain, or changes to it will not mark the model
            // dirty.
            this.AddChildNode(MultiLanguageSelected);
            
            //-- Model property instantiations
            //-------------------------------- 
            //--- NodeValidator 
            Validator = new WeightingModelEditModelValidator();
		}
         
        #endregion

        #region Methods
         
        /// <summary>
        /// Sets the required semantic on the fields that are required.
        /// </summary>
		public override void FillRequiredModelAttributes()
		{
		
			// Each of the three blocks runs only when WeightingModel holds a value; with no value
			// nothing is marked and the method returns without error.
			if ( WeightingModel.HasValue)
			{
				// The wrapper holds a delegate rather than a fixed bool, so the flag is produced
				// each time the wrapper is evaluated, and this delegate always yields true;
				// calling the method again replaces the wrapper with an equivalent one.
				WeightingModel.Value.Name.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(
					delegate
					{
						return true;
					} 
				);
			} 
			if ( WeightingModel.HasValue)
			{
				// Same rule for the EvaluationSystemWeightingModelsId member of the held model.
				WeightingModel.Value.EvaluationSystemWeightingModelsId.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(
					delegate
					{
						return true;
					} 
				);
			} 
			if ( WeightingModel.HasValue)
			{
				// Items is the third and last member marked; no other child of this model receives
				// a required flag in this method.
				WeightingModel.Value.Items.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(
					delegate
					{
						return true;
					} 
				);
			} 
		}
	    #endregion

        #region Overridden Methods
        
        /// <summary>
        /// Gets the current model state
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                // Evaluated left to right and stops at the first true, starting with base.IsDirty;
                // all eight backing fields must be non-null when it is read, as the constructor
                // leaves them.
                return base.IsDirty
                    || this._weightingModel.IsDirty
                    || this._displayEvaluationSystemRow.IsDirty
                    || this._foundEvaluationSystems.IsDirty
                    || this._selectedEvalSystemName.IsDirty
                    || this._criteria.IsDirty
                    || this._evaluationSystemId.IsDirty
                    || this._multiLanguages.IsDirty
                    || this._multiLanguageSelected.IsDirty
                    ;
            }
        }
         
        #endregion
	} 

	/// <summary>
	/// Base validator of the WeightingModelEditModel.
	/// </summary>
	[Serializable()]
	public abstract class WeightingModelEditModelValidatorGenerated : NodeValidator<WeightingModelEditModel>
	{
		/// <summary>
		/// Protected, so instances come only through a subclass such as
		/// WeightingModelEditModelValidator, which the model's constructor creates.
		/// </summary>
		protected WeightingModelEditModelValidatorGenerated()
		{
		}

		/// <summary>
		/// result starts true and nothing changes it, so this hook returns true for every node
		/// passed in, null included.
		/// </summary>
		protected override bool OnValidate(WeightingModelEditModel node)
		{
			bool result = true;
			return result;
		}
	}

	/// <summary>
	/// Base value node holding a WeightingModelEditModel.
	/// </summary>
	[Serializable()]
	public abstract class WeightingModelEditModelValueNodeGenerated : MVCModelValueNodeBase<WeightingModelEditModel>
	{
		/// <summary>
		/// Parameterless constructor for use without an initial model; the overload below passes
		/// one to the base.
		/// </summary>
		public WeightingModelEditModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Passes the initial model straight to the MVCModelValueNodeBase constructor.
		/// </summary>
		public WeightingModelEditModelValueNodeGenerated(WeightingModelEditModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// Base collection of WeightingModelEditModel nodes.
	/// </summary>
	[Serializable()]
	public abstract class WeightingModelEditModelCollectionGenerated : NodeBase<WeightingModelEditModel>
	{
		/// <summary>
		/// Only constructible through a subclass such as WeightingModelEditModelCollection; it adds
		/// nothing to NodeBase&lt;WeightingModelEditModel&gt;.
		/// </summary>
		protected WeightingModelEditModelCollectionGenerated()
		{
		}
	}

	/// <summary>
	/// Base collection value node of WeightingModelEditModel value nodes.
	/// </summary>
	[Serializable()]
	public abstract class WeightingModelEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WeightingModelEditModelValueNode, WeightingModelEditModel>
	{
		/// <summary>
		/// Ties the value node type to the model type it wraps; the protected constructor leaves
		/// construction to WeightingModelEditModelValueNodeCollectionValueNode.
		/// </summary>
		protected WeightingModelEditModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
