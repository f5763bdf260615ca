/*
 * Holds the state of one contract-documents request as a tree of value nodes. The constructor
 * stores the optional initial action and perspective, names the root node, creates nineteen child
 * nodes, registers each one with AddChildNode and attaches a
 * RequestContractDocumentsModelValidator. The child nodes are exposed through virtual properties
 * with protected setters, so only the constructor or a subclass can replace them. InitAction and
 * the two perspective properties map unset values to fixed defaults. IsDirty combines the base
 * flag with the dirty flag of each child declared here, so a change in any of them marks the whole
 * model dirty.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class RequestContractDocumentsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no initial action was given and InitAction has not been read yet; the getter
        /// replaces null with Index.
        /// </summary>
        private Nullable<RequestContractDocumentsInitActionEnum> _initAction;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureRequestUID;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestAmendmentUID;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signatureType;
        /// <summary>
        /// Unlike the plain string, number and boolean nodes, this field and several after it hold
        /// nodes for whole models from the Marketplace Tendering, ProcedureProfile, Documents and
        /// Office namespaces; each is built with its parameterless constructor.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocListModelValueNode _documentList;
        /// <summary>
        /// A collection of Int64 values rather than a single value; like the other collection nodes
        /// it is created by the constructor and included in IsDirty.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedDocs;
        private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _companyDocuments;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currencyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _addDocumentsFileSelection;
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
        private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode _currentRequest;
        private AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode _currentAmendment;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signAllDocumentIds;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _saveToCompanyDocs;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerCodes;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerTypes;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signDocumentIds;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedPrintTemplateId;
        private AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode _availablePrintTemplateForContractDocs;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPIMarketCode;
        /// <summary>
        /// Both arguments may be null and neither is checked; each is stored as given, so the
        /// property getters can apply their defaults later.
        /// </summary>
        public RequestContractDocumentsModelGenerated(Nullable<RequestContractDocumentsInitActionEnum> initAction,Nullable<RequestContractDocumentsPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            // This assignment is kept because the field initializer of _enumCurrentPerspective
            // further down runs before the constructor body; its default null is written first and
            // then replaced here.
            _enumCurrentPerspective = initPerspective;
            // The root node is named after the model and owned by this instance; the name is a
            // fixed string, so renaming the class does not change it.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
            nodeId.Name = "RequestContractDocumentsModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;
            // Each child takes the same two steps: it is created through the property's protected
            // setter and then registered with AddChildNode. A new child also needs a backing
            // field, a property and a term in IsDirty, or its changes will not make the model
            // dirty.
            ProcedureRequestUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcedureRequestUID);
            RequestAmendmentUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RequestAmendmentUID);
            SignatureType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SignatureType);
            DocumentList = new AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocListModelValueNode();
            this.AddChildNode(DocumentList);
            SelectedDocs = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(SelectedDocs);
            CompanyDocuments = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(CompanyDocuments);
            CurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CurrencyCode);
            AddDocumentsFileSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(AddDocumentsFileSelection);
            CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            CurrentRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode();
            this.AddChildNode(CurrentRequest);
            CurrentAmendment = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode();
            this.AddChildNode(CurrentAmendment);
            SignAllDocumentIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SignAllDocumentIds);
            SaveToCompanyDocs = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SaveToCompanyDocs);
            CustomOwnerCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CustomOwnerCodes);
            CustomOwnerTypes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CustomOwnerTypes);
            SignDocumentIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SignDocumentIds);
            SelectedPrintTemplateId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(SelectedPrintTemplateId);
            AvailablePrintTemplateForContractDocs = new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode();
            this.AddChildNode(AvailablePrintTemplateForContractDocs);
            PPIMarketCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(PPIMarketCode);
            // The validator is attached only after every child exists; if
            // RequestContractDocumentsModelValidator keeps the generated OnValidate, which returns
            // true, the model always validates.
            this.Validator = new RequestContractDocumentsModelValidator();
        }

        /// <summary>
        /// Returns the stored action and falls back to Index when none was supplied.
        /// </summary>
        public RequestContractDocumentsInitActionEnum InitAction
        {
            get
            {
                // The fallback is written back into the field, so the value is fixed after the
                // first read. For example, a model built with initAction null reads Index, and
                // later reads keep returning Index without any set. CurrentPerspective below never
                // stores its default.
                if (!_initAction.HasValue)
                {
                    _initAction = RequestContractDocumentsInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                // The value is stored directly; because the property type is not nullable, the
                // field cannot be cleared back to null from here.
                _initAction = value;
            }
        }

        /// <summary>
        /// These properties are virtual and are set from the constructor, so an override runs
        /// before a subclass's own constructor body. An overriding setter must still fill the
        /// backing field, because IsDirty reads the fields and dereferences each one.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureRequestUID { get { return _procedureRequestUID; } protected set { _procedureRequestUID = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestAmendmentUID { get { return _requestAmendmentUID; } protected set { _requestAmendmentUID = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignatureType { get { return _signatureType; } protected set { _signatureType = value; } }
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocListModelValueNode DocumentList { get { return _documentList; } protected set { _documentList = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedDocs { get { return _selectedDocs; } protected set { _selectedDocs = value; } }
        public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode CompanyDocuments { get { return _companyDocuments; } protected set { _companyDocuments = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrencyCode { get { return _currencyCode; } protected set { _currencyCode = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection AddDocumentsFileSelection { get { return _addDocumentsFileSelection; } protected set { _addDocumentsFileSelection = value; } }
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep { get { return _currentStep; } protected set { _currentStep = value; } }
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode CurrentRequest { get { return _currentRequest; } protected set { _currentRequest = value; } }
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode CurrentAmendment { get { return _currentAmendment; } protected set { _currentAmendment = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignAllDocumentIds { get { return _signAllDocumentIds; } protected set { _signAllDocumentIds = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SaveToCompanyDocs { get { return _saveToCompanyDocs; } protected set { _saveToCompanyDocs = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerCodes { get { return _customOwnerCodes; } protected set { _customOwnerCodes = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerTypes { get { return _customOwnerTypes; } protected set { _customOwnerTypes = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignDocumentIds { get { return _signDocumentIds; } protected set { _signDocumentIds = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedPrintTemplateId { get { return _selectedPrintTemplateId; } protected set { _selectedPrintTemplateId = value; } }
        public virtual AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode AvailablePrintTemplateForContractDocs { get { return _availablePrintTemplateForContractDocs; } protected set { _availablePrintTemplateForContractDocs = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPIMarketCode { get { return _pPIMarketCode; } protected set { _pPIMarketCode = value; } }
        private Nullable<RequestContractDocumentsPerspectiveEnum> _enumCurrentPerspective= default(Nullable<RequestContractDocumentsPerspectiveEnum>);
        /// <summary>
        /// Reports the perspective passed to the constructor or set most recently, or Default when
        /// the field is null.
        /// </summary>
        public RequestContractDocumentsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default is returned without being stored, so the field stays null until the
                // setter is called.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return RequestContractDocumentsPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            set
            {
                // Once a value is assigned the field is non-null and the getter no longer falls
                // back to Default; this property offers no way back to the unset state.
                _enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// This second perspective has no constructor parameter, so it starts null and reads as
        /// Default until the setter is called.
        /// </summary>
        private Nullable<RequestContractDocumentsGenerateContractDocFromTemplatePerspectiveEnum> _enumCurrentPerspective_GenerateContractDocFromTemplate= default(Nullable<RequestContractDocumentsGenerateContractDocFromTemplatePerspectiveEnum>);
        public RequestContractDocumentsGenerateContractDocFromTemplatePerspectiveEnum CurrentPerspective_GenerateContractDocFromTemplate
        {
            get
            {
                if (!_enumCurrentPerspective_GenerateContractDocFromTemplate.HasValue)
                {
                    return RequestContractDocumentsGenerateContractDocFromTemplatePerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective_GenerateContractDocFromTemplate.Value;
                }
            }
            set
            {
                _enumCurrentPerspective_GenerateContractDocFromTemplate = value;
            }
        }

        /// <summary>
        /// True when the base reports dirty or when any of the nineteen child nodes declared here
        /// is dirty.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                // The || chain stops at the first true term, so later children are not queried
                // once one is dirty; every field it reaches must be non-null, or reading it
                // throws.
                return base.IsDirty || 
                       _procedureRequestUID.IsDirty || 
                       _requestAmendmentUID.IsDirty || 
                       _signatureType.IsDirty || 
                       _documentList.IsDirty || 
                       _selectedDocs.IsDirty || 
                       _companyDocuments.IsDirty || 
                       _currencyCode.IsDirty || 
                       _addDocumentsFileSelection.IsDirty || 
                       _currentStep.IsDirty || 
                       _currentRequest.IsDirty || 
                       _currentAmendment.IsDirty || 
                       _signAllDocumentIds.IsDirty || 
                       _saveToCompanyDocs.IsDirty || 
                       _customOwnerCodes.IsDirty || 
                       _customOwnerTypes.IsDirty || 
                       _signDocumentIds.IsDirty || 
                       _selectedPrintTemplateId.IsDirty || 
                       _availablePrintTemplateForContractDocs.IsDirty || 
                       _pPIMarketCode.IsDirty;
            }
        }
    }
}
