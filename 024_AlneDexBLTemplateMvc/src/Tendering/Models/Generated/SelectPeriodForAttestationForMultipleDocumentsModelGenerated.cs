/*
 * Provides the generated, abstract base for the multiple-document period selection model and its
 * companion validator, value-node and collection types. The model's constructor stores the
 * optional init action and perspective, creates seven value nodes, assigns each to its property
 * and passes it to AddChildNode, then attaches the validator declared by the concrete class.
 * InitAction and CurrentPerspective fall back to Create and Default when nothing was supplied.
 * IsDirty combines the base flag with the flag of every child property. The other generated bases
 * add nothing and are closed with concrete types in the Models namespace.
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
    public abstract class SelectPeriodForAttestationForMultipleDocumentsModelGenerated : MVCInstanceModelBase
    {

        /// <summary>
        /// Null means no init action was supplied; the InitAction getter turns null into Create on
        /// first read.
        /// </summary>
        private SelectPeriodForAttestationForMultipleDocumentsInitActionEnum? _initAction;


        public SelectPeriodForAttestationForMultipleDocumentsInitActionEnum InitAction
        {
            get
            {
                // The fallback is written back into the field, so constructing with null and then
                // reading InitAction twice returns Create both times, but only the first read
                // changes state.
                if (!_initAction.HasValue)
                    _initAction = SelectPeriodForAttestationForMultipleDocumentsInitActionEnum.Create;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum? _enumCurrentPerspective = null;

        public SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is never stored: the field stays null
                // until something assigns a value, so every read before that returns Default
                // afresh.
                if (_enumCurrentPerspective == null)
                    return SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        public SelectPeriodForAttestationForMultipleDocumentsModelGenerated(SelectPeriodForAttestationForMultipleDocumentsInitActionEnum? initAction, // Defines the action with which the entity tree is initialized.
                                                                      SelectPeriodForAttestationForMultipleDocumentsPerspectiveEnum? initPerspective        // Defines the perspective with which the entity tree is initialized.
                                                                      
        )
            : base()
        {
            // Either argument may be null; the InitAction and CurrentPerspective getters then
            // supply Create and Default respectively.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;


            // The identifier name matches the concrete model's class name, and Owner points back
            // to this instance.
            NodeId = new NodeIdentifier() { Name = "SelectPeriodForAttestationForMultipleDocumentsModel", Owner = this };
            // Each node is stored in its property before it is passed to AddChildNode, so the
            // property and the registered child are the same object.
            FilledYear = new Int32ValueNode();
            AddChildNode(FilledYear);
            YearFractions = new YearFractionsLovValueNodeCollection();
            AddChildNode(YearFractions);
            FilledYearFraction = new YearFractionsLovValueNode();
            AddChildNode(FilledYearFraction);
            TimeMeasurement = new TimeMeasurementValueNode();
            AddChildNode(TimeMeasurement);
            DocumentControl = new BooleanValueNode();
            AddChildNode(DocumentControl);
            Cancel = new BooleanValueNode();
            AddChildNode(Cancel);
            SelectPeriodAdministrativeDocumentTemplates = new SelectPeriodAdministrativeDocumentTemplateModelValueNodeCollectionValueNode();
            AddChildNode(SelectPeriodAdministrativeDocumentTemplates);
            
            // The validator is set after all child nodes exist and is the concrete class from
            // SelectPeriodForAttestationForMultipleDocumentsModel.cs, so this constructor depends
            // on that type.
            Validator = new SelectPeriodForAttestationForMultipleDocumentsModelValidator();
        }




        /// <summary>
        /// The properties are virtual with protected setters, so a subclass can replace a node or
        /// set it to null; IsDirty treats a null node as clean.
        /// </summary>
        public virtual Int32ValueNode FilledYear { get; protected set; }
        public virtual YearFractionsLovValueNodeCollection YearFractions { get; protected set; }
        public virtual YearFractionsLovValueNode FilledYearFraction { get; protected set; }
        public virtual TimeMeasurementValueNode TimeMeasurement { get; protected set; }
        public virtual BooleanValueNode DocumentControl { get; protected set; }
        public virtual BooleanValueNode Cancel { get; protected set; }
        public virtual SelectPeriodAdministrativeDocumentTemplateModelValueNodeCollectionValueNode SelectPeriodAdministrativeDocumentTemplates { get; protected set; }
        public override bool IsDirty
        {
            get
            {
                // The OR chain short-circuits: if only FilledYear has changed, the result is true
                // without consulting any later node, and a null node contributes false instead of
                // throwing.
                return base.IsDirty
                    || (FilledYear != null && FilledYear.IsDirty)
                    || (YearFractions != null && YearFractions.IsDirty)
                    || (FilledYearFraction != null && FilledYearFraction.IsDirty)
                    || (TimeMeasurement != null && TimeMeasurement.IsDirty)
                    || (DocumentControl != null && DocumentControl.IsDirty)
                    || (Cancel != null && Cancel.IsDirty)
                    || (SelectPeriodAdministrativeDocumentTemplates != null && SelectPeriodAdministrativeDocumentTemplates.IsDirty)
                    ;
            }
        }
    }


    [Serializable]
    public abstract class SelectPeriodForAttestationForMultipleDocumentsModelValidatorGenerated : NodeValidator<SelectPeriodForAttestationForMultipleDocumentsModel>
    {
        protected override bool OnValidate(SelectPeriodForAttestationForMultipleDocumentsModel node)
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
    public abstract class SelectPeriodForAttestationForMultipleDocumentsModelValueNodeGenerated : MVCModelValueNodeBase<SelectPeriodForAttestationForMultipleDocumentsModel>
    {
        public SelectPeriodForAttestationForMultipleDocumentsModelValueNodeGenerated() : base() { }
        public SelectPeriodForAttestationForMultipleDocumentsModelValueNodeGenerated(SelectPeriodForAttestationForMultipleDocumentsModel value) : base(value) { }
    }


    [Serializable]
    public abstract class SelectPeriodForAttestationForMultipleDocumentsModelCollectionGenerated : NodeBase<SelectPeriodForAttestationForMultipleDocumentsModel>
    {
    }


    /// <summary>
    /// The generic arguments tie this collection to
    /// SelectPeriodForAttestationForMultipleDocumentsModelValueNode elements holding
    /// SelectPeriodForAttestationForMultipleDocumentsModel values.
    /// </summary>
    [Serializable]
    public abstract class SelectPeriodForAttestationForMultipleDocumentsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectPeriodForAttestationForMultipleDocumentsModelValueNode, SelectPeriodForAttestationForMultipleDocumentsModel>
    {

    }


    #endregion
}
