/*
 * The editable help-page model holds five string value nodes: page id, page title and three wiki
 * URLs. The constructor creates each node, registers it as a child of the model and attaches a
 * HelpManagerModelValidator that checks these nodes. Clone copies the node values into a fresh
 * HelpManagerModel and can optionally give the copy a new identity. IsDirty reports a change if
 * the base entity or any of the five nodes is dirty.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Help.Models.Generated
{
    /// <summary>
    /// Represents the Model class for HelpManager objects.
    /// </summary>
    [Serializable]
    public abstract class HelpManagerModelGenerated : MVCEntityModelBase
    {
        #region Structure
        /// <summary>
        /// Each of the five backing fields is set once in the constructor and read directly by
        /// IsDirty. The public property exposes the node itself, and callers read or write its
        /// Value.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pageId;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PageId
        {
            get
            {
                return this._pageId;
            }
            protected set
            {
                this._pageId = value;

            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pageTitle;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PageTitle
        {
            get
            {
                return this._pageTitle;
            }
            protected set
            {
                this._pageTitle = value;

            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customerWikiUrl;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomerWikiUrl
        {
            get
            {
                return this._customerWikiUrl;
            }
            protected set
            {
                this._customerWikiUrl = value;

            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierWikiUrl;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierWikiUrl
        {
            get
            {
                return this._supplierWikiUrl;
            }
            protected set
            {
                this._supplierWikiUrl = value;

            }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _publicWikiUrl;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PublicWikiUrl
        {
            get
            {
                return this._publicWikiUrl;
            }
            protected set
            {
                this._publicWikiUrl = value;

            }
        }
        #endregion Structure

        #region Constructors

        /// <summary>
        /// Each node is created before it is registered. The protected setters only store the
        /// reference, so AddChildNode is a separate call that every node needs.
        /// </summary>
        public HelpManagerModelGenerated()
        {

			// Setting the ValueNodes
			this.PageId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// Each AddChildNode call registers the node with the model's tree. It is made only
			// once the property holds the same instance, so the tree and the property refer to one
			// object.
			this.AddChildNode(this.PageId);
			this.PageTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.PageTitle);
			this.CustomerWikiUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CustomerWikiUrl);
			this.SupplierWikiUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.SupplierWikiUrl);
			this.PublicWikiUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.PublicWikiUrl);

            // The validator is attached last, after all five nodes exist, because its rules read
            // every one of them.
            this.Validator = new HelpManagerModelValidator();
        }

        #endregion

        #region Clone

        /// <summary>
        /// The untyped Clone keeps the source's identity by delegating with markAsNew false.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Returns a deep copy of this instance
        /// </summary>
        public virtual HelpManagerModel Clone(bool markAsNew)
        {
            // The new model's constructor has already built and registered its own nodes, so only
            // the Value of each is copied rather than the node objects.
            var result = new HelpManagerModel();
            result.PageId.Value = this.PageId.Value;
            result.PageTitle.Value = this.PageTitle.Value;
            result.CustomerWikiUrl.Value = this.CustomerWikiUrl.Value;
            result.SupplierWikiUrl.Value = this.SupplierWikiUrl.Value;
            result.PublicWikiUrl.Value = this.PublicWikiUrl.Value;
            // The Id value is copied so that a plain clone refers to the same entity as its
            // source.
            result.Id.Value = this.Id.Value; //set entity id
            // With markAsNew true, the copy is marked new and its Id node is replaced by a
            // generated random id, so it no longer shares the source's id. With false, the copy
            // keeps the source's id value.
            if(markAsNew)
            {
                result.MarkNew();
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return result;
        }

        #endregion

        #region Functionality
        public override bool IsDirty
		{
			get
			{
				// The short-circuit OR returns true as soon as one part is dirty. For example, if
				// only SupplierWikiUrl was edited, base and the first three nodes report clean and
				// the fourth makes the result true.
				return
					base.IsDirty ||
					this._pageId.IsDirty ||
					this._pageTitle.IsDirty ||
					this._customerWikiUrl.IsDirty ||
					this._supplierWikiUrl.IsDirty ||
					this._publicWikiUrl.IsDirty;
			}
		}

        #endregion Functionality
    }
}
