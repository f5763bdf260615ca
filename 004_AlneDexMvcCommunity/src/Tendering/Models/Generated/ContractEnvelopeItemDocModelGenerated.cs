/*
 * Defines the abstract base of the contract envelope item document model as eighteen typed value
 * nodes, each kept in a private field and exposed through a virtual property with a protected
 * setter. The constructor creates every node, registers it as a child with AddChildNode, and
 * attaches a ContractEnvelopeItemDocModelValidator. IsDirty reports a change when the base class
 * or any of the eighteen nodes is dirty. Clone builds a new ContractEnvelopeItemDocModel and
 * copies each node's Value along with the inherited Id. It can optionally mark the copy as new and
 * give it a fresh random Id.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    /// <summary>
    /// Base class of <see cref="ContractEnvelopeItemDocModel" />
    /// </summary>
    /// <remarks>
    /// This class is auto-generated, do not modify ! <br/>
    /// Generated on ,05/24/2018,13:29:54
    /// </remarks>
    [System.SerializableAttribute()]
    public abstract class ContractEnvelopeItemDocModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region -== Fields ==-
        
        /// <summary>
        /// Each field holds a value node rather than a raw value. The constructor fills all
        /// eighteen, and IsDirty and Clone read them directly, so none may be left null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _templateCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evidencePIMId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evidenceLotCode;
        
        /// <summary>
        /// PeriodicityYear is an integer node while PeriodicityYearFraction is a string node; they
        /// are stored separately, and nothing in this class relates one to the other.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _periodicityYear;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _periodicityYearFraction;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isQuestionnaire;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireDivisionIdentifier;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isOriginatorPartyIdentification;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _orderNumber;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _submissionAlsoInPaper;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _additionalInformation;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _warrantyNumber;
        
        /// <summary>
        /// Decimal node whose Value Clone copies unchanged into the new model.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _warrantyValue;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _warrantyValidUntil;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hideWarrantyNumberAndWarrantyValidUntil;
        
        /// <summary>
        /// The two Int64 nodes at the end hold identifiers separate from the inherited Id. Clone
        /// copies them even when markAsNew gives the copy a new Id, so the copy keeps the same
        /// values in them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _contractEnvelopeItemDocumentsId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _contractNoticeDocsToDeliverOnAwardId;
        #endregion

        #region -== Properties ==-
        
        /// <summary>
        /// Properties are virtual and return the stored node itself. Because the setter is
        /// protected, outside callers read and write data through the node's Value rather than by
        /// replacing the node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get
            {
                return _description;
            }
            // A subclass replacing a node here must supply a non-null one, because IsDirty
            // dereferences every field. The replacement is also not passed to AddChildNode, unlike
            // the original created in the constructor.
            protected set
            {
                _description = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TemplateCode
        {
            get
            {
                return _templateCode;
            }
            protected set
            {
                _templateCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvidencePIMId
        {
            get
            {
                return _evidencePIMId;
            }
            protected set
            {
                _evidencePIMId = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvidenceLotCode
        {
            get
            {
                return _evidenceLotCode;
            }
            protected set
            {
                _evidenceLotCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PeriodicityYear
        {
            get
            {
                return _periodicityYear;
            }
            protected set
            {
                _periodicityYear = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PeriodicityYearFraction
        {
            get
            {
                return _periodicityYearFraction;
            }
            protected set
            {
                _periodicityYearFraction = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsQuestionnaire
        {
            get
            {
                return _isQuestionnaire;
            }
            protected set
            {
                _isQuestionnaire = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireDivisionIdentifier
        {
            get
            {
                return _questionnaireDivisionIdentifier;
            }
            protected set
            {
                _questionnaireDivisionIdentifier = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsOriginatorPartyIdentification
        {
            get
            {
                return _isOriginatorPartyIdentification;
            }
            protected set
            {
                _isOriginatorPartyIdentification = value;
            }
        }
        /// <summary>
        /// OrderNumber is an ordinary Int32 node. This class neither sorts by it nor checks it for
        /// uniqueness, and the attached validator adds no check either.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode OrderNumber
        {
            get
            {
                return _orderNumber;
            }
            protected set
            {
                _orderNumber = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SubmissionAlsoInPaper
        {
            get
            {
                return _submissionAlsoInPaper;
            }
            protected set
            {
                _submissionAlsoInPaper = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdditionalInformation
        {
            get
            {
                return _additionalInformation;
            }
            protected set
            {
                _additionalInformation = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WarrantyNumber
        {
            get
            {
                return _warrantyNumber;
            }
            protected set
            {
                _warrantyNumber = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode WarrantyValue
        {
            get
            {
                return _warrantyValue;
            }
            protected set
            {
                _warrantyValue = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode WarrantyValidUntil
        {
            get
            {
                return _warrantyValidUntil;
            }
            protected set
            {
                _warrantyValidUntil = value;
            }
        }
        /// <summary>
        /// This flag is stored like any other Boolean node, and this class leaves WarrantyNumber
        /// and WarrantyValidUntil untouched whatever its value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HideWarrantyNumberAndWarrantyValidUntil
        {
            get
            {
                return _hideWarrantyNumberAndWarrantyValidUntil;
            }
            protected set
            {
                _hideWarrantyNumberAndWarrantyValidUntil = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ContractEnvelopeItemDocumentsId
        {
            get
            {
                return _contractEnvelopeItemDocumentsId;
            }
            protected set
            {
                _contractEnvelopeItemDocumentsId = value;
            }
        }
        /// <summary>
        /// This is the last of the eighteen nodes. A new field must be added in the same five
        /// places as this one: field, property, IsDirty, constructor and Clone. Otherwise edits to
        /// it go unnoticed by IsDirty or are left out of copies.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ContractNoticeDocsToDeliverOnAwardId
        {
            get
            {
                return _contractNoticeDocsToDeliverOnAwardId;
            }
            protected set
            {
                _contractNoticeDocsToDeliverOnAwardId = value;
            }
        }
        #endregion

        #region -== NodeBase implementation ==-
        /// <summary>
        /// Overrides the base dirty check so that an edit to any child value node counts as a
        /// change to the whole model.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The base result is checked first and short-circuits, so the per-field checks
                // only run when the base reports no change.
                if (base.IsDirty)
                    return true;
                // Traced: if only WarrantyValue was edited, the first thirteen tests are false,
                // the fourteenth is true, and the getter returns true. With no edits, all eighteen
                // are false and it returns false.
                if ((_description.IsDirty)
                            || (_templateCode.IsDirty)
                            || (_evidencePIMId.IsDirty)
                            || (_evidenceLotCode.IsDirty)
                            || (_periodicityYear.IsDirty)
                            || (_periodicityYearFraction.IsDirty)
                            || (_isQuestionnaire.IsDirty)
                            || (_questionnaireDivisionIdentifier.IsDirty)
                            || (_isOriginatorPartyIdentification.IsDirty)
                            || (_orderNumber.IsDirty)
                            || (_submissionAlsoInPaper.IsDirty)
                            || (_additionalInformation.IsDirty)
                            || (_warrantyNumber.IsDirty)
                            || (_warrantyValue.IsDirty)
                            || (_warrantyValidUntil.IsDirty)
                            || (_hideWarrantyNumberAndWarrantyValidUntil.IsDirty)
                            || (_contractEnvelopeItemDocumentsId.IsDirty)
                            || (_contractNoticeDocsToDeliverOnAwardId.IsDirty))
                    return true;
                else
                    return false;
            }
        }
        #endregion

        #region -== Constructor ==-
        /// <summary>
        /// Public although the class is abstract, so it only runs as part of constructing a
        /// subclass such as ContractEnvelopeItemDocModel.
        /// </summary>
        public ContractEnvelopeItemDocModelGenerated() : 
                base()
        {
            // Each node is first assigned through its property and then registered with
            // AddChildNode, so the registered child is the same object that IsDirty and Clone
            // later read.
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Description);
            TemplateCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(TemplateCode);
            EvidencePIMId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(EvidencePIMId);
            EvidenceLotCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(EvidenceLotCode);
            PeriodicityYear = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(PeriodicityYear);
            PeriodicityYearFraction = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(PeriodicityYearFraction);
            IsQuestionnaire = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(IsQuestionnaire);
            QuestionnaireDivisionIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(QuestionnaireDivisionIdentifier);
            IsOriginatorPartyIdentification = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(IsOriginatorPartyIdentification);
            OrderNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(OrderNumber);
            SubmissionAlsoInPaper = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SubmissionAlsoInPaper);
            AdditionalInformation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AdditionalInformation);
            WarrantyNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(WarrantyNumber);
            WarrantyValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(WarrantyValue);
            WarrantyValidUntil = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(WarrantyValidUntil);
            HideWarrantyNumberAndWarrantyValidUntil = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HideWarrantyNumberAndWarrantyValidUntil);
            ContractEnvelopeItemDocumentsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(ContractEnvelopeItemDocumentsId);
            ContractNoticeDocsToDeliverOnAwardId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(ContractNoticeDocsToDeliverOnAwardId);
            // The validator is set after all child nodes exist. Its generated OnValidate returns
            // true for every model, so it accepts any combination of values.
            this.Validator = new ContractEnvelopeItemDocModelValidator();
        }
        #endregion

        #region -== Clone ==-
        /// <summary>
        /// Object-typed override that delegates with markAsNew false, so the copy keeps the
        /// source's Id value.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies values, not nodes. The new model builds its own eighteen child nodes and its own
        /// validator in its constructor, and only each node's Value is transferred, so later edits
        /// to the copy do not reach the source.
        /// </summary>
        public virtual ContractEnvelopeItemDocModel Clone(bool markAsNew)
        {
            var node = new ContractEnvelopeItemDocModel();
            node.Description.Value = Description.Value;
            node.TemplateCode.Value = TemplateCode.Value;
            node.EvidencePIMId.Value = EvidencePIMId.Value;
            node.EvidenceLotCode.Value = EvidenceLotCode.Value;
            node.PeriodicityYear.Value = PeriodicityYear.Value;
            node.PeriodicityYearFraction.Value = PeriodicityYearFraction.Value;
            node.IsQuestionnaire.Value = IsQuestionnaire.Value;
            node.QuestionnaireDivisionIdentifier.Value = QuestionnaireDivisionIdentifier.Value;
            node.IsOriginatorPartyIdentification.Value = IsOriginatorPartyIdentification.Value;
            node.OrderNumber.Value = OrderNumber.Value;
            node.SubmissionAlsoInPaper.Value = SubmissionAlsoInPaper.Value;
            node.AdditionalInformation.Value = AdditionalInformation.Value;
            node.WarrantyNumber.Value = WarrantyNumber.Value;
            node.WarrantyValue.Value = WarrantyValue.Value;
            node.WarrantyValidUntil.Value = WarrantyValidUntil.Value;
            node.HideWarrantyNumberAndWarrantyValidUntil.Value = HideWarrantyNumberAndWarrantyValidUntil.Value;
            // Id comes from the base class and is copied like the other values, so with markAsNew
            // false the copy and the source carry the same identifier value.
            node.Id.Value = Id.Value;
            node.ContractEnvelopeItemDocumentsId.Value = ContractEnvelopeItemDocumentsId.Value;
            node.ContractNoticeDocsToDeliverOnAwardId.Value = ContractNoticeDocsToDeliverOnAwardId.Value;
            // With markAsNew true, the copy is treated as a new entity. For example, cloning a
            // model whose Id holds 42 gives a copy whose Id holds 42 after the copy step, and then
            // that Id is replaced by a generated random one.
            if (markAsNew)
            {
                node.MarkNew();
                // This assigns a whole new Id object rather than setting Id.Value, so the Id node
                // whose value was copied earlier is dropped from the copy.
                node.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // Returns the copy typed as the concrete model, whereas Clone() returns the same kind
            // of copy typed only as object.
            return node;
        }
        #endregion
    }
}
