/*
 * Builds the generated view model for procedures tied to an acquisition. The constructor stores
 * the start action and perspective, names the node, then creates six value nodes (the related
 * procedures, the identifier, an application state, the current procedures collection, a plan id
 * and a flag) and registers each as a child. The validator is attached last. InitAction falls back
 * to View and CurrentPerspective to Default while unset. IsDirty is true when the base or any of
 * the six children reports a change.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;


namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// This class is generated automatically and should never be modified manually.
    /// In order to extend this class by adding new members, use its derived class - AcquisitionRelatedProceduresModel class (the non-generated apart).
    /// </summary>
    [Serializable]
    public abstract class AcquisitionRelatedProceduresModelGenerated : MVCInstanceModelBase
    {

        #region Private Fields
        /// <summary>
        /// Null until set; the InitAction getter replaces null with View on the first read.
        /// </summary>
        private AcquisitionRelatedProceduresInitActionEnum? _initAction;

        private ProcedureRelatedToAcquisitionModelValueNodeCollectionValueNode _relatedProcedures;

        private StringValueNode _aquisitionUniqueIdentifier;

        private AppStateValueNode _appBaseState;

        /// <summary>
        /// Fully qualified so the Marketplace type is used rather than the same-named type declared
        /// in the enclosing Models namespace.
        /// </summary>
        private AlneDex.Mvc.Marketplace.App.Models.AcquisitionRelatedProceduresModelValueNodeCollectionValueNode _currentAquisitionRelatedProcedures;

        private Int64ValueNode _currentAnnualPurchasingPlanId;

        private BooleanValueNode _latestAPP;
        #endregion    

        #region Public Properties
        /// <summary>
        /// Gets/sets the action that should be performed upon initialization of the view model
        /// </summary>
        public AcquisitionRelatedProceduresInitActionEnum InitAction
        {
            get
            {
                // The default is written back to the field, so it is applied once; afterwards only
                // the setter can change it, and never back to null.
                if (_initAction == null)
                    _initAction = AcquisitionRelatedProceduresInitActionEnum.View;
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
        /// <summary>
        /// Gets/sets the current view model perspective
        /// </summary>
        private AcquisitionRelatedProceduresPerspectiveEnum? _enumCurrentPerspective;
        public AcquisitionRelatedProceduresPerspectiveEnum CurrentPerspective
        {
            // The default is computed on each read and not stored, so the field stays null until
            // the setter is called.
            get { return _enumCurrentPerspective == null ? AcquisitionRelatedProceduresPerspectiveEnum.Default : (AcquisitionRelatedProceduresPerspectiveEnum)_enumCurrentPerspective.Value; }
            set { _enumCurrentPerspective = value; }
        }

        public virtual ProcedureRelatedToAcquisitionModelValueNodeCollectionValueNode RelatedProcedures
        {
            get { return _relatedProcedures; }
            protected set { _relatedProcedures = value; }
        }
        public virtual StringValueNode AquisitionUniqueIdentifier
        {
            get { return _aquisitionUniqueIdentifier; }
            protected set { _aquisitionUniqueIdentifier = value; }
        }
        /// <summary>
        /// Like the other node properties, the getter is virtual and the setter protected; a
        /// derived class that swaps the node through the setter must not pass null, or IsDirty
        /// throws a NullReferenceException.
        /// </summary>
        public virtual AppStateValueNode AppBaseState
        {
            get { return _appBaseState; }
            protected set { _appBaseState = value; }
        }
        public virtual AlneDex.Mvc.Marketplace.App.Models.AcquisitionRelatedProceduresModelValueNodeCollectionValueNode CurrentAquisitionRelatedProcedures
        {
            get { return _currentAquisitionRelatedProcedures; }
            protected set { _currentAquisitionRelatedProcedures = value; }
        }
        public virtual Int64ValueNode CurrentAnnualPurchasingPlanId
        {
            get { return _currentAnnualPurchasingPlanId; }
            protected set { _currentAnnualPurchasingPlanId = value; }
        }
        public virtual BooleanValueNode LatestAPP
        {
            get { return _latestAPP; }
            protected set { _latestAPP = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes an instance of the AcquisitionRelatedProceduresModelGenerated class
        /// </summary>
        public AcquisitionRelatedProceduresModelGenerated(AcquisitionRelatedProceduresInitActionEnum? initAction, AcquisitionRelatedProceduresPerspectiveEnum? initPerspective)
            : base()
        {
            // Null arguments are stored unchanged, so the getters supply View and Default later.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier() { Name = "AcquisitionRelatedProceduresModel", Owner = this };



            // Nodes are created and registered in field order, and IsDirty checks them in the same
            // order; a new node needs a field, a property, a line here and a term in IsDirty.
            this.RelatedProcedures = new ProcedureRelatedToAcquisitionModelValueNodeCollectionValueNode();
            this.AddChildNode(this.RelatedProcedures);


            this.AquisitionUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.AquisitionUniqueIdentifier);


            this.AppBaseState = new AppStateValueNode();
            this.AddChildNode(this.AppBaseState);


            this.CurrentAquisitionRelatedProcedures = new AlneDex.Mvc.Marketplace.App.Models.AcquisitionRelatedProceduresModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CurrentAquisitionRelatedProcedures);


            this.CurrentAnnualPurchasingPlanId = new Int64ValueNode();
            this.AddChildNode(this.CurrentAnnualPurchasingPlanId);


            this.LatestAPP = new BooleanValueNode();
            this.AddChildNode(this.LatestAPP);

            // Set after the six children are registered; the generated OnValidate it inherits
            // returns true for any model.
            this.Validator = new AcquisitionRelatedProceduresModelValidator();
        }
        #endregion

        #region Overriden Members
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first true term: if RelatedProcedures is dirty, the
                // remaining five nodes are not read; if only LatestAPP changed, the base and first
                // five terms are false and the last makes the result true.
                return base.IsDirty
                            || this._relatedProcedures.IsDirty
                            || this._aquisitionUniqueIdentifier.IsDirty
                            || this._appBaseState.IsDirty
                            || this._currentAquisitionRelatedProcedures.IsDirty
                            || this._currentAnnualPurchasingPlanId.IsDirty
                            || this._latestAPP.IsDirty;
            }
        }
        #endregion
    }
}
