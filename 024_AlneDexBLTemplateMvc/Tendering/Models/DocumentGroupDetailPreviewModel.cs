// Stand-in for the product's own generated code (not in the first commit): the model of the DocumentGroupDetailPreview screen, with the
// members its generated controller reads (the document group's detail, its document and the buyer's and supplier's process codes, as the
// service's init answers them), built as the part's other generated models are.
using System;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class DocumentGroupDetailPreviewModel : MVCInstanceModelBase
    {
        /// <summary>
        /// Null until assigned or until InitAction is first read. That read stores Index here, and
        /// from then on the field is never null.
        /// </summary>
        private DocumentGroupDetailPreviewInitActionEnum? _initAction;
        /// <summary>
        /// Stays null on reads. CurrentPerspective answers DataIsLoaded for null without storing
        /// it, so only the setter fills this field.
        /// </summary>
        private DocumentGroupDetailPreviewPerspectiveEnum? _enumCurrentPerspective;

        /// <summary>
        /// Both arguments may be null and are stored as given. The four child nodes are then
        /// created and registered with AddChildNode, so the member reads in IsDirty find a node
        /// unless a derived class swaps in null through a protected setter.
        /// </summary>
        public DocumentGroupDetailPreviewModel(DocumentGroupDetailPreviewInitActionEnum? initAction, DocumentGroupDetailPreviewPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            NodeId = new NodeIdentifier
            {
                Name = "DocumentGroupDetailPreviewModel",
                Owner = this
            };

            DocumentGroupDetail = new DocumentGroupDetailModelValueNode();
            AddChildNode(DocumentGroupDetail);
            Document = new DocumentModelValueNode();
            AddChildNode(Document);
            ProcessCodeBuyer = new StringValueNode();
            AddChildNode(ProcessCodeBuyer);
            ProcessCodeSupplier = new StringValueNode();
            AddChildNode(ProcessCodeSupplier);
        }

        public DocumentGroupDetailPreviewInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = DocumentGroupDetailPreviewInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public DocumentGroupDetailPreviewPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    // DataIsLoaded is the only member of DocumentGroupDetailPreviewPerspectiveEnum
                    // and therefore also its zero value.
                    return DocumentGroupDetailPreviewPerspectiveEnum.DataIsLoaded;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        public virtual DocumentGroupDetailModelValueNode DocumentGroupDetail { get; protected set; }

        public virtual DocumentModelValueNode Document { get; protected set; }

        public virtual StringValueNode ProcessCodeBuyer { get; protected set; }

        public virtual StringValueNode ProcessCodeSupplier { get; protected set; }

        /// <summary>
        /// The model counts as dirty when the base reports it or any of the four child nodes does.
        /// The || chain stops at the first true: with Document dirty, the two process code nodes
        /// are not read. Besides base.IsDirty, only these four nodes are consulted, so a node added
        /// to this model counts here only once it is added to this chain.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || DocumentGroupDetail.IsDirty || Document.IsDirty || ProcessCodeBuyer.IsDirty || ProcessCodeSupplier.IsDirty;
            }
        }
    }
}
