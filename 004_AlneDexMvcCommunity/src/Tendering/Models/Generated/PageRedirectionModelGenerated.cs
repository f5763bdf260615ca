/*
 * Holds one page redirection entry as an entity model. The constructor creates the title, active
 * period, recurrence, scope and canceled nodes, registers each under this model, then attaches the
 * validator. Clone copies every child value plus the Id into a fresh PageRedirectionModel,
 * optionally marking it new with a random Id. IsDirty reports a change if the base entity or any
 * of the six children changed.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	using System;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Contracts;
	using Fenlalio.CommonLibrary.Common.Contracts.Logging;
	using Fenlalio.CommonLibrary.Common.Contracts.Localization;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.MetaModel;
	using Fenlalio.CommonLibrary.MvcLib.MetaModel.Enums;
	using Fenlalio.CommonLibrary.MvcLib.MetaModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.MetaModelDescriptor;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.View;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using AlneDex.Services.Community.Contracts.Tendering;
	
	[System.Serializable()]
	public abstract class PageRedirectionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase {
		/// <summary>
		/// This follows the same pattern as the management model: create, register, then attach the
		/// validator. A new child must also be copied in Clone(bool) and added to IsDirty.
		/// </summary>
		public PageRedirectionModelGenerated() {
			this.Title = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Title);
			this.ActiveFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(ActiveFrom);
			this.ActiveUntil = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(ActiveUntil);
			// Recurrence and scope use project-specific value node types rather than library ones.
			this.Recurrence = new AlneDex.Mvc.Community.Tendering.Models.RecurrenceTypeValueNode();
			this.AddChildNode(Recurrence);
			this.RedirectionScope = new AlneDex.Mvc.Community.Tendering.Models.RedirectionScopeTypeValueNode();
			this.AddChildNode(RedirectionScope);
			this.Canceled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(Canceled);
			this.Validator = new PageRedirectionModelValidator();
			
		}
		
		#region Child Nodes
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _title;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Title {
			get {
				return this._title;
			}
			protected set {
				this._title = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _activeFrom;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ActiveFrom {
			get {
				return this._activeFrom;
			}
			protected set {
				this._activeFrom = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _activeUntil;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ActiveUntil {
			get {
				return this._activeUntil;
			}
			protected set {
				this._activeUntil = value;
			}
		}
		
		private RecurrenceTypeValueNode _recurrence;
		public virtual RecurrenceTypeValueNode Recurrence {
			get {
				return this._recurrence;
			}
			protected set {
				this._recurrence = value;
			}
		}
		
		private RedirectionScopeTypeValueNode _redirectionScope;
		public virtual RedirectionScopeTypeValueNode RedirectionScope {
			get {
				return this._redirectionScope;
			}
			protected set {
				this._redirectionScope = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _canceled;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Canceled {
			get {
				return this._canceled;
			}
			protected set {
				this._canceled = value;
			}
		}
		#endregion
		/// <summary>
		/// The parameterless override always keeps the source Id, because it passes markAsNew as
		/// false.
		/// </summary>
		public override object Clone() {
			return this.Clone(false);
		}
		
		/// <summary>
		/// Values are copied one node at a time, so the clone keeps its own node objects holding
		/// the same values. Each child node of the new instance must already exist before its Value
		/// is set. Example: with markAsNew false the clone carries this.Id.Value; with true that
		/// copy is dropped, MarkNew runs, and Id gets a node from GenerateRandomId.
		/// </summary>
		public virtual PageRedirectionModel Clone(bool markAsNew) {
			PageRedirectionModel clone = new PageRedirectionModel();
			clone.Title.Value = this.Title.Value;
			clone.ActiveFrom.Value = this.ActiveFrom.Value;
			clone.ActiveUntil.Value = this.ActiveUntil.Value;
			clone.Recurrence.Value = this.Recurrence.Value;
			clone.RedirectionScope.Value = this.RedirectionScope.Value;
			clone.Canceled.Value = this.Canceled.Value;
			clone.Id.Value = this.Id.Value;
			if (markAsNew) {
				clone.MarkNew();
				// This replaces the whole Id node rather than setting Id.Value, and it runs after
				// MarkNew.
				clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
			}
			return clone;
		}
		
		/// <summary>
		/// A short-circuit OR over the base flag and the six child nodes. Each field is read
		/// without a null check.
		/// </summary>
		public override bool IsDirty {
			get {
				return base.IsDirty || _title.IsDirty
				|| _activeFrom.IsDirty
				|| _activeUntil.IsDirty
				|| _recurrence.IsDirty
				|| _redirectionScope.IsDirty
				|| _canceled.IsDirty;
			}
		}
	}
}
