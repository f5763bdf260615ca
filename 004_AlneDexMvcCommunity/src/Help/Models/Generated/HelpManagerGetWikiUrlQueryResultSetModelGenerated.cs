/*
 * Defines the abstract model for one wiki URL query result, made of three string value nodes for
 * the customer, supplier and public URLs. The constructor creates and registers each node and
 * attaches HelpManagerGetWikiUrlQueryResultSetModelValidator, and IsDirty reports a change in any
 * of them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Translation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	[Serializable]
	public abstract class HelpManagerGetWikiUrlQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// All three fields are set in the constructor, and their protected setters let only
		/// subclasses replace them.
		/// </summary>
		private StringValueNode _customerWikiUrl;
		public virtual StringValueNode CustomerWikiUrl
		{
			get
			{
				return _customerWikiUrl;
			}
			protected set
			{
				_customerWikiUrl = value;
			}
		}
		private StringValueNode _supplierWikiUrl;
		public virtual StringValueNode SupplierWikiUrl
		{
			get
			{
				return _supplierWikiUrl;
			}
			protected set
			{
				_supplierWikiUrl = value;
			}
		}
		private StringValueNode _publicWikiUrl;
		public virtual StringValueNode PublicWikiUrl
		{
			get
			{
				return _publicWikiUrl;
			}
			protected set
			{
				_publicWikiUrl = value;
			}
		}

        /// <summary>
        /// Gets a value indicating whether this instance is dirty. An instance is dirty when the value of a field is modified
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // One changed URL node is enough to mark the whole result dirty; this relies on
                // the constructor having assigned all three fields.
                return base.IsDirty || _customerWikiUrl.IsDirty || _supplierWikiUrl.IsDirty || _publicWikiUrl.IsDirty;
            }
        }

        public HelpManagerGetWikiUrlQueryResultSetModelGenerated()
		{

            // Each node is assigned before AddChildNode, so the same instance is both exposed by
            // its property and part of the tree.
            CustomerWikiUrl = new StringValueNode();
            AddChildNode(CustomerWikiUrl);
            SupplierWikiUrl = new StringValueNode();
            AddChildNode(SupplierWikiUrl);
            PublicWikiUrl = new StringValueNode();
            AddChildNode(PublicWikiUrl);
            this.Validator = new AlneDex.Mvc.Community.Help.Models.HelpManagerGetWikiUrlQueryResultSetModelValidator();
            
        }
	}
}
