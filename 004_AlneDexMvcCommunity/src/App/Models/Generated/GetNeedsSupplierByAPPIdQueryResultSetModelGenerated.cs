/*
 * Represents one need row returned for a supplier. It holds an Int64 need id, five string fields
 * for description, contact details and categories, and five boolean flags. The constructor creates
 * each field as a value node, assigns it through its protected setter and registers it as a child
 * before it attaches the validator. IsDirty combines the base flag with every field node, so a
 * change to any single field marks the whole row as changed.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils.Scripting;
using Fenlalio.CommonLibrary.MvcLib.Utils.Xml;

using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated 
{ 
    [Serializable]
    public abstract class GetNeedsSupplierByAPPIdQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The backing fields stay null until the constructor runs, so no member may read them
        /// before that point.
        /// </summary>
        private Int64ValueNode _needId;
        private StringValueNode _description;
        private StringValueNode _contactName;
        private StringValueNode _contactPhone;
        private StringValueNode _contactEmail;
        /// <summary>
        /// Categories is a single StringValueNode rather than a collection node.
        /// </summary>
        private StringValueNode _categories;
        /// <summary>
        /// Each of the five flags has its own BooleanValueNode, so each flag is tracked separately
        /// for dirtiness.
        /// </summary>
        private BooleanValueNode _complyWithMinimalPurchaseFromSmallProducers;
        private BooleanValueNode _hasItemsNotRelatedToTheArticle;
        private BooleanValueNode _tenderAssociatedToSMEs;
        private BooleanValueNode _lotsAssociatedToSMEs;
        private BooleanValueNode _hasImportErrors;
        /// <summary>
        /// Every property is virtual and has a protected setter. Only this class and its subclasses
        /// can replace a node; other code gets the node reference through the getter.
        /// </summary>
        public virtual Int64ValueNode NeedId 
        { 
            get 
            {
                return _needId;
            }
            protected set 
            {
                _needId = value;
            }
        }
        public virtual StringValueNode Description 
        { 
            get 
            {
                return _description;
            }
            protected set 
            {
                _description = value;
            }
        }
        public virtual StringValueNode ContactName 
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
        public virtual StringValueNode ContactPhone 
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
        public virtual StringValueNode ContactEmail 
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
        public virtual StringValueNode Categories 
        { 
            get 
            {
                return _categories;
            }
            protected set 
            {
                _categories = value;
            }
        }
        public virtual BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers 
        { 
            get 
            {
                return _complyWithMinimalPurchaseFromSmallProducers;
            }
            protected set 
            {
                _complyWithMinimalPurchaseFromSmallProducers = value;
            }
        }
        public virtual BooleanValueNode HasItemsNotRelatedToTheArticle 
        { 
            get 
            {
                return _hasItemsNotRelatedToTheArticle;
            }
            protected set 
            {
                _hasItemsNotRelatedToTheArticle = value;
            }
        }
        public virtual BooleanValueNode TenderAssociatedToSMEs 
        { 
            get 
            {
                return _tenderAssociatedToSMEs;
            }
            protected set 
            {
                _tenderAssociatedToSMEs = value;
            }
        }
        public virtual BooleanValueNode LotsAssociatedToSMEs 
        { 
            get 
            {
                return _lotsAssociatedToSMEs;
            }
            protected set 
            {
                _lotsAssociatedToSMEs = value;
            }
        }
        public virtual BooleanValueNode HasImportErrors 
        { 
            get 
            {
                return _hasImportErrors;
            }
            protected set 
            {
                _hasImportErrors = value;
            }
        }

        /// <summary>
        /// Stops at the first dirty source, checking the base first and then the fields in
        /// declaration order. For example, a row whose only edit is in ContactEmail is reported
        /// dirty after six checks. A null field node would throw here, so an override must not
        /// leave any of the eleven fields null.
        /// </summary>
        public override bool IsDirty => base.IsDirty || this._needId.IsDirty || this._description.IsDirty || this._contactName.IsDirty || this._contactPhone.IsDirty || this._contactEmail.IsDirty || this._categories.IsDirty || this._complyWithMinimalPurchaseFromSmallProducers.IsDirty || this._hasItemsNotRelatedToTheArticle.IsDirty || this._tenderAssociatedToSMEs.IsDirty || this._lotsAssociatedToSMEs.IsDirty || this._hasImportErrors.IsDirty;
        /// <summary>
        /// Builds the eleven child nodes in declaration order, so the children are registered in
        /// the same order as the fields.
        /// </summary>
        public GetNeedsSupplierByAPPIdQueryResultSetModelGenerated() { 

            // Each node is assigned through its property and then read back through its getter for
            // AddChildNode. Overriding either virtual accessor therefore changes which instance is
            // registered.
            NeedId = new Int64ValueNode();
            this.AddChildNode(NeedId);

            Description = new StringValueNode();
            this.AddChildNode(Description);

            ContactName = new StringValueNode();
            this.AddChildNode(ContactName);

            ContactPhone = new StringValueNode();
            this.AddChildNode(ContactPhone);

            ContactEmail = new StringValueNode();
            this.AddChildNode(ContactEmail);

            Categories = new StringValueNode();
            this.AddChildNode(Categories);

            // No starting value is set for the boolean nodes, so each one keeps whatever
            // BooleanValueNode's constructor gives it.
            ComplyWithMinimalPurchaseFromSmallProducers = new BooleanValueNode();
            this.AddChildNode(ComplyWithMinimalPurchaseFromSmallProducers);

            HasItemsNotRelatedToTheArticle = new BooleanValueNode();
            this.AddChildNode(HasItemsNotRelatedToTheArticle);

            TenderAssociatedToSMEs = new BooleanValueNode();
            this.AddChildNode(TenderAssociatedToSMEs);

            LotsAssociatedToSMEs = new BooleanValueNode();
            this.AddChildNode(LotsAssociatedToSMEs);

            HasImportErrors = new BooleanValueNode();
            this.AddChildNode(HasImportErrors);

            // Each row gets a new validator instance, created only after all eleven children are
            // registered.
            this.Validator = new GetNeedsSupplierByAPPIdQueryResultSetModelValidator();
        } 
    } 
} 
