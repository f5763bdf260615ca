/*
 * Defines the abstract generated base of this result-set model, an MVCModelBase holding a single
 * integer value node, ItemsTotal. The constructor creates the node, registers it as a child and
 * installs the validator. IsDirty reports a change in either the base state or ItemsTotal.
 */
using System.Web;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.DocumentManager;
using System.Linq.Expressions;
using Fenlalio.CommonBusiness.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	[global::System.SerializableAttribute()]
	public abstract class CountProcedureBiddersRepliesListItemQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {
		#region Fields
		
		/// <summary>
		/// Holds the node that the constructor creates. A node assigned later through the protected
		/// setter is not added as a child.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _itemsTotal ;
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets ItemsTotal.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ItemsTotal {
			get {
				return _itemsTotal;
			}
			protected set {
				_itemsTotal = value;
			}
		}
		/// <summary>
		/// Gets whether node is dirty.
		/// </summary>
		public override bool IsDirty {
			get {
				// This read relies on the constructor having set _itemsTotal, and it fails only if
				// a subclass has set the node to null.
				return base.IsDirty
					|| _itemsTotal.IsDirty;
			}
		}
		#endregion  Properties
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the CountProcedureBiddersRepliesListItemQueryResultSetModelGenerated class.
		/// </summary>
		public CountProcedureBiddersRepliesListItemQueryResultSetModelGenerated()  {
			this.ItemsTotal = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			// Registration makes the node part of the model's tree. Without it, the base model
			// would not know about the node.
			this.AddChildNode(this.ItemsTotal);
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.CountProcedureBiddersRepliesListItemQueryResultSetModelValidator();
		}
		#endregion Constructors
	}
}
