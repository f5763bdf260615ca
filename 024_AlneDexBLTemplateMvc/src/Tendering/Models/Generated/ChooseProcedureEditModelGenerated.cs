namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    /// <summary>
    /// GENERATED, DO NOT MODIFY! If you wish to extend the below partial class, place your modifications in PartnerModule.BLTemplate.Mvc/Tendering/Models/ChooseProcedureEditModel.cs
    /// Index model
    /// </summary>
    [Serializable]
    public abstract class ChooseProcedureEditModelGenerated : MVCInstanceModelBase
    {
        #region Private member variables initialization

        /// <summary>
        /// Null means no init action was given; InitAction turns it into Index the first time it is
        /// read and stores that value.
        /// </summary>
        private ChooseProcedureEditInitActionEnum? _initAction;
        private StepMetaDataModelValueNode _currentStep;
        private ProcedureRequestModelValueNode _currentRequest;
        private StringValueNode _pPI;
        private StringValueNode _procedureProfileName;
        private StringValueNode _market;
        private PartyModelValueNode _originatorParty;
        private ProcedureToSelectModelValueNodeCollectionValueNode _proceduresAvailable;
        private ProcedureToSelectModelValueNodeCollectionValueNode _proceduresWithWarning;
        private ProcedureToSelectModelValueNodeCollectionValueNode _proceduresBlocked;
        private StringValueNode _selectedProcedure;
        private BuyerDossierModelValueNode _currentDossier;
        private ContractDocListModelValueNode _contractDocumentList;
        private StringValueNode _parentModelKey;
        private StringValueNode _jSONBusinessItemValues;
        private StringValueNode _jSONPriceListLineValues;

        #endregion


        #region Properties

        /// <summary>
        /// The getter writes the backing field, so after the first read the model always reports an
        /// explicit action.
        /// </summary>
        public ChooseProcedureEditInitActionEnum InitAction {
            get {
                if (!_initAction.HasValue)
                {
                    _initAction = ChooseProcedureEditInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// A null perspective stays null in the field; only the getter substitutes Default, so
        /// setting it later still takes effect.
        /// </summary>
        private ChooseProcedureEditPerspectiveEnum? _enumCurrentPerspective = null;
        public ChooseProcedureEditPerspectiveEnum CurrentPerspective { get { if(!_enumCurrentPerspective.HasValue) { return ChooseProcedureEditPerspectiveEnum.Default; } return _enumCurrentPerspective.Value; } set { _enumCurrentPerspective = value; } }
        /// <summary>
        /// The setters are protected so each property keeps the node instance that the constructor
        /// registered as a child.
        /// </summary>
        public virtual StepMetaDataModelValueNode CurrentStep { get { return _currentStep; }  protected set { _currentStep = value;} }
        public virtual ProcedureRequestModelValueNode CurrentRequest { get { return _currentRequest; }  protected set { _currentRequest = value;} }
        /// <summary>
        /// The PPI is used to describe how a Procurement Team procures and should be unique for each Procurement Team.
        /// </summary>
        public virtual StringValueNode PPI { get { return _pPI; }  protected set { _pPI = value;} }
        /// <summary>
        /// The Procedure Profile Name being edited as a whole
        /// </summary>
        public virtual StringValueNode ProcedureProfileName { get { return _procedureProfileName; }  protected set { _procedureProfileName = value;} }
        /// <summary>
        /// The market areas in this PPI
        /// </summary>
        public virtual StringValueNode Market { get { return _market; }  protected set { _market = value;} }
        /// <summary>
        /// The party that originated/created this procedure
        /// </summary>
        public virtual PartyModelValueNode OriginatorParty { get { return _originatorParty; }  protected set { _originatorParty = value;} }
        /// <summary>
        /// The three lists hold procedures by outcome: available, with a warning, and blocked. Each
        /// is a separate child node, so each one's dirty state is tracked on its own.
        /// </summary>
        public virtual ProcedureToSelectModelValueNodeCollectionValueNode ProceduresAvailable { get { return _proceduresAvailable; }  protected set { _proceduresAvailable = value;} }
        public virtual ProcedureToSelectModelValueNodeCollectionValueNode ProceduresWithWarning { get { return _proceduresWithWarning; }  protected set { _proceduresWithWarning = value;} }
        public virtual ProcedureToSelectModelValueNodeCollectionValueNode ProceduresBlocked { get { return _proceduresBlocked; }  protected set { _proceduresBlocked = value;} }
        /// <summary>
        /// SelectedProcedure is a plain string and is not linked to the three lists here; nothing
        /// in this class checks that it names an entry in one of them.
        /// </summary>
        public virtual StringValueNode SelectedProcedure { get { return _selectedProcedure; }  protected set { _selectedProcedure = value;} }
        /// <summary>
        /// The details used for each procedure
        /// </summary>
        public virtual BuyerDossierModelValueNode CurrentDossier { get { return _currentDossier; }  protected set { _currentDossier = value;} }
        /// <summary>
        /// The contract document list
        /// </summary>
        public virtual ContractDocListModelValueNode ContractDocumentList { get { return _contractDocumentList; }  protected set { _contractDocumentList = value;} }
        /// <summary>
        /// Needed to do context switching
        /// </summary>
        public virtual StringValueNode ParentModelKey { get { return _parentModelKey; }  protected set { _parentModelKey = value;} }
        /// <summary>
        /// The JSON of the BIs
        /// </summary>
        public virtual StringValueNode JSONBusinessItemValues { get { return _jSONBusinessItemValues; }  protected set { _jSONBusinessItemValues = value;} }
        /// <summary>
        /// The JSON of the PLLs
        /// </summary>
        public virtual StringValueNode JSONPriceListLineValues { get { return _jSONPriceListLineValues; }  protected set { _jSONPriceListLineValues = value;} }

        /// <summary>
        /// Returns true if the node or any of its child nodes are dirty;
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _currentStep.IsDirty || _currentRequest.IsDirty || _pPI.IsDirty || _procedureProfileName.IsDirty || _market.IsDirty || _originatorParty.IsDirty || _proceduresAvailable.IsDirty || _proceduresWithWarning.IsDirty || _proceduresBlocked.IsDirty || _selectedProcedure.IsDirty || _currentDossier.IsDirty || _contractDocumentList.IsDirty || _parentModelKey.IsDirty || _jSONBusinessItemValues.IsDirty || _jSONPriceListLineValues.IsDirty; } }
        #endregion 

        /// <summary>
        /// ChooseProcedureEditModelGenerated constructor, initializes the child nodes contained inside this model.
        /// NOTE: This model is also used as a value node object, be sure to take an instance of this model before caching it's instances.
        /// </summary>
        public ChooseProcedureEditModelGenerated(ChooseProcedureEditInitActionEnum? initAction, ChooseProcedureEditPerspectiveEnum? initPerspective)
        {
            // Both arguments may be null; the getters then report Index and Default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Every instance gets the same node name, so an instance cannot be told apart by this
            // name alone.
            NodeId = new NodeIdentifier { Name="ChooseProcedureEditModel", Owner=this};
            // Each child is created and then passed to AddChildNode in this order. Skipping
            // AddChildNode leaves a property set but outside the tree.
            CurrentStep = new StepMetaDataModelValueNode();
            AddChildNode(CurrentStep);

            CurrentRequest = new ProcedureRequestModelValueNode();
            AddChildNode(CurrentRequest);

            PPI = new StringValueNode();
            AddChildNode(PPI);

            ProcedureProfileName = new StringValueNode();
            AddChildNode(ProcedureProfileName);

            Market = new StringValueNode();
            AddChildNode(Market);

            OriginatorParty = new PartyModelValueNode();
            AddChildNode(OriginatorParty);

            ProceduresAvailable = new ProcedureToSelectModelValueNodeCollectionValueNode();
            AddChildNode(ProceduresAvailable);

            ProceduresWithWarning = new ProcedureToSelectModelValueNodeCollectionValueNode();
            AddChildNode(ProceduresWithWarning);

            ProceduresBlocked = new ProcedureToSelectModelValueNodeCollectionValueNode();
            AddChildNode(ProceduresBlocked);

            SelectedProcedure = new StringValueNode();
            AddChildNode(SelectedProcedure);

            CurrentDossier = new BuyerDossierModelValueNode();
            AddChildNode(CurrentDossier);

            ContractDocumentList = new ContractDocListModelValueNode();
            AddChildNode(ContractDocumentList);

            // ParentModelKey holds the key of the calling model so the page can switch back to
            // that context.
            ParentModelKey = new StringValueNode();
            AddChildNode(ParentModelKey);

            // The business item and price list line values are kept as JSON strings, not typed
            // nodes, so this model does no parsing or checking of them.
            JSONBusinessItemValues = new StringValueNode();
            AddChildNode(JSONBusinessItemValues);

            JSONPriceListLineValues = new StringValueNode();
            AddChildNode(JSONPriceListLineValues);
            // The validator is attached only after every child node has been created.
            Validator = new ChooseProcedureEditModelValidator();
        }


    }

    /// <summary>
    /// Validator for ChooseProcedureEditModel allows specifying validation logic, used internally and by external data generation methods.
    /// Please make sure your code adheres to performance best practices.
    /// GENERATED, DO NOT MODIFY! If you wish to extend the below partial class, place your modifications in PartnerModule.BLTemplate.Mvc/Tendering/Models/ChooseProcedureEditModel.cs
    /// </summary>
    [Serializable]
    public abstract class ChooseProcedureEditModelValidatorGenerated : NodeValidator<ChooseProcedureEditModel>
    {
        /// <summary>
        /// On validate method
        /// </summary>
        protected override bool OnValidate(ChooseProcedureEditModel node)
        {
            // With no checks added, OnValidate always returns true; rules go in the concrete
            // validator.
            var isValid = true;

            return isValid;
        }
    }

    /// <summary>
    /// Base concrete value node implementation to use within model hierarchy of the type ChooseProcedureEditModel, includes a MVCModelValueNodeBase.
    /// GENERATED, DO NOT MODIFY! If you wish to extend the below partial class, place your modifications in PartnerModule.BLTemplate.Mvc/Tendering/Models/ChooseProcedureEditModel.cs
    /// </summary>
    [Serializable]
    public abstract class ChooseProcedureEditModelValueNodeGenerated : MVCModelValueNodeBase<ChooseProcedureEditModel>
    {
        /// <summary>
        /// Parameterless constructor for proper serialization, do not use for initialization.
        /// </summary>
        public ChooseProcedureEditModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// ChooseProcedureEditModelValueNodeGenerated constructor
        /// </summary>
        /// <param name="value">The value for this instance.</param>
        public ChooseProcedureEditModelValueNodeGenerated(ChooseProcedureEditModel value) : base(value)
        {

        }
    }
    /// <summary>
    /// Base concrete value node list of ChooseProcedureEditModels
    /// GENERATED, DO NOT MODIFY! If you wish to extend the below partial class, place your modifications in PartnerModule.BLTemplate.Mvc/Tendering/Models/ChooseProcedureEditModel.cs
    /// </summary>
    [Serializable]
    public abstract class ChooseProcedureEditModelCollectionGenerated : NodeBase<ChooseProcedureEditModel>
    {

    }

    /// <summary>
    /// Base concrete value node list of ChooseProcedureEditModelValueNodes
    /// GENERATED, DO NOT MODIFY! If you wish to extend the below partial class, place your modifications in PartnerModule.BLTemplate.Mvc/Tendering/Models/ChooseProcedureEditModel.cs
    /// </summary>
    [Serializable]
    public abstract class ChooseProcedureEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ChooseProcedureEditModelValueNode, ChooseProcedureEditModel>
    {


    }

}
