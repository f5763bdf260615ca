/*
 * Builds the annual purchasing plan supplier model as a tree of typed value nodes, one per field,
 * under an MVCEntityModelBase. The constructor assigns a fresh node to every property, registers
 * each one with AddChildNode and then attaches the model's validator. IsDirty combines the base
 * flag with every node's flag using OR. The relation node AnnualPurchasingPlanRelationSupplier
 * carries a change handler that writes this model's Id into the related model's back-reference
 * node. Clone(bool) builds a concrete AnnualPurchasingPlanSupplierModel, copies each value,
 * deep-clones the related model and can mark the copy new with a fresh Id.
 */
#region Designer generated code

using System;
using System.ComponentModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ChannelManager;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Grids;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.Mvc.Community.App.Resources;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.Common.SilentData;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
    /// <summary>
    /// AnnualPurchasingPlan
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanSupplierModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Nodes

        /// <summary>
        /// Backing fields for the value nodes. The constructor fills each one through its
        /// property's protected setter. IsDirty reads these fields directly, so every one must be
        /// non-null whenever IsDirty is read, including after a derived class replaces a node.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _year;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _missionVision;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _strategicPerspective;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contactName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contactPhone;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contactEmail;
        /// <summary>
        /// The three budget amounts are decimal nodes. DecimalPlaces and CurrencyCode are held in
        /// separate nodes of this model, and nothing in this class applies them to these amounts.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _budgetGlobalValue;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _budgetMenorQuantia;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _budgetMinimaQuantia;
        /// <summary>
        /// BaseState uses the application's AppStateValueNode type, while State and StateLabel
        /// below are plain string nodes. No code here keeps BaseState and those two in step.
        /// </summary>
        private AppStateValueNode _baseState;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publishingDate;
        /// <summary>
        /// CompanyId is the only Int64 node declared here. The model's own key, Id, is not declared
        /// in this class but inherited through MVCEntityModelBase, and both Clone and the relation
        /// handler read it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reference;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _profileDocUniqueName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _state;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _stateLabel;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _serialNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _documentDateTime;
        /// <summary>
        /// DecimalPlaces is an Int16 node, so any value it holds must fit the range of short.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _decimalPlaces;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currencyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentCulture;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _catNorm;
        /// <summary>
        /// The APP-prefixed author, company code, date and version nodes are ordinary nodes here.
        /// Nothing in this class fills them, and Clone copies them unchanged even when markAsNew is
        /// true.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _aPPCreateAuthor;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _aPPCreateCompanyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _aPPCreateDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _aPPLastModifyAuthor;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _aPPLastModifyCompanyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _aPPLastModifyDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _aPPVersionNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _aPPCreateAuthorName;
        /// <summary>
        /// Holds the related AnnualPurchasingPlanRelationSupplierModel. It is the only field whose
        /// setter does more than assign: it also manages a TypedValueChanged subscription.
        /// </summary>
        private AnnualPurchasingPlanRelationSupplierModelValueNode _annualPurchasingPlanRelationSupplier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _needsFileId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _acquisitionsFileId;
        /// <summary>
        /// Enum nodes for period, semester and quarter. PeriodLabel below is a separate string
        /// node, and nothing here derives its text from these three.
        /// </summary>
        private APPPeriodEnumValueNode _aPPPeriod;
        private APPSemesterEnumValueNode _aPPSemester;
        private APPQuarterEnumValueNode _aPPQuarter;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _periodLabel;
        /// <summary>
        /// UniqueIdentifier is a string node kept apart from Id. Clone copies it even when
        /// markAsNew gives the copy a new Id, so both models then carry the same UniqueIdentifier
        /// value.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;

        /// <summary>
        /// Year
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Year
        {
            // Returns the node object itself, not its value, so callers read and write Year.Value.
            // The same holds for every node property in this class.
            get
            {
                return _year;
            }
            protected set
            {
                // This setter only stores the node. A node assigned here after construction is not
                // passed to AddChildNode, and the old node is not removed from the child list,
                // because AddChildNode is called only in the constructor.
                _year = value;
            }
        }
        /// <summary>
        /// MissionVision
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MissionVision
        {
            get
            {
                return _missionVision;
            }
            protected set
            {
                _missionVision = value;
            }
        }
        /// <summary>
        /// StrategicPerspective
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StrategicPerspective
        {
            get
            {
                return _strategicPerspective;
            }
            protected set
            {
                _strategicPerspective = value;
            }
        }
        /// <summary>
        /// ContactName
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContactName
        {
            get
            {
                return _contactName;
            }
            protected set
            {
                _contactName = value;
            }
        }
        /// <summary>
        /// ContactPhone
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContactPhone
        {
            get
            {
                return _contactPhone;
            }
            protected set
            {
                _contactPhone = value;
            }
        }
        /// <summary>
        /// ContactEmail
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContactEmail
        {
            get
            {
                return _contactEmail;
            }
            protected set
            {
                _contactEmail = value;
            }
        }
        /// <summary>
        /// BudgetGlobalValue
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode BudgetGlobalValue
        {
            get
            {
                // The getter hands out the live node, so writing BudgetGlobalValue.Value changes
                // this model directly and can make IsDirty true.
                return _budgetGlobalValue;
            }
            protected set
            {
                _budgetGlobalValue = value;
            }
        }
        /// <summary>
        /// BudgetMenorQuantia
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode BudgetMenorQuantia
        {
            get
            {
                return _budgetMenorQuantia;
            }
            protected set
            {
                _budgetMenorQuantia = value;
            }
        }
        /// <summary>
        /// BudgetMinimaQuantia
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode BudgetMinimaQuantia
        {
            get
            {
                return _budgetMinimaQuantia;
            }
            protected set
            {
                _budgetMinimaQuantia = value;
            }
        }
        /// <summary>
        /// BaseState
        /// </summary>
        public virtual AppStateValueNode BaseState
        {
            // BaseState exposes the application state node. Clone copies only its Value into the
            // copy's own fresh AppStateValueNode.
            get
            {
                return _baseState;
            }
            // Like the other plain setters, this swaps the field without touching the tree. A
            // derived class that replaces BaseState must still register the new node if the tree
            // is meant to see it.
            protected set
            {
                _baseState = value;
            }
        }
        /// <summary>
        /// PublishingDate
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PublishingDate
        {
            get
            {
                return _publishingDate;
            }
            protected set
            {
                _publishingDate = value;
            }
        }
        /// <summary>
        /// CompanyId
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyId
        {
            get
            {
                // CompanyId is exposed as a node like the rest. This class never sets its value;
                // only Clone copies it.
                return _companyId;
            }
            protected set
            {
                _companyId = value;
            }
        }
        /// <summary>
        /// PPI
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI
        {
            get
            {
                return _pPI;
            }
            protected set
            {
                _pPI = value;
            }
        }
        /// <summary>
        /// Reference
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference
        {
            get
            {
                return _reference;
            }
            protected set
            {
                _reference = value;
            }
        }
        /// <summary>
        /// ProfileDocUniqueName
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProfileDocUniqueName
        {
            get
            {
                return _profileDocUniqueName;
            }
            protected set
            {
                _profileDocUniqueName = value;
            }
        }
        /// <summary>
        /// State
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State
        {
            get
            {
                // State is free text held in a string node. Nothing here constrains it to the
                // values an AppStateValueNode would take.
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
        /// <summary>
        /// StateLabel
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel
        {
            get
            {
                return _stateLabel;
            }
            protected set
            {
                _stateLabel = value;
            }
        }
        /// <summary>
        /// SerialNumber
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            protected set
            {
                _serialNumber = value;
            }
        }
        /// <summary>
        /// DocumentDateTime
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DocumentDateTime
        {
            get
            {
                return _documentDateTime;
            }
            protected set
            {
                _documentDateTime = value;
            }
        }
        /// <summary>
        /// DecimalPlaces
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode DecimalPlaces
        {
            get
            {
                return _decimalPlaces;
            }
            protected set
            {
                _decimalPlaces = value;
            }
        }
        /// <summary>
        /// CurrencyCode
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            protected set
            {
                _currencyCode = value;
            }
        }
        /// <summary>
        /// CurrentCulture
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentCulture
        {
            get
            {
                return _currentCulture;
            }
            protected set
            {
                _currentCulture = value;
            }
        }
        /// <summary>
        /// CatNorm
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CatNorm
        {
            get
            {
                return _catNorm;
            }
            protected set
            {
                _catNorm = value;
            }
        }
        /// <summary>
        /// APPCreateAuthor
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode APPCreateAuthor
        {
            // The creation-author node is a plain string node. Clone carries its value into every
            // copy.
            get
            {
                return _aPPCreateAuthor;
            }
            protected set
            {
                _aPPCreateAuthor = value;
            }
        }
        /// <summary>
        /// APPCreateCompanyCode
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode APPCreateCompanyCode
        {
            get
            {
                return _aPPCreateCompanyCode;
            }
            protected set
            {
                _aPPCreateCompanyCode = value;
            }
        }
        /// <summary>
        /// APPCreateDate
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode APPCreateDate
        {
            get
            {
                return _aPPCreateDate;
            }
            protected set
            {
                _aPPCreateDate = value;
            }
        }
        /// <summary>
        /// APPLastModifyAuthor
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode APPLastModifyAuthor
        {
            get
            {
                return _aPPLastModifyAuthor;
            }
            protected set
            {
                _aPPLastModifyAuthor = value;
            }
        }
        /// <summary>
        /// APPLastModifyCompanyCode
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode APPLastModifyCompanyCode
        {
            get
            {
                return _aPPLastModifyCompanyCode;
            }
            protected set
            {
                _aPPLastModifyCompanyCode = value;
            }
        }
        /// <summary>
        /// APPLastModifyDate
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode APPLastModifyDate
        {
            get
            {
                return _aPPLastModifyDate;
            }
            protected set
            {
                _aPPLastModifyDate = value;
            }
        }
        /// <summary>
        /// APPVersionNumber
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode APPVersionNumber
        {
            get
            {
                // APPVersionNumber is an Int32 node. Nothing in this class increments it; Clone
                // copies it as it stands.
                return _aPPVersionNumber;
            }
            protected set
            {
                _aPPVersionNumber = value;
            }
        }
        /// <summary>
        /// APPCreateAuthorName
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode APPCreateAuthorName
        {
            get
            {
                return _aPPCreateAuthorName;
            }
            protected set
            {
                _aPPCreateAuthorName = value;
            }
        }
        /// <summary>
        /// AnnualPurchasingPlanRelationSupplier
        /// </summary>
        public virtual AnnualPurchasingPlanRelationSupplierModelValueNode AnnualPurchasingPlanRelationSupplier
        {
            // Returns the wrapper node. The related model itself is in its Value, and HasValue
            // tells whether one is set, which Clone checks before deep-cloning.
            get
            {
                return _annualPurchasingPlanRelationSupplier;
            }
            // Keeps the TypedValueChanged subscription on whichever node is current. Assigning the
            // node that is already held does nothing, so its subscription stays as it was.
            protected set
            {
                if(_annualPurchasingPlanRelationSupplier != value)
                {
                    // The handler is detached from the outgoing node only if that node's Value is
                    // null at this moment.
                    if(
                        _annualPurchasingPlanRelationSupplier != null
                        && _annualPurchasingPlanRelationSupplier.Value == null
                    )
                    {
                        _annualPurchasingPlanRelationSupplier.TypedValueChanged -= _annualPurchasingPlanRelationSupplier_TypedValueChanged;
                    }

                    // The field is switched before the second check, so that check tests the
                    // incoming node rather than the old one.
                    _annualPurchasingPlanRelationSupplier = value;

                    // Subscribes only when the incoming node holds no related model. A node that
                    // arrives already holding one gets no handler, so this class does not write
                    // the back-reference into that model.
                    if(
                        _annualPurchasingPlanRelationSupplier != null
                        && _annualPurchasingPlanRelationSupplier.Value == null
                    )
                    {
                        _annualPurchasingPlanRelationSupplier.TypedValueChanged += _annualPurchasingPlanRelationSupplier_TypedValueChanged;
                    }

                }
            }
        }
        /// <summary>
        /// Runs when the relation node's typed value changes. It keeps each related model's
        /// AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId in step with this
        /// model. For example, swapping related model A for B clears A's back-reference to null and
        /// writes this model's Id into B's.
        /// </summary>
        void _annualPurchasingPlanRelationSupplier_TypedValueChanged(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeValueChangedEventArguments<AnnualPurchasingPlanRelationSupplierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args)
        {
            // OldValue is null when the node held no related model before, as on a first
            // assignment. There is then nothing to clear.
            if(args.OldValue != null)
            {
                // Clears the back-reference on the model being dropped, so it no longer points at
                // this supplier model.
                args.OldValue.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value = null;
            }

            // NewValue is null when the relation is cleared. In that case only the old model is
            // touched.
            if(args.NewValue != null)
            {
                // Copies Id.Value as it is at the moment of the change. A later change to this
                // model's Id, including Clone replacing the Id node, is not pushed to the related
                // model here.
                args.NewValue.AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId.Value = Id.Value;
            }
        }

        /// <summary>
        /// NeedsFileId
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NeedsFileId
        {
            get
            {
                return _needsFileId;
            }
            protected set
            {
                _needsFileId = value;
            }
        }
        /// <summary>
        /// AcquisitionsFileId
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AcquisitionsFileId
        {
            get
            {
                return _acquisitionsFileId;
            }
            protected set
            {
                _acquisitionsFileId = value;
            }
        }
        /// <summary>
        /// APPPeriod
        /// </summary>
        public virtual APPPeriodEnumValueNode APPPeriod
        {
            get
            {
                return _aPPPeriod;
            }
            protected set
            {
                _aPPPeriod = value;
            }
        }
        /// <summary>
        /// APPSemester
        /// </summary>
        public virtual APPSemesterEnumValueNode APPSemester
        {
            get
            {
                return _aPPSemester;
            }
            protected set
            {
                _aPPSemester = value;
            }
        }
        /// <summary>
        /// APPQuarter
        /// </summary>
        public virtual APPQuarterEnumValueNode APPQuarter
        {
            get
            {
                return _aPPQuarter;
            }
            protected set
            {
                _aPPQuarter = value;
            }
        }
        /// <summary>
        /// PeriodLabel
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PeriodLabel
        {
            get
            {
                return _periodLabel;
            }
            protected set
            {
                _periodLabel = value;
            }
        }
        /// <summary>
        /// UniqueIdentifier
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }

        #region IsDirty (model)

        /// <summary>
        /// Indicates whether node is dirty. In case of model, it equals OR operator of all child nodes.
        /// </summary>
        public override bool IsDirty
        {
            // Computed on every read; no dirty state is cached in this class.
            get
            {
                // Evaluates left to right and short-circuits: base.IsDirty first, then each node
                // in declaration order, returning true at the first dirty one. The model is clean
                // only when the base and all 39 nodes are clean. A node added to this class must
                // also be added here, or its edits will not mark the model dirty.
                return base.IsDirty
                    || _year.IsDirty
                    || _missionVision.IsDirty
                    || _strategicPerspective.IsDirty
                    || _contactName.IsDirty
                    || _contactPhone.IsDirty
                    || _contactEmail.IsDirty
                    || _budgetGlobalValue.IsDirty
                    || _budgetMenorQuantia.IsDirty
                    || _budgetMinimaQuantia.IsDirty
                    || _baseState.IsDirty
                    || _publishingDate.IsDirty
                    || _companyId.IsDirty
                    || _pPI.IsDirty
                    || _reference.IsDirty
                    || _profileDocUniqueName.IsDirty
                    || _state.IsDirty
                    || _stateLabel.IsDirty
                    || _serialNumber.IsDirty
                    || _documentDateTime.IsDirty
                    || _decimalPlaces.IsDirty
                    || _currencyCode.IsDirty
                    || _currentCulture.IsDirty
                    || _catNorm.IsDirty
                    || _aPPCreateAuthor.IsDirty
                    || _aPPCreateCompanyCode.IsDirty
                    || _aPPCreateDate.IsDirty
                    || _aPPLastModifyAuthor.IsDirty
                    || _aPPLastModifyCompanyCode.IsDirty
                    || _aPPLastModifyDate.IsDirty
                    || _aPPVersionNumber.IsDirty
                    || _aPPCreateAuthorName.IsDirty
                    || _annualPurchasingPlanRelationSupplier.IsDirty
                    || _needsFileId.IsDirty
                    || _acquisitionsFileId.IsDirty
                    || _aPPPeriod.IsDirty
                    || _aPPSemester.IsDirty
                    || _aPPQuarter.IsDirty
                    || _periodLabel.IsDirty
                    || _uniqueIdentifier.IsDirty
                ;
            }
        }
        #endregion

        #endregion

        /// <summary/>
        public AnnualPurchasingPlanSupplierModelGenerated() : base()
        {

            // Each node is built, assigned through its property setter and then passed to
            // AddChildNode, which adds it to this model's children in the order written. Nodes
            // start with whatever default their type holds, since no initial values are set here.
            Year = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(Year);

            MissionVision = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(MissionVision);

            StrategicPerspective = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(StrategicPerspective);

            ContactName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ContactName);

            ContactPhone = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ContactPhone);

            ContactEmail = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ContactEmail);

            BudgetGlobalValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(BudgetGlobalValue);

            BudgetMenorQuantia = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(BudgetMenorQuantia);

            BudgetMinimaQuantia = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(BudgetMinimaQuantia);

            // BaseState, the relation node and the enum nodes are application node types. They are
            // registered exactly like the library nodes.
            BaseState = new AppStateValueNode();
            this.AddChildNode(BaseState);

            PublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(PublishingDate);

            CompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(CompanyId);

            PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(PPI);

            Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Reference);

            ProfileDocUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProfileDocUniqueName);

            State = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(State);

            StateLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(StateLabel);

            SerialNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SerialNumber);

            DocumentDateTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(DocumentDateTime);

            // DecimalPlaces is registered like any other node. Nothing in the constructor links it
            // to the decimal budget nodes above.
            DecimalPlaces = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
            this.AddChildNode(DecimalPlaces);

            CurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CurrencyCode);

            CurrentCulture = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CurrentCulture);

            CatNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CatNorm);

            APPCreateAuthor = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(APPCreateAuthor);

            APPCreateCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(APPCreateCompanyCode);

            APPCreateDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(APPCreateDate);

            APPLastModifyAuthor = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(APPLastModifyAuthor);

            APPLastModifyCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(APPLastModifyCompanyCode);

            APPLastModifyDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(APPLastModifyDate);

            APPVersionNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(APPVersionNumber);

            APPCreateAuthorName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(APPCreateAuthorName);

            // Assigning through the property runs the relation setter, so the change handler is
            // attached here if this fresh node's Value is null. AddChildNode then follows, as for
            // every other node.
            AnnualPurchasingPlanRelationSupplier = new AnnualPurchasingPlanRelationSupplierModelValueNode();
            this.AddChildNode(AnnualPurchasingPlanRelationSupplier);

            NeedsFileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(NeedsFileId);

            AcquisitionsFileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AcquisitionsFileId);

            APPPeriod = new APPPeriodEnumValueNode();
            this.AddChildNode(APPPeriod);

            APPSemester = new APPSemesterEnumValueNode();
            this.AddChildNode(APPSemester);

            APPQuarter = new APPQuarterEnumValueNode();
            this.AddChildNode(APPQuarter);

            PeriodLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(PeriodLabel);

            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(UniqueIdentifier);

            // The validator is set last, after every node exists. Its rules live in
            // AnnualPurchasingPlanSupplierModelValidator, not in this class.
            this.Validator = new AnnualPurchasingPlanSupplierModelValidator();
        }

        /// <summary cref="INode.Clone"/>
        public override object Clone()
        {
            // The object-returning override copies without marking the copy new. The copy keeps
            // the source's Id, and the related model is also cloned with markAsNew false.
            return Clone(false);
        }

        /// <summary cref="INode.Clone"/>
        /// <summary cref="INode.CloneUnique"/>
        public virtual new AnnualPurchasingPlanSupplierModel Clone(bool markAsNew)
        {
            // Builds the concrete AnnualPurchasingPlanSupplierModel, whose construction creates
            // and registers its own fresh nodes. Values are then copied node by node, so no node
            // object is shared between source and copy.
            AnnualPurchasingPlanSupplierModel retVal = new AnnualPurchasingPlanSupplierModel();

            // copy node values
            retVal.Year.Value = this.Year.Value;
            // Plain value copies from source node to copy node, in the same order as the
            // constructor, apart from Id.
            retVal.MissionVision.Value = this.MissionVision.Value;
            retVal.StrategicPerspective.Value = this.StrategicPerspective.Value;
            retVal.ContactName.Value = this.ContactName.Value;
            retVal.ContactPhone.Value = this.ContactPhone.Value;
            retVal.ContactEmail.Value = this.ContactEmail.Value;
            retVal.BudgetGlobalValue.Value = this.BudgetGlobalValue.Value;
            retVal.BudgetMenorQuantia.Value = this.BudgetMenorQuantia.Value;
            retVal.BudgetMinimaQuantia.Value = this.BudgetMinimaQuantia.Value;
            // Only the state value moves across; the copy keeps its own AppStateValueNode
            // instance.
            retVal.BaseState.Value = this.BaseState.Value;
            retVal.PublishingDate.Value = this.PublishingDate.Value;
            // CompanyId is copied unchanged whether or not the copy is marked new.
            retVal.CompanyId.Value = this.CompanyId.Value;
            retVal.PPI.Value = this.PPI.Value;
            retVal.Reference.Value = this.Reference.Value;
            retVal.ProfileDocUniqueName.Value = this.ProfileDocUniqueName.Value;
            retVal.State.Value = this.State.Value;
            retVal.StateLabel.Value = this.StateLabel.Value;
            retVal.SerialNumber.Value = this.SerialNumber.Value;
            retVal.DocumentDateTime.Value = this.DocumentDateTime.Value;
            // DecimalPlaces and CurrencyCode are copied with the amounts, so the copy keeps the
            // same settings as the source.
            retVal.DecimalPlaces.Value = this.DecimalPlaces.Value;
            retVal.CurrencyCode.Value = this.CurrencyCode.Value;
            retVal.CurrentCulture.Value = this.CurrentCulture.Value;
            retVal.CatNorm.Value = this.CatNorm.Value;
            retVal.APPCreateAuthor.Value = this.APPCreateAuthor.Value;
            retVal.APPCreateCompanyCode.Value = this.APPCreateCompanyCode.Value;
            // The creation date is carried over even for a markAsNew copy. The branch below
            // touches only MarkNew and Id.
            retVal.APPCreateDate.Value = this.APPCreateDate.Value;
            retVal.APPLastModifyAuthor.Value = this.APPLastModifyAuthor.Value;
            retVal.APPLastModifyCompanyCode.Value = this.APPLastModifyCompanyCode.Value;
            retVal.APPLastModifyDate.Value = this.APPLastModifyDate.Value;
            retVal.APPVersionNumber.Value = this.APPVersionNumber.Value;
            retVal.APPCreateAuthorName.Value = this.APPCreateAuthorName.Value;
            // The related model is cloned, not shared, and the same markAsNew flag is passed to
            // its Clone. When the source holds no related model, the copy's relation value is set
            // to null.
            retVal.AnnualPurchasingPlanRelationSupplier.Value = this.AnnualPurchasingPlanRelationSupplier.HasValue ? this.AnnualPurchasingPlanRelationSupplier.Value.Clone(markAsNew) : null;
            retVal.NeedsFileId.Value = this.NeedsFileId.Value;
            retVal.AcquisitionsFileId.Value = this.AcquisitionsFileId.Value;
            // Period, semester and quarter enum values are copied as is, and PeriodLabel's text
            // follows separately two lines later.
            retVal.APPPeriod.Value = this.APPPeriod.Value;
            retVal.APPSemester.Value = this.APPSemester.Value;
            retVal.APPQuarter.Value = this.APPQuarter.Value;
            retVal.PeriodLabel.Value = this.PeriodLabel.Value;
            // Id is copied in every case. The markAsNew branch below may then replace it.
            retVal.Id.Value = this.Id.Value;
            // UniqueIdentifier is copied even for a markAsNew copy, so source and copy end up with
            // the same value here.
            retVal.UniqueIdentifier.Value = this.UniqueIdentifier.Value;

            // With markAsNew false, neither step below runs and the copy keeps the source's Id.
            if(markAsNew)
            {
                // MarkNew is called on the copy before its Id is replaced. The source model is not
                // changed by any step of Clone.
                retVal.MarkNew();
                // Replaces the whole Id node, not only its value, with the one GenerateRandomId
                // returns. The new node is not passed to AddChildNode here, and the related
                // clone's back-reference is not rewritten by this line.
                retVal.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

            // Returns the concrete AnnualPurchasingPlanSupplierModel, so callers reach its typed
            // node properties without a cast.
            return retVal;
        }
    }
}
#endregion
