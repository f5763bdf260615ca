/*
 * Generated base types for the buyer catalog documents model. The model keeps an optional init
 * action and perspective. Its constructor creates seven child value nodes (catalog UID, document
 * list, selected document ids, company documents, file selection, current step and current
 * catalog), registers each with AddChildNode and then assigns its validator. IsDirty combines the
 * base flag with every non-null child, and the paired validator accepts any node. The remaining
 * abstract classes only give the value node, collection and collection value node wrappers their
 * generic base types.
 */
using System;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using DocumentsModels = Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerCatalogDocumentsModelGenerated : MVCInstanceModelBase
    {
        #region Members

        /// <summary>
        /// Stays null until it is set or first read; the getter supplies the fallback.
        /// </summary>
        private BuyerCatalogDocumentsInitActionEnum? _initAction = null;
        private StringValueNode _buyerCatalogUID = null;
        private DocumentsModels.DocumentModelValueNodeCollectionValueNode _documentList = null;
        private Int64ValueNodeCollection _selectedDocs = null;
        private DocumentsModels.DocumentModelValueNodeCollectionValueNode _companyDocuments = null;
        private StringValueNodeCollection _addDocumentsFileSelection = null;
        private StepMetaDataModelValueNode _currentStep = null;
        private BuyerCatalogModelValueNode _currentCatalog = null;

        #endregion

        #region Properties

        public BuyerCatalogDocumentsInitActionEnum InitAction
        {
            get
            {
                // A null value is replaced by Index and stored, so after the first read the field
                // is no longer null and later reads return the stored Index.
                if (_initAction == null)
                {
                    _initAction = BuyerCatalogDocumentsInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
    
        /// <summary>
        /// Unlike _initAction, a null perspective is never overwritten: the getter returns Default
        /// on each read while the field stays null.
        /// </summary>
        private BuyerCatalogDocumentsPerspectiveEnum? _enumCurrentPerspective = null;
        public BuyerCatalogDocumentsPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective == null)
                {
                    return BuyerCatalogDocumentsPerspectiveEnum.Default; 
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            set
            {
                _enumCurrentPerspective = value;            
            }
        }
        
        
        
        #endregion

        #region Child Nodes

        /// <summary>
        /// Child node properties have protected setters, so only this class or a derived one can
        /// replace a node.
        /// </summary>
        public virtual StringValueNode BuyerCatalogUID
        {
            get { return _buyerCatalogUID; }
            protected set { _buyerCatalogUID = value; }
        }
        public virtual DocumentsModels.DocumentModelValueNodeCollectionValueNode DocumentList
        {
            get { return _documentList; }
            protected set { _documentList = value; }
        }
        public virtual Int64ValueNodeCollection SelectedDocs
        {
            get { return _selectedDocs; }
            protected set { _selectedDocs = value; }
        }
        public virtual DocumentsModels.DocumentModelValueNodeCollectionValueNode CompanyDocuments
        {
            get { return _companyDocuments; }
            protected set { _companyDocuments = value; }
        }
        public virtual StringValueNodeCollection AddDocumentsFileSelection
        {
            get { return _addDocumentsFileSelection; }
            protected set { _addDocumentsFileSelection = value; }
        }
        public virtual StepMetaDataModelValueNode CurrentStep
        {
            get { return _currentStep; }
            protected set { _currentStep = value; }
        }
        public virtual BuyerCatalogModelValueNode CurrentCatalog
        {
            get { return _currentCatalog; }
            protected set { _currentCatalog = value; }
        }
        #endregion

        #region Dirty Flag Management

        /// <summary>
        /// True when the base reports dirty or any child is dirty; a child is checked only when it
        /// is not null, and evaluation stops at the first true term. Example: with a clean base and
        /// only SelectedDocs dirty, it checks BuyerCatalogUID and DocumentList, then returns true
        /// at SelectedDocs.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                    (this.BuyerCatalogUID != null && this.BuyerCatalogUID.IsDirty) ||
                    (this.DocumentList != null && this.DocumentList.IsDirty) ||
                    (this.SelectedDocs != null && this.SelectedDocs.IsDirty) ||
                    (this.CompanyDocuments != null && this.CompanyDocuments.IsDirty) ||
                    (this.AddDocumentsFileSelection != null && this.AddDocumentsFileSelection.IsDirty) ||
                    (this.CurrentStep != null && this.CurrentStep.IsDirty) ||
                    (this.CurrentCatalog != null && this.CurrentCatalog.IsDirty);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Both arguments are stored as given, including null, and the property getters supply the
        /// defaults; for example, a model built with null and null reads InitAction as Index and
        /// CurrentPerspective as Default.
        /// </summary>
        public BuyerCatalogDocumentsModelGenerated(BuyerCatalogDocumentsInitActionEnum? initAction, BuyerCatalogDocumentsPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
        

            //naming node
            this.NodeId = new NodeIdentifier { Name = "BuyerCatalogDocumentsModel", Owner = this };

            
            
            // Each child is assigned through its virtual property setter, and the value then read
            // back through the getter is what AddChildNode receives, so overriding one of these
            // properties changes which node gets attached.
            BuyerCatalogUID = new StringValueNode();
            this.AddChildNode(BuyerCatalogUID);
            
            DocumentList = new DocumentsModels.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(DocumentList);
            
            SelectedDocs = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedDocs);
            
            CompanyDocuments = new DocumentsModels.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(CompanyDocuments);
            
            AddDocumentsFileSelection = new StringValueNodeCollection();
            this.AddChildNode(AddDocumentsFileSelection);
            
            CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            
            CurrentCatalog = new BuyerCatalogModelValueNode();
            this.AddChildNode(CurrentCatalog);
            
        
            //naming validator
            this.Validator = new BuyerCatalogDocumentsModelValidator();
        }

        #endregion
    }

    [Serializable]
        public abstract class BuyerCatalogDocumentsModelValidatorGenerated : NodeValidator<BuyerCatalogDocumentsModel>
        {
            /// <summary>
            /// isValid starts true and nothing changes it, so OnValidate returns true for every
            /// node passed in.
            /// </summary>
            protected override bool OnValidate(BuyerCatalogDocumentsModel node)
            {
                bool isValid = true;
                
                return isValid;
            }
        }

    [Serializable]
    public abstract class BuyerCatalogDocumentsModelValueNodeGenerated : MVCModelValueNodeBase<BuyerCatalogDocumentsModel>
    {
        public BuyerCatalogDocumentsModelValueNodeGenerated()
            : base()
        {
        }

        public BuyerCatalogDocumentsModelValueNodeGenerated(BuyerCatalogDocumentsModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class BuyerCatalogDocumentsModelCollectionGenerated : NodeBase<BuyerCatalogDocumentsModel>
    {
    }

    [Serializable]
    public abstract class BuyerCatalogDocumentsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerCatalogDocumentsModelValueNode, BuyerCatalogDocumentsModel>
    {
    }
}
