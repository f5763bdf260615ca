/*
 * Defines the abstract base for a model made of typed value nodes: numeric ids, template codes and
 * names, several boolean flags, a creation date, a time measurement, a country code, an added flag
 * with its count, and a state node. The constructor creates one node per field, registers each one
 * as a child of the model and then attaches the concrete validator. A new instance therefore has
 * every property populated before any caller reads it. IsDirty combines the base model's own flag
 * with the flag of every node, so a change to any single field marks the whole model as changed.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    #region Namespaces

    using System;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;

    #endregion

    /// <summary>
    /// Contains AdministrativeDocumentTemplateSearchQueryQueryResultSetModel Generated Code
    /// </summary>
	[Serializable]
    public abstract class AdministrativeDocumentTemplateSearchQueryQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// These backing fields hold the value nodes. IsDirty reads them directly and calls IsDirty
        /// on each, so none may be null. The constructor guarantees this by assigning all
        /// seventeen.
        /// </summary>
        private Int64ValueNode _id;
        private Int64ValueNode _documentTemplateId;
        private StringValueNode _documentTemplateCode;
        private StringValueNode _documentTemplateName;
        private Int64ValueNode _administrativeDossierId;
        private StringValueNode _dossierTemplateCode;
        private StringValueNode _dossierTemplateName;
        private BooleanValueNode _validationTime;
        private BooleanValueNode _periodicity;
        private BooleanValueNode _specificLanguage;
        private DateTimeValueNode _createDate;
        private BooleanValueNode _status;
        private TimeMeasurementValueNode _timeMeasurement;
        private StringValueNode _countryCode;
        private BooleanValueNode _added;
        private Int64ValueNode _documentsAddedCount;
        private BaseStateValueNode _state;

		#region Constructors

        /// <summary>
        /// Each node is created and then passed to AddChildNode, so it joins the model's children
        /// in the order listed here. A field added to this class needs both of these steps plus a
        /// term in IsDirty; otherwise its edits are never counted when dirtiness is checked.
        /// </summary>
        public AdministrativeDocumentTemplateSearchQueryQueryResultSetModelGenerated() : base() 
        {
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            DocumentTemplateId = new Int64ValueNode();
            this.AddChildNode(DocumentTemplateId);
            DocumentTemplateCode = new StringValueNode();
            this.AddChildNode(DocumentTemplateCode);
            DocumentTemplateName = new StringValueNode();
            this.AddChildNode(DocumentTemplateName);
            AdministrativeDossierId = new Int64ValueNode();
            this.AddChildNode(AdministrativeDossierId);
            DossierTemplateCode = new StringValueNode();
            this.AddChildNode(DossierTemplateCode);
            DossierTemplateName = new StringValueNode();
            this.AddChildNode(DossierTemplateName);
            ValidationTime = new BooleanValueNode();
            this.AddChildNode(ValidationTime);
            Periodicity = new BooleanValueNode();
            this.AddChildNode(Periodicity);
            SpecificLanguage = new BooleanValueNode();
            this.AddChildNode(SpecificLanguage);
            CreateDate = new DateTimeValueNode();
            this.AddChildNode(CreateDate);
            Status = new BooleanValueNode();
            this.AddChildNode(Status);
            TimeMeasurement = new TimeMeasurementValueNode();
            this.AddChildNode(TimeMeasurement);
            CountryCode = new StringValueNode();
            this.AddChildNode(CountryCode);
            Added = new BooleanValueNode();
            this.AddChildNode(Added);
            DocumentsAddedCount = new Int64ValueNode();
            this.AddChildNode(DocumentsAddedCount);
            State = new BaseStateValueNode();
            this.AddChildNode(State);
            // The validator is attached only after every child node exists. It is the concrete
            // subclass of the generated validator, whose OnValidate accepts any node.
            Validator = new AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValidator();
        }

		#endregion

        #region Properties

        /// <summary>
        /// The setter is protected, so only this class and its subclasses can swap the node. It
        /// stores the reference only and does not call AddChildNode. A node assigned later through
        /// it is therefore not registered as a child the way the constructor's nodes are, and
        /// IsDirty reads whatever reference the field then holds.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        public virtual Int64ValueNode DocumentTemplateId
        {
            get { return _documentTemplateId; }
            protected set { _documentTemplateId = value; }
        }

        public virtual StringValueNode DocumentTemplateCode
        {
            get { return _documentTemplateCode; }
            protected set { _documentTemplateCode = value; }
        }

        public virtual StringValueNode DocumentTemplateName
        {
            get { return _documentTemplateName; }
            protected set { _documentTemplateName = value; }
        }

        public virtual Int64ValueNode AdministrativeDossierId
        {
            get { return _administrativeDossierId; }
            protected set { _administrativeDossierId = value; }
        }

        public virtual StringValueNode DossierTemplateCode
        {
            get { return _dossierTemplateCode; }
            protected set { _dossierTemplateCode = value; }
        }

        public virtual StringValueNode DossierTemplateName
        {
            get { return _dossierTemplateName; }
            protected set { _dossierTemplateName = value; }
        }

        public virtual BooleanValueNode ValidationTime
        {
            get { return _validationTime; }
            protected set { _validationTime = value; }
        }

        public virtual BooleanValueNode Periodicity
        {
            get { return _periodicity; }
            protected set { _periodicity = value; }
        }

        public virtual BooleanValueNode SpecificLanguage
        {
            get { return _specificLanguage; }
            protected set { _specificLanguage = value; }
        }

        public virtual DateTimeValueNode CreateDate
        {
            get { return _createDate; }
            protected set { _createDate = value; }
        }

        public virtual BooleanValueNode Status
        {
            get { return _status; }
            protected set { _status = value; }
        }

        /// <summary>
        /// TimeMeasurement is the one field with its own node type; like the others it takes part
        /// in both child registration and the dirty check.
        /// </summary>
        public virtual TimeMeasurementValueNode TimeMeasurement
        {
            get { return _timeMeasurement; }
            protected set { _timeMeasurement = value; }
        }

        public virtual StringValueNode CountryCode
        {
            get { return _countryCode; }
            protected set { _countryCode = value; }
        }

        public virtual BooleanValueNode Added
        {
            get { return _added; }
            protected set { _added = value; }
        }

        public virtual Int64ValueNode DocumentsAddedCount
        {
            get { return _documentsAddedCount; }
            protected set { _documentsAddedCount = value; }
        }

        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

		/// <summary>
		/// The chain of short-circuit ORs stops at the first true term. For example, editing only
		/// CountryCode yields true even when the base model and the other sixteen nodes are clean.
		/// It reads the fields rather than the virtual properties, so a subclass that overrides a
		/// property getter does not change which nodes are checked here.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                        _id.IsDirty ||
                        _documentTemplateId.IsDirty ||
                        _documentTemplateCode.IsDirty ||
                        _documentTemplateName.IsDirty ||
                        _administrativeDossierId.IsDirty ||
                        _dossierTemplateCode.IsDirty ||
                        _dossierTemplateName.IsDirty ||
                        _validationTime.IsDirty ||
                        _periodicity.IsDirty ||
                        _specificLanguage.IsDirty ||
                        _createDate.IsDirty ||
                        _status.IsDirty ||
                        _timeMeasurement.IsDirty ||
                        _countryCode.IsDirty ||
                        _added.IsDirty ||
                        _documentsAddedCount.IsDirty ||
                        _state.IsDirty;
            }
        }

      #endregion
    }
}
