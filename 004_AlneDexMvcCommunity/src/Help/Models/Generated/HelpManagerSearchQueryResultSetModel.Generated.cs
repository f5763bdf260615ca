using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Help;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
    /// <summary>
    /// <para>This file is machine generated, and contains the code for the C# class of the
    /// HelpManagerSearchQueryResultSetModel entity</para>
    /// </summary>
    [Serializable]
    public abstract class HelpManagerSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region fields
        
		// *******
		// Values
		// *******
		
		private Int64ValueNode _id;
		
		/// <summary>
		/// Unlike the quick preview model, the result uses the spelling SupplierWikiUrl, so mapping
		/// between the two must match the names by hand.
		/// </summary>
		private StringValueNode _pageId;
		
		private StringValueNode _pageTitle;
		
		private StringValueNode _customerWikiUrl;
		
		private StringValueNode _supplierWikiUrl;
		
		private StringValueNode _publicWikiUrl;

        #endregion

        #region constructors

        /// <summary>
        /// Id and the page and link nodes all start empty and are registered as children in this
        /// order.
        /// </summary>
        public HelpManagerSearchQueryResultSetModelGenerated()
				{
						// *******
						// Value properties
						// *******

                        Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
						AddChildNode(Id);

                        PageId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(PageId);

                        PageTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(PageTitle);

                        CustomerWikiUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(CustomerWikiUrl);

                        SupplierWikiUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(SupplierWikiUrl);

                        PublicWikiUrl = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
						AddChildNode(PublicWikiUrl);

                        // The validator is assigned after every child node has been registered.
                        Validator = new HelpManagerSearchQueryResultSetModelValidator();
				}

        #endregion

        #region properties

        /// <summary>
		/// <para>The Int64ValueNode of Id.Int64ValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode' data type. </para>
		/// </summary>
		public virtual Int64ValueNode Id {
            get { return this._id; }
            protected set { this._id = value; }
        }
		/// <summary>
		/// <para>The StringValueNode of PageId.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode PageId {
            get { return this._pageId; }
            protected set { this._pageId = value; }
        }
		/// <summary>
		/// <para>The StringValueNode of PageTitle.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode PageTitle {
            get { return this._pageTitle; }
            protected set { this._pageTitle = value; }
        }
		/// <summary>
		/// <para>The StringValueNode of CustomerWikiUrl.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode CustomerWikiUrl {
            get { return this._customerWikiUrl; }
            protected set { this._customerWikiUrl = value; }
        }
		/// <summary>
		/// <para>The StringValueNode of SupplierWikiUrl.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode SupplierWikiUrl {
            get { return this._supplierWikiUrl; }
            protected set { this._supplierWikiUrl = value; }
        }
		/// <summary>
		/// <para>The StringValueNode of PublicWikiUrl.StringValueNode of 'Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode' data type. </para>
		/// </summary>
		public virtual StringValueNode PublicWikiUrl {
            get { return this._publicWikiUrl; }
            protected set { this._publicWikiUrl = value; }
        }

		/// <summary>
		/// Gets a value indicating whether this instance is dirty.
		/// 'Dirty' means that the node or any of its children or properties has been changed and not saved since last persist (save)
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </value>
		public override bool IsDirty
		{
			get 
			{ 
				// A change in any of the six child nodes marks the result as dirty; each one must
				// be non-null for the casts.
				return base.IsDirty || ((NodeBase<INode>)_id).IsDirty || ((NodeBase<INode>)_pageId).IsDirty || ((NodeBase<INode>)_pageTitle).IsDirty || ((NodeBase<INode>)_customerWikiUrl).IsDirty || ((NodeBase<INode>)_supplierWikiUrl).IsDirty || ((NodeBase<INode>)_publicWikiUrl).IsDirty;
			}
		}


        #endregion
    }
}
