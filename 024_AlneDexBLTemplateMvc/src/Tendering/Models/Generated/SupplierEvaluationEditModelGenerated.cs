using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    /// <summary>
    /// This class is a MVCInstanceModelBase# model that represents the SupplierEvaluationEditModel model
    /// Usage: to represent a message model that is used when a single instance of a particular model is required.
    /// </summary>
    [Serializable]
    public abstract class SupplierEvaluationEditModelGenerated : MVCInstanceModelBase
    {

        /// <summary>
        /// Null until read or set. The InitAction getter fills it in on first read.
        /// </summary>
        private SupplierEvaluationEditInitActionEnum? _initAction;

        private List<string> availableScreenCodes;

        /// <summary>
        /// Indicates if the model is initialized with the create or edit mode.
        /// <br /><br />
        /// <b>CREATE_VIEW</b> - creation of a new instance of the modelthe model is created in the create mode.
        /// <b>EDIT_VIEW</b> - modification of an existing instance of the modelthe model and all of its model children are in edit mode.        /// </summary>
        public SupplierEvaluationEditInitActionEnum InitAction
        {
            // A missing init action falls back to Update, not Edit as in the integration item
            // model. The default is stored in the field on first read.
            get
            {
                if (!_initAction.HasValue)
                {
                    this._initAction = SupplierEvaluationEditInitActionEnum.Update;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
        
        /// <summary>
        /// Null means no perspective was requested.
        /// </summary>
        private System.Nullable<SupplierEvaluationEditPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// Holds the current requested perspective for the model
        /// </summary>
        public SupplierEvaluationEditPerspectiveEnum CurrentPerspective
        {
            // A missing perspective reads as Default. The default is not written back, so the
            // field stays null until something sets it.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return SupplierEvaluationEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }


        #region Child nodes initialization
        /// <summary>
        /// The child node fields below are assigned once in the constructor. IsDirty reads each of
        /// them without a null check, so setting any one to null through a protected setter would
        /// make IsDirty throw.
        /// </summary>
        private SupplierEvaluationModelValueNode _currentSupplierEvaluation;
        /// <summary>
        /// Child node representing the CurrentSupplierEvaluation property of model SupplierEvaluationEditModel.
        /// <br />
        /// </summary>
        public  virtual SupplierEvaluationModelValueNode CurrentSupplierEvaluation
        {
            get { return _currentSupplierEvaluation; }
            // A replacement node is not passed to AddChildNode. Only the constructor's instance is
            // registered as a child.
            protected set { _currentSupplierEvaluation = value; }
        }

        private CompanyRefModelValueNode _supplierCompany;
        /// <summary>
        /// Child node representing the SupplierCompany property of model SupplierEvaluationEditModel.
        /// <br />
        /// </summary>
        public  virtual CompanyRefModelValueNode SupplierCompany
        {
            get { return _supplierCompany; }
            protected set { _supplierCompany = value; }
        }

        private BusinessItemOutlineContainerModelValueNode _currentDivision;
        /// <summary>
        /// Child node representing the CurrentDivision property of model SupplierEvaluationEditModel.
        /// <br />
        /// </summary>
        public  virtual BusinessItemOutlineContainerModelValueNode CurrentDivision
        {
            get { return _currentDivision; }
            protected set { _currentDivision = value; }
        }

        private DataSheetTypeValueNode _dataSheetType;
        /// <summary>
        /// Child node representing the DataSheetType property of model SupplierEvaluationEditModel.
        /// <br />
        /// </summary>
        public  virtual DataSheetTypeValueNode DataSheetType
        {
            get { return _dataSheetType; }
            protected set { _dataSheetType = value; }
        }

        private SupplierEvaluationLocationValueNodeCollection _evaluationLocations;
        /// <summary>
        /// Child node representing the EvaluationLocations property of model SupplierEvaluationEditModel.
        /// <br />
        /// </summary>
        public  virtual SupplierEvaluationLocationValueNodeCollection EvaluationLocations
        {
            get { return _evaluationLocations; }
            protected set { _evaluationLocations = value; }
        }

        private StringValueNode _requestName;
        /// <summary>
        /// Child node representing the RequestName property of model SupplierEvaluationEditModel.
        /// <br />
        /// </summary>
        public  virtual StringValueNode RequestName
        {
            get { return _requestName; }
            protected set { _requestName = value; }
        }

        private TimeUnitLovValueNodeCollection _timeUnits;
        /// <summary>
        /// Child node representing the TimeUnits property of model SupplierEvaluationEditModel.
        /// <br />
        /// </summary>
        public  virtual TimeUnitLovValueNodeCollection TimeUnits
        {
            get { return _timeUnits; }
            protected set { _timeUnits = value; }
        }

        private StringValueNode _questionnaireModelKey;
        /// <summary>
        /// Child node representing the QuestionnaireModelKey property of model SupplierEvaluationEditModel.
        /// <br />
        /// </summary>
        public  virtual StringValueNode QuestionnaireModelKey
        {
            get { return _questionnaireModelKey; }
            protected set { _questionnaireModelKey = value; }
        }
        #endregion

        /// <summary>
        /// Indicates if the model or any of its child nodes has changed.
        /// </summary>
        public override bool IsDirty
        {
            // The model is dirty if the base model or any of its eight child nodes has changed. A
            // child added in the constructor but left out of this chain would have its edits go
            // undetected.
            get
            {
                return base.IsDirty
                    || _currentSupplierEvaluation.IsDirty
                    || _supplierCompany.IsDirty
                    || _currentDivision.IsDirty
                    || _dataSheetType.IsDirty
                    || _evaluationLocations.IsDirty
                    || _requestName.IsDirty
                    || _timeUnits.IsDirty
                    || _questionnaireModelKey.IsDirty;
            }
        }

        /// <summary>
        /// Constructor for SupplierEvaluationEditModel that takes 2 parameters.
        /// </summary>
        public SupplierEvaluationEditModelGenerated(SupplierEvaluationEditInitActionEnum? initAction, SupplierEvaluationEditPerspectiveEnum? initPerspective)
        {
            // Null arguments are kept, so the getters supply Update and Default when the values
            // are read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Identifies this model in the node tree and names it as the owner.
            NodeId = new NodeIdentifier() { Name = "SupplierEvaluationEditModel", Owner = this };

			// Every child property is created and added before the validator is assigned. IsDirty
			// relies on none of these being null.
			CurrentSupplierEvaluation = new SupplierEvaluationModelValueNode();
            AddChildNode(CurrentSupplierEvaluation);
			SupplierCompany = new CompanyRefModelValueNode();
            AddChildNode(SupplierCompany);
			CurrentDivision = new BusinessItemOutlineContainerModelValueNode();
            AddChildNode(CurrentDivision);
			DataSheetType = new DataSheetTypeValueNode();
            AddChildNode(DataSheetType);
			EvaluationLocations = new SupplierEvaluationLocationValueNodeCollection();
            AddChildNode(EvaluationLocations);
			RequestName = new StringValueNode();
            AddChildNode(RequestName);
			TimeUnits = new TimeUnitLovValueNodeCollection();
            AddChildNode(TimeUnits);
			QuestionnaireModelKey = new StringValueNode();
            AddChildNode(QuestionnaireModelKey);
			// The validator is set last, once the child tree is complete.
			Validator = new SupplierEvaluationEditModelValidator();
        }
    }
}
