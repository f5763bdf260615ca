/*
 * Builds the generated view model for notices tied to an acquisition. The constructor stores the
 * start action and perspective, names the node, then creates four value nodes and registers each
 * as a child before attaching the validator. InitAction falls back to View and CurrentPerspective
 * to Default while unset. IsDirty combines the base state with the dirty flags of the four child
 * nodes, read from the backing fields.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;


namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// This class is generated automatically and should never be modified manually.
    /// In order to extend this class by adding new members, use its derived class - AcquisitionRelatedNoticesModel class (the non-generated apart).
    /// </summary>
    [Serializable]
    public abstract class AcquisitionRelatedNoticesModelGenerated : MVCInstanceModelBase
    {

        #region Private Fields
        private AcquisitionRelatedNoticesInitActionEnum? _initAction;

        /// <summary>
        /// The four node fields are filled once by the constructor and must stay non-null, since
        /// IsDirty dereferences each of them.
        /// </summary>
        private NoticeRelatedToAcquisitionModelValueNodeCollectionValueNode _relatedNotices;

        private StringValueNode _aquisitionUniqueIdentifier;

        /// <summary>
        /// Fully qualified because the enclosing Models namespace declares a type with the same
        /// name, which would otherwise take precedence over the using directive.
        /// </summary>
        private AlneDex.Mvc.Community.App.Models.AcquisitionRelatedNoticesModelValueNodeCollectionValueNode _currentAquisitionRelatedNotices;

        private Int64ValueNode _currentAnnualPurchasingPlanId;
        #endregion    

        #region Public Properties
        /// <summary>
        /// Gets/sets the action that should be performed upon initialization of the view model
        /// </summary>
        public AcquisitionRelatedNoticesInitActionEnum InitAction
        {
            get
            {
                // A first read with no value stores View in the field, so later reads return it
                // directly; the property setter takes a non-nullable value and cannot put null
                // back.
                if (_initAction == null)
                    _initAction = AcquisitionRelatedNoticesInitActionEnum.View;
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
        /// <summary>
        /// Gets/sets the current view model perspective
        /// </summary>
        private AcquisitionRelatedNoticesPerspectiveEnum? _enumCurrentPerspective;
        public AcquisitionRelatedNoticesPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, the default is not stored: while the field is null, every read
            // returns Default.
            get { return _enumCurrentPerspective == null ? AcquisitionRelatedNoticesPerspectiveEnum.Default : (AcquisitionRelatedNoticesPerspectiveEnum)_enumCurrentPerspective.Value; }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Virtual with a protected setter so derived models can override or swap the node; IsDirty
        /// reads the field, so an overriding getter does not change what it checks.
        /// </summary>
        public virtual NoticeRelatedToAcquisitionModelValueNodeCollectionValueNode RelatedNotices
        {
            get { return _relatedNotices; }
            protected set { _relatedNotices = value; }
        }
        public virtual StringValueNode AquisitionUniqueIdentifier
        {
            get { return _aquisitionUniqueIdentifier; }
            protected set { _aquisitionUniqueIdentifier = value; }
        }
        public virtual AlneDex.Mvc.Community.App.Models.AcquisitionRelatedNoticesModelValueNodeCollectionValueNode CurrentAquisitionRelatedNotices
        {
            get { return _currentAquisitionRelatedNotices; }
            protected set { _currentAquisitionRelatedNotices = value; }
        }
        public virtual Int64ValueNode CurrentAnnualPurchasingPlanId
        {
            get { return _currentAnnualPurchasingPlanId; }
            protected set { _currentAnnualPurchasingPlanId = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes an instance of the AcquisitionRelatedNoticesModelGenerated class
        /// </summary>
        public AcquisitionRelatedNoticesModelGenerated(AcquisitionRelatedNoticesInitActionEnum? initAction, AcquisitionRelatedNoticesPerspectiveEnum? initPerspective)
            : base()
        {
            // Null arguments are kept as they are, which leaves the getter defaults in effect.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier() { Name = "AcquisitionRelatedNoticesModel", Owner = this };



            // Each node is stored through its setter, then the getter's result is added as a
            // child; with the getters not overridden, the registered child and the field IsDirty
            // reads are the same object.
            this.RelatedNotices = new NoticeRelatedToAcquisitionModelValueNodeCollectionValueNode();
            this.AddChildNode(this.RelatedNotices);


            this.AquisitionUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.AquisitionUniqueIdentifier);


            this.CurrentAquisitionRelatedNotices = new AlneDex.Mvc.Community.App.Models.AcquisitionRelatedNoticesModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CurrentAquisitionRelatedNotices);


            this.CurrentAnnualPurchasingPlanId = new Int64ValueNode();
            this.AddChildNode(this.CurrentAnnualPurchasingPlanId);

            // Assigned after every child exists; the generated OnValidate it inherits returns true
            // without any checks.
            this.Validator = new AcquisitionRelatedNoticesModelValidator();
        }
        #endregion

        #region Overriden Members
        public override bool IsDirty
        {
            get
            {
                // Short-circuits left to right: with the base clean and only
                // CurrentAnnualPurchasingPlanId changed, the first four terms are false and the
                // fifth makes the result true.
                return base.IsDirty
                            || this._relatedNotices.IsDirty
                            || this._aquisitionUniqueIdentifier.IsDirty
                            || this._currentAquisitionRelatedNotices.IsDirty
                            || this._currentAnnualPurchasingPlanId.IsDirty;
            }
        }
        #endregion
    }
}
