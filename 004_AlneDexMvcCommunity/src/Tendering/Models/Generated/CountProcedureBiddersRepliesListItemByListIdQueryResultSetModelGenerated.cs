/*
 * Defines the abstract generated base of the by-list-id result-set model, an MVCModelBase holding
 * one integer value node, ItemsTotal. The constructor creates that node, registers it as a child
 * and installs the validator. IsDirty reports a change in either the base state or ItemsTotal.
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
	public abstract class CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {
		#region Fields
		
		/// <summary>
		/// Holds the node that the constructor creates. The protected setter can replace it, but a
		/// replacement is not registered as a child.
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
				// The constructor always sets _itemsTotal, so this read fails only if a subclass
				// later sets the node to null.
				return base.IsDirty
					|| _itemsTotal.IsDirty;
			}
		}
		#endregion  Properties
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelGenerated class.
		/// </summary>
		public CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelGenerated()  {
			this.ItemsTotal = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			// Registering the node ties it into the model's tree. Without this call, the base
			// model would not know about the node.
			this.AddChildNode(this.ItemsTotal);
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.CountProcedureBiddersRepliesListItemByListIdQueryResultSetModelValidator();
		}
		#endregion Constructors
	}
}
