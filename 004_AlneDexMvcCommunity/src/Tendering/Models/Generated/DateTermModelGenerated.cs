/*
 * Defines the abstract generated base of the date-term entity model. It holds a date, counts of
 * days, months and years, and a string value, each in its own value node, and it implements
 * ISerialNumberTermsBaseModel. The constructor creates each node, registers it as a child and
 * installs the validator. IsDirty reports a change in any of these nodes or in the base state.
 * Clone copies the node values into a new DateTermModel and can mark the copy new with a fresh
 * random id, and the explicit interface Clone members route to these methods.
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
	public abstract class DateTermModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase, AlneDex.Mvc.Community.Tendering.Models.ISerialNumberTermsBaseModel {
		#region Fields
		
		/// <summary>
		/// Each field holds a node that the constructor creates. Replacing a node through its
		/// protected setter does not register the new node as a child.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _date ;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _days ;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _months ;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _years ;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value ;
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets Date.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode Date {
			get {
				return _date;
			}
			protected set {
				_date = value;
			}
		}
		/// <summary>
		/// Gets or sets Days.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Days {
			get {
				return _days;
			}
			protected set {
				_days = value;
			}
		}
		/// <summary>
		/// Gets or sets Months.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Months {
			get {
				return _months;
			}
			protected set {
				_months = value;
			}
		}
		/// <summary>
		/// Gets or sets Years.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Years {
			get {
				return _years;
			}
			protected set {
				_years = value;
			}
		}
		/// <summary>
		/// Gets or sets Value.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value {
			get {
				return _value;
			}
			protected set {
				_value = value;
			}
		}
		/// <summary>
		/// Gets whether node is dirty.
		/// </summary>
		public override bool IsDirty {
			get {
				// Stops at the first dirty part, so the nodes after it are not read. Each field
				// must be non-null, as the constructor leaves it.
				return base.IsDirty
					|| _date.IsDirty
					|| _days.IsDirty
					|| _months.IsDirty
					|| _years.IsDirty
					|| _value.IsDirty;
			}
		}
		#endregion  Properties
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the DateTermModelGenerated class.
		/// </summary>
		public DateTermModelGenerated()  {
			this.Date = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			// Each node is created and then registered with AddChildNode, so the base entity model
			// treats it as part of its tree.
			this.AddChildNode(this.Date);
			this.Days = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.Days);
			this.Months = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.Months);
			this.Years = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.Years);
			this.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Value);
			// The validator is set last, after every child node exists.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.DateTermModelValidator();
		}
		#endregion Constructors
		#region Copy
		
		
		/// <summary>
		/// Creates a copy of the current instance
		/// </summary>
		/// <returns>A copy of this instance</returns>
		public override object Clone() {
			// Passing false keeps the copied id and does not mark the copy new.
			return Clone(false);
		}

		/// <summary>
		/// Creates a copy of the current instance
		/// </summary>
		/// <returns>A copy of this instance</returns>
		/// <param name="markAsNew">When true, clone will be marked as a new entity.</param>
		public virtual AlneDex.Mvc.Community.Tendering.Models.DateTermModel Clone(bool markAsNew) {
			AlneDex.Mvc.Community.Tendering.Models.DateTermModel cloned = new AlneDex.Mvc.Community.Tendering.Models.DateTermModel();
			// The clone gets its own value nodes from its constructor, and only their values are
			// assigned from this model, one field at a time.
			cloned.Date.Value = this.Date.Value;
			cloned.Days.Value = this.Days.Value;
			cloned.Months.Value = this.Months.Value;
			cloned.Years.Value = this.Years.Value;
			cloned.Id.Value = this.Id.Value;
			cloned.Value.Value = this.Value.Value;
			// When markAsNew is true, the clone is marked new and its Id node is replaced with a
			// generated random id, which discards the id copied above.
			if (markAsNew) {
				cloned.MarkNew();
				cloned.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
			}
			return cloned;
		}
		
		AlneDex.Mvc.Community.Tendering.Models.ISerialNumberTermsBaseModel AlneDex.Mvc.Community.Tendering.Models.ISerialNumberTermsBaseModel.Clone() {
			// Goes through the public Clone() override, so this copy also keeps the id. The cast
			// succeeds because that override returns a DateTermModel, which derives from this
			// class.
			return ((AlneDex.Mvc.Community.Tendering.Models.ISerialNumberTermsBaseModel)(this.Clone()));
		}
		
		AlneDex.Mvc.Community.Tendering.Models.ISerialNumberTermsBaseModel AlneDex.Mvc.Community.Tendering.Models.ISerialNumberTermsBaseModel.Clone(bool markAsNew) {
			// Returns the typed clone without a cast, because DateTermModel implements the
			// interface through this base class.
			return this.Clone(markAsNew);
		}
		#endregion Copy
	}
}
