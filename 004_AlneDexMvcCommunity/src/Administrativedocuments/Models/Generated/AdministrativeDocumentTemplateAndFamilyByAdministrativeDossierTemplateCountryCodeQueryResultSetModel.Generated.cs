using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using AlneDex.Mvc.Community.Administrativedocuments.Models;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Generated MVC model. To customize, edit AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel.cs, not this file.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated:MVCModelBase
    {
        /// <summary>
        /// The model holds eight nodes: one Int64 id, five strings and two NationalityValueNode
        /// types; IsDirty and the constructor both list all eight, so adding or removing one means
        /// editing both.
        /// </summary>
        private Int64ValueNode _documentTemplateId;
        private StringValueNode _documentTemplateCode;
        private StringValueNode _documentTemplateName;
        private StringValueNode _documentTemplateFamilyName;
        private StringValueNode _relatedDocuments;
        private StringValueNode _dossierTemplateName;
        /// <summary>
        /// The document type and the company type are held as NationalityValueNode, not as plain
        /// string nodes, so any value written to them goes through that node type.
        /// </summary>
        private NationalityValueNode _documentTemplateDocumentType;
        private NationalityValueNode _documentTemplateCompanyType;
        /// <summary>
        /// Gets or sets the Node for the documentTemplateId property.
        /// </summary>
        public virtual Int64ValueNode DocumentTemplateId
        {
             get { return _documentTemplateId; }
             // The setter is protected, so callers outside the hierarchy can only change a node's
             // value, never replace the node itself; this keeps the instance registered in the
             // constructor in place.
             protected set { _documentTemplateId = value; }
        }
        /// <summary>
        /// Gets or sets the Node for the documentTemplateCode property.
        /// </summary>
        public virtual StringValueNode DocumentTemplateCode
        {
             get { return _documentTemplateCode; }
             protected set { _documentTemplateCode = value; }
        }
        /// <summary>
        /// Gets or sets the Node for the documentTemplateName property.
        /// </summary>
        public virtual StringValueNode DocumentTemplateName
        {
             get { return _documentTemplateName; }
             protected set { _documentTemplateName = value; }
        }
        /// <summary>
        /// Gets or sets the Node for the documentTemplateFamilyName property.
        /// </summary>
        public virtual StringValueNode DocumentTemplateFamilyName
        {
             get { return _documentTemplateFamilyName; }
             protected set { _documentTemplateFamilyName = value; }
        }
        /// <summary>
        /// Gets or sets the Node for the relatedDocuments property.
        /// </summary>
        public virtual StringValueNode RelatedDocuments
        {
             get { return _relatedDocuments; }
             protected set { _relatedDocuments = value; }
        }
        /// <summary>
        /// Gets or sets the Node for the dossierTemplateName property.
        /// </summary>
        public virtual StringValueNode DossierTemplateName
        {
             get { return _dossierTemplateName; }
             protected set { _dossierTemplateName = value; }
        }
        /// <summary>
        /// Gets or sets the Node for the documentTemplateDocumentType property.
        /// </summary>
        public virtual NationalityValueNode DocumentTemplateDocumentType
        {
             get { return _documentTemplateDocumentType; }
             protected set { _documentTemplateDocumentType = value; }
        }
        /// <summary>
        /// Gets or sets the Node for the documentTemplateCompanyType property.
        /// </summary>
        public virtual NationalityValueNode DocumentTemplateCompanyType
        {
             get { return _documentTemplateCompanyType; }
             protected set { _documentTemplateCompanyType = value; }
        }
        /// <summary>
        /// gets a value that indicates if the state has been modified since the last save
        /// </summary>
        public override bool IsDirty
        {
            // IsDirty reads every backing field directly, so each field must be assigned before
            // this getter runs; the constructor does that, and a derived class that replaces a
            // node through the protected setter must never leave it null.
            get { return base.IsDirty 
                || _documentTemplateId.IsDirty
                || _documentTemplateCode.IsDirty
                || _documentTemplateName.IsDirty
                || _documentTemplateFamilyName.IsDirty
                || _relatedDocuments.IsDirty
                || _dossierTemplateName.IsDirty
                || _documentTemplateDocumentType.IsDirty
                || _documentTemplateCompanyType.IsDirty; }
        }
        /// <summary>
        /// defines an instance
        /// </summary>
        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated()
        {
            // Each node is created and then registered with AddChildNode right away, so the tree
            // sees every property; a node that is assigned but never added stays outside the child
            // list that the base class works with.
            DocumentTemplateId = new Int64ValueNode();
            AddChildNode(DocumentTemplateId);
            DocumentTemplateCode = new StringValueNode();
            AddChildNode(DocumentTemplateCode);
            DocumentTemplateName = new StringValueNode();
            AddChildNode(DocumentTemplateName);
            DocumentTemplateFamilyName = new StringValueNode();
            AddChildNode(DocumentTemplateFamilyName);
            RelatedDocuments = new StringValueNode();
            AddChildNode(RelatedDocuments);
            DossierTemplateName = new StringValueNode();
            AddChildNode(DossierTemplateName);
            DocumentTemplateDocumentType = new NationalityValueNode();
            AddChildNode(DocumentTemplateDocumentType);
            DocumentTemplateCompanyType = new NationalityValueNode();
            AddChildNode(DocumentTemplateCompanyType);
            // The validator is set last, after all child nodes exist; it is the customizable
            // subclass, not the generated base, so rules added there apply without touching this
            // file.
            this.Validator = new AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValidator();
        }
    }
}

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Generated validator.  To customize, edit AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValidator.cs, not this file.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValidatorGenerated:NodeValidator<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>
    {
        /// <summary>
        /// The result is always true, so a row model never fails validation; custom checks belong
        /// in an override in the non-generated validator subclass.
        /// </summary>
        protected override bool OnValidate(AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel node)
        {
            var retVal = true;
            return retVal;
        }
    }
}

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Value node holding an instance of <see cref="AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel"/> as value.
    /// To edit generated code please edit AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode.cs
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeGenerated:MVCModelValueNodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>
    {
        /// <summary>
        /// defines an instance
        /// </summary>
        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeGenerated(){}
        /// <summary>
        /// This overload passes the model to the base node as its value; the parameterless
        /// constructor leaves the value to be set later.
        /// </summary>
        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeGenerated(AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel value) : base(value){}
    }
}

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Node holding instances of <see cref="AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel"/>.
    /// To edit generated code please edit AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollection.cs
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollectionGenerated:NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Collection of value nodes holding instances of <see cref="AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel"/> as value.
    /// To edit generated code please edit AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode.cs
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated:MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode, AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>
    {
    }
}
