/*
 * Describes one row of a supplier search result as eleven value nodes: an Int64 Id, five String
 * nodes for the description, contact details and categories, and five Boolean flags. The
 * constructor creates each node, registers it as a child and then attaches the validator. IsDirty
 * reads the same backing fields to decide whether anything changed. Outside code cannot replace a
 * node, because the setters are protected, so values are written into the existing nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.App.Models.Generated
{    
    [Serializable()]
    public abstract class NeedsSupplierSearchQueryResultSetModelGenerated : MVCModelBase 
    {
        /// <summary>
        /// Every node is assigned to its property and then handed to AddChildNode, so the child
        /// registered with the base and the field read by IsDirty are the same object. The
        /// Categories line uses this. explicitly, which changes nothing compared with the other
        /// lines.
        /// </summary>
        public NeedsSupplierSearchQueryResultSetModelGenerated() 
        {
    
                    Id = new Int64ValueNode(); 
        this.AddChildNode(Id);

                    Description = new StringValueNode(); 
        this.AddChildNode(Description);

                    ContactName = new StringValueNode(); 
        this.AddChildNode(ContactName);

                    ContactPhone = new StringValueNode(); 
        this.AddChildNode(ContactPhone);

                    ContactEmail = new StringValueNode(); 
        this.AddChildNode(ContactEmail);

                    this.Categories = new StringValueNode(); 
        this.AddChildNode(this.Categories);

                    // From here on the five nodes are BooleanValueNode instances; together with
                    // the nodes above they make eleven children in declaration order.
                    HasImportErrors = new BooleanValueNode(); 
        this.AddChildNode(HasImportErrors);

                    ComplyWithMinimalPurchaseFromSmallProducers = new BooleanValueNode(); 
        this.AddChildNode(ComplyWithMinimalPurchaseFromSmallProducers);

                    HasItemsNotRelatedToTheArticle = new BooleanValueNode(); 
        this.AddChildNode(HasItemsNotRelatedToTheArticle);

                    TenderAssociatedToSMEs = new BooleanValueNode(); 
        this.AddChildNode(TenderAssociatedToSMEs);

                    LotsAssociatedToSMEs = new BooleanValueNode(); 
        this.AddChildNode(LotsAssociatedToSMEs);

            // Set after all eleven children exist, so the validator is attached to a fully built
            // model.
            this.Validator = new NeedsSupplierSearchQueryResultSetModelValidator();
    
    }


        /// <summary>
        /// Every property in this class has the same shape: a private field, a public virtual
        /// getter and a protected setter. Because AddChildNode runs only in the constructor, a node
        /// swapped in by a subclass through a setter is seen by IsDirty and the getter but was not
        /// registered as a child here.
        /// </summary>
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id; 
            }
           protected set
            {
                _id = value;
            }
        }
        private StringValueNode _description;
        public virtual StringValueNode Description
        {
            get
            {
                return this._description; 
            }
           protected set
            {
                _description = value;
            }
        }
        private StringValueNode _contactName;
        public virtual StringValueNode ContactName
        {
            get
            {
                return this._contactName; 
            }
           protected set
            {
                _contactName = value;
            }
        }
        private StringValueNode _contactPhone;
        public virtual StringValueNode ContactPhone
        {
            get
            {
                return this._contactPhone; 
            }
           protected set
            {
                _contactPhone = value;
            }
        }
        private StringValueNode _contactEmail;
        public virtual StringValueNode ContactEmail
        {
            get
            {
                return this._contactEmail; 
            }
           protected set
            {
                _contactEmail = value;
            }
        }
        /// <summary>
        /// Categories is a single StringValueNode, so the categories are carried as one string
        /// value rather than as a collection.
        /// </summary>
        private StringValueNode _categories;
        public virtual StringValueNode Categories
        {
            get
            {
                return this._categories; 
            }
           protected set
            {
                _categories = value;
            }
        }
        private BooleanValueNode _hasImportErrors;
        public virtual BooleanValueNode HasImportErrors
        {
            get
            {
                return this._hasImportErrors; 
            }
           protected set
            {
                _hasImportErrors = value;
            }
        }
        private BooleanValueNode _complyWithMinimalPurchaseFromSmallProducers;
        public virtual BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers
        {
            get
            {
                return this._complyWithMinimalPurchaseFromSmallProducers; 
            }
           protected set
            {
                _complyWithMinimalPurchaseFromSmallProducers = value;
            }
        }
        private BooleanValueNode _hasItemsNotRelatedToTheArticle;
        public virtual BooleanValueNode HasItemsNotRelatedToTheArticle
        {
            get
            {
                return this._hasItemsNotRelatedToTheArticle; 
            }
           protected set
            {
                _hasItemsNotRelatedToTheArticle = value;
            }
        }
        private BooleanValueNode _tenderAssociatedToSMEs;
        public virtual BooleanValueNode TenderAssociatedToSMEs
        {
            get
            {
                return this._tenderAssociatedToSMEs; 
            }
           protected set
            {
                _tenderAssociatedToSMEs = value;
            }
        }
        private BooleanValueNode _lotsAssociatedToSMEs;
        public virtual BooleanValueNode LotsAssociatedToSMEs
        {
            get
            {
                return this._lotsAssociatedToSMEs; 
            }
           protected set
            {
                _lotsAssociatedToSMEs = value;
            }
        }

        /// <summary>
        /// True when the base reports dirty or any of the eleven nodes does. The || chain stops at
        /// the first true: if only ContactEmail changed, it reads base, _id, _description,
        /// _contactName, _contactPhone and _contactEmail, then returns true without touching the
        /// six later nodes. When nothing changed, all twelve operands are evaluated and the result
        /// is false. Each field is dereferenced, so none may be null at this point.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._id.IsDirty ||this._description.IsDirty ||this._contactName.IsDirty ||this._contactPhone.IsDirty ||this._contactEmail.IsDirty ||this._categories.IsDirty ||this._hasImportErrors.IsDirty ||this._complyWithMinimalPurchaseFromSmallProducers.IsDirty ||this._hasItemsNotRelatedToTheArticle.IsDirty ||this._tenderAssociatedToSMEs.IsDirty ||this._lotsAssociatedToSMEs.IsDirty;
            }
        }
    }
}
