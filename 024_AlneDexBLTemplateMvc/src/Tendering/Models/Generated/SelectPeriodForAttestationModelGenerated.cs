/*
 * Provides the generated, abstract base for the single-request period selection model and its
 * companion validator, value-node and collection types. The constructor stores the optional init
 * action and perspective, creates thirteen value nodes, assigns each to its property and passes it
 * to AddChildNode, then attaches the concrete validator. Beside the nodes it shares with the
 * multiple-document model, it holds a period list, an Int64 collection of periods to remove, a
 * request attestation id, template code and name strings, and an ad hoc period string with a
 * string collection. InitAction and CurrentPerspective fall back to Create and Default when
 * nothing was supplied. IsDirty combines the base flag with every child flag.
 */
#region Using Directives

using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region Instance

    [Serializable]
    public abstract class SelectPeriodForAttestationModelGenerated : MVCInstanceModelBase
    {

        /// <summary>
        /// Null means no init action was supplied; the InitAction getter turns null into Create on
        /// first read.
        /// </summary>
        private SelectPeriodForAttestationInitActionEnum? _initAction;


        public SelectPeriodForAttestationInitActionEnum InitAction
        {
            get
            {
                // The fallback is written back into the field, so after one read the model holds
                // Create exactly as if the constructor had received it.
                if (!_initAction.HasValue)
                    _initAction = SelectPeriodForAttestationInitActionEnum.Create;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private SelectPeriodForAttestationPerspectiveEnum? _enumCurrentPerspective = null;

        public SelectPeriodForAttestationPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The Default fallback is not stored, so the field stays null and every read
                // before an assignment returns Default again.
                if (_enumCurrentPerspective == null)
                    return SelectPeriodForAttestationPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        public SelectPeriodForAttestationModelGenerated(SelectPeriodForAttestationInitActionEnum? initAction, // Defines the action with which the entity tree is initialized.
                                                                      SelectPeriodForAttestationPerspectiveEnum? initPerspective        // Defines the perspective with which the entity tree is initialized.
                                                                      
        )
            : base()
        {
            // Either argument may be null; the two getters above then supply Create and Default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;


            // The identifier name matches the concrete model's class name, and Owner points back
            // to this instance.
            NodeId = new NodeIdentifier() { Name = "SelectPeriodForAttestationModel", Owner = this };
            // Each node is stored in its property before it is passed to AddChildNode, so the
            // property and the registered child are the same object.
            PeriodList = new RequestAttestationPeriodModelValueNodeCollectionValueNode();
            AddChildNode(PeriodList);
            FilledYear = new Int32ValueNode();
            AddChildNode(FilledYear);
            YearFractions = new YearFractionsLovValueNodeCollection();
            AddChildNode(YearFractions);
            FilledYearFraction = new YearFractionsLovValueNode();
            AddChildNode(FilledYearFraction);
            // Period removals are kept as a separate collection of Int64 values rather than being
            // taken out of PeriodList here.
            PeriodsToRemove = new Int64ValueNodeCollection();
            AddChildNode(PeriodsToRemove);
            TimeMeasurement = new TimeMeasurementValueNode();
            AddChildNode(TimeMeasurement);
            RequestAttestationId = new Int64ValueNode();
            AddChildNode(RequestAttestationId);
            AdministrativeDocumentTemplateCode = new StringValueNode();
            AddChildNode(AdministrativeDocumentTemplateCode);
            DocumentTemplateName = new StringValueNode();
            AddChildNode(DocumentTemplateName);
            DocumentControl = new BooleanValueNode();
            AddChildNode(DocumentControl);
            Cancel = new BooleanValueNode();
            AddChildNode(Cancel);
            // The ad hoc periods are carried twice, as a single StringValueNode and as a
            // StringValueNodeCollection, and each is registered and dirty-tracked independently.
            AdhocPeriodList = new StringValueNode();
            AddChildNode(AdhocPeriodList);
            AdhocPeriodRepeater = new StringValueNodeCollection();
            AddChildNode(AdhocPeriodRepeater);
            
            // The validator is set after all thirteen children exist and is the concrete class
            // from SelectPeriodForAttestationModel.cs, so this constructor depends on that type.
            Validator = new SelectPeriodForAttestationModelValidator();
        }




        /// <summary>
        /// The properties are virtual with protected setters, so a subclass may replace a node or
        /// set it to null; IsDirty treats a null node as clean.
        /// </summary>
        public virtual RequestAttestationPeriodModelValueNodeCollectionValueNode PeriodList { get; protected set; }
        public virtual Int32ValueNode FilledYear { get; protected set; }
        public virtual YearFractionsLovValueNodeCollection YearFractions { get; protected set; }
        public virtual YearFractionsLovValueNode FilledYearFraction { get; protected set; }
        public virtual Int64ValueNodeCollection PeriodsToRemove { get; protected set; }
        public virtual TimeMeasurementValueNode TimeMeasurement { get; protected set; }
        public virtual Int64ValueNode RequestAttestationId { get; protected set; }
        public virtual StringValueNode AdministrativeDocumentTemplateCode { get; protected set; }
        public virtual StringValueNode DocumentTemplateName { get; protected set; }
        public virtual BooleanValueNode DocumentControl { get; protected set; }
        public virtual BooleanValueNode Cancel { get; protected set; }
        public virtual StringValueNode AdhocPeriodList { get; protected set; }
        public virtual StringValueNodeCollection AdhocPeriodRepeater { get; protected set; }
        public override bool IsDirty
        {
            get
            {
                // The OR chain short-circuits on the first dirty source. If only
                // AdhocPeriodRepeater has changed, all twelve earlier nodes are checked first and
                // the last operand yields true. A null node contributes false instead of throwing.
                return base.IsDirty
                    || (PeriodList != null && PeriodList.IsDirty)
                    || (FilledYear != null && FilledYear.IsDirty)
                    || (YearFractions != null && YearFractions.IsDirty)
                    || (FilledYearFraction != null && FilledYearFraction.IsDirty)
                    || (PeriodsToRemove != null && PeriodsToRemove.IsDirty)
                    || (TimeMeasurement != null && TimeMeasurement.IsDirty)
                    || (RequestAttestationId != null && RequestAttestationId.IsDirty)
                    || (AdministrativeDocumentTemplateCode != null && AdministrativeDocumentTemplateCode.IsDirty)
                    || (DocumentTemplateName != null && DocumentTemplateName.IsDirty)
                    || (DocumentControl != null && DocumentControl.IsDirty)
                    || (Cancel != null && Cancel.IsDirty)
                    || (AdhocPeriodList != null && AdhocPeriodList.IsDirty)
                    || (AdhocPeriodRepeater != null && AdhocPeriodRepeater.IsDirty)
                    ;
            }
        }
    }


    [Serializable]
    public abstract class SelectPeriodForAttestationModelValidatorGenerated : NodeValidator<SelectPeriodForAttestationModel>
    {
        protected override bool OnValidate(SelectPeriodForAttestationModel node)
        {
            // No checks are performed, so OnValidate returns true for any node unless a subclass
            // overrides it.
            bool isValid = true;
            return isValid;
        }
    }


    /// <summary>
    /// Wraps a whole model instance as a value node; both constructors forward to the base, with or
    /// without an initial model.
    /// </summary>
    [Serializable]
    public abstract class SelectPeriodForAttestationModelValueNodeGenerated : MVCModelValueNodeBase<SelectPeriodForAttestationModel>
    {
        public SelectPeriodForAttestationModelValueNodeGenerated() : base() { }
        public SelectPeriodForAttestationModelValueNodeGenerated(SelectPeriodForAttestationModel value) : base(value) { }
    }


    [Serializable]
    public abstract class SelectPeriodForAttestationModelCollectionGenerated : NodeBase<SelectPeriodForAttestationModel>
    {
    }


    /// <summary>
    /// The generic arguments tie this collection to SelectPeriodForAttestationModelValueNode
    /// elements holding SelectPeriodForAttestationModel values.
    /// </summary>
    [Serializable]
    public abstract class SelectPeriodForAttestationModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectPeriodForAttestationModelValueNode, SelectPeriodForAttestationModel>
    {

    }


    #endregion
}
