/*
 * Defines the abstract base for a financial-record entity model that keeps each of its sixteen
 * values in its own typed value node. The constructor creates every node, registers each through
 * AddChildNode and attaches a FinancialModelValidator, so a fully built instance never has a null
 * node. IsDirty combines the base flag with the flag of every node, and Clone builds a fresh
 * FinancialModel and assigns each node's Value across. Callers read and write data through each
 * node's Value, since the properties hand out the nodes themselves.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Model definition for FinancialModel.    
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public abstract class FinancialModelGenerated : MVCEntityModelBase
	{

		#region Members

		/// <summary>
		/// Backing fields for the node properties. They are set once in the constructor and read
		/// directly by IsDirty, so any node left null would make IsDirty throw
		/// NullReferenceException.
		/// </summary>
		private Int32ValueNode _year;
		private Int32ValueNode _fiscalYear;
		private DecimalValueNode _fiscalYearRevenue;
		private StringValueNode _revenueChange;
		private DecimalValueNode _netIncome;
		private DecimalValueNode _totalAssets;
		private DecimalValueNode _eBITDA;
		private Int64ValueNode _employees;
		private Int64ValueNode _stockholders;
		private DecimalValueNode _heritage;
		private DecimalValueNode _currentAssets;
		private DecimalValueNode _currentLiabilities;
		private DecimalValueNode _liabilities;
		private DecimalValueNode _interestExpense;
		private StringValueNode _financialCurrencyCode;
		private Int64ValueNode _companyFinancialRecordsId;
		#endregion

		#region Properties

		/// <summary>
		/// Property for Year. 
		/// </summary>
		public virtual Int32ValueNode Year
		{
			// Like every property here, the getter returns the node object itself, and the setter
			// is protected so that only this class and subclasses can replace the node.
			get { return this._year; }
			protected set { this._year = value; }
		}

		/// <summary>
		/// Property for FiscalYear. 
		/// </summary>
		public virtual Int32ValueNode FiscalYear
		{
			get { return this._fiscalYear; }
			protected set { this._fiscalYear = value; }
		}

		/// <summary>
		/// Property for FiscalYearRevenue. 
		/// </summary>
		public virtual DecimalValueNode FiscalYearRevenue
		{
			get { return this._fiscalYearRevenue; }
			protected set { this._fiscalYearRevenue = value; }
		}

		/// <summary>
		/// Property for RevenueChange. 
		/// </summary>
		public virtual StringValueNode RevenueChange
		{
			get { return this._revenueChange; }
			protected set { this._revenueChange = value; }
		}

		/// <summary>
		/// Property for NetIncome. 
		/// </summary>
		public virtual DecimalValueNode NetIncome
		{
			get { return this._netIncome; }
			protected set { this._netIncome = value; }
		}

		/// <summary>
		/// Property for TotalAssets. 
		/// </summary>
		public virtual DecimalValueNode TotalAssets
		{
			get { return this._totalAssets; }
			protected set { this._totalAssets = value; }
		}

		/// <summary>
		/// Property for EBITDA. 
		/// </summary>
		public virtual DecimalValueNode EBITDA
		{
			get { return this._eBITDA; }
			protected set { this._eBITDA = value; }
		}

		/// <summary>
		/// Property for Employees. 
		/// </summary>
		public virtual Int64ValueNode Employees
		{
			get { return this._employees; }
			protected set { this._employees = value; }
		}

		/// <summary>
		/// Property for Stockholders. 
		/// </summary>
		public virtual Int64ValueNode Stockholders
		{
			get { return this._stockholders; }
			protected set { this._stockholders = value; }
		}

		/// <summary>
		/// Property for Heritage. 
		/// </summary>
		public virtual DecimalValueNode Heritage
		{
			get { return this._heritage; }
			protected set { this._heritage = value; }
		}

		/// <summary>
		/// Property for CurrentAssets. 
		/// </summary>
		public virtual DecimalValueNode CurrentAssets
		{
			get { return this._currentAssets; }
			protected set { this._currentAssets = value; }
		}

		/// <summary>
		/// Property for CurrentLiabilities. 
		/// </summary>
		public virtual DecimalValueNode CurrentLiabilities
		{
			get { return this._currentLiabilities; }
			protected set { this._currentLiabilities = value; }
		}

		/// <summary>
		/// Property for Liabilities. 
		/// </summary>
		public virtual DecimalValueNode Liabilities
		{
			get { return this._liabilities; }
			protected set { this._liabilities = value; }
		}

		/// <summary>
		/// Property for InterestExpense. 
		/// </summary>
		public virtual DecimalValueNode InterestExpense
		{
			get { return this._interestExpense; }
			protected set { this._interestExpense = value; }
		}

		/// <summary>
		/// Property for FinancialCurrencyCode. 
		/// </summary>
		public virtual StringValueNode FinancialCurrencyCode
		{
			get { return this._financialCurrencyCode; }
			protected set { this._financialCurrencyCode = value; }
		}

		/// <summary>
		/// Property for CompanyFinancialRecordsId. 
		/// </summary>
		public virtual Int64ValueNode CompanyFinancialRecordsId
		{
			get { return this._companyFinancialRecordsId; }
			protected set { this._companyFinancialRecordsId = value; }
		}
		/// <summary>
		/// Whether this model or any of its values has changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// True as soon as the base or any one of the sixteen nodes reports a change, with
				// no single node enough to keep it false. A new field must be added to this chain,
				// or edits to it will not mark the model dirty.
				return base.IsDirty || this._year.IsDirty || this._fiscalYear.IsDirty || this._fiscalYearRevenue.IsDirty || this._revenueChange.IsDirty || this._netIncome.IsDirty || this._totalAssets.IsDirty || this._eBITDA.IsDirty || this._employees.IsDirty || this._stockholders.IsDirty || this._heritage.IsDirty || this._currentAssets.IsDirty || this._currentLiabilities.IsDirty || this._liabilities.IsDirty || this._interestExpense.IsDirty || this._financialCurrencyCode.IsDirty || this._companyFinancialRecordsId.IsDirty;
			}
		}
		#endregion

		#region Construction

		/// <summary>
		/// Basic constructor.
		/// </summary>
		public FinancialModelGenerated() : base()
		{
			// Each node is created and then registered right away, in declaration order. A node
			// assigned but never passed to AddChildNode would still show up in IsDirty and Clone,
			// but it would miss whatever the base does with its child nodes.
			this.Year = new Int32ValueNode();
			this.AddChildNode(this.Year);
			this.FiscalYear = new Int32ValueNode();
			this.AddChildNode(this.FiscalYear);
			this.FiscalYearRevenue = new DecimalValueNode();
			this.AddChildNode(this.FiscalYearRevenue);
			this.RevenueChange = new StringValueNode();
			this.AddChildNode(this.RevenueChange);
			this.NetIncome = new DecimalValueNode();
			this.AddChildNode(this.NetIncome);
			this.TotalAssets = new DecimalValueNode();
			this.AddChildNode(this.TotalAssets);
			this.EBITDA = new DecimalValueNode();
			this.AddChildNode(this.EBITDA);
			this.Employees = new Int64ValueNode();
			this.AddChildNode(this.Employees);
			this.Stockholders = new Int64ValueNode();
			this.AddChildNode(this.Stockholders);
			this.Heritage = new DecimalValueNode();
			this.AddChildNode(this.Heritage);
			this.CurrentAssets = new DecimalValueNode();
			this.AddChildNode(this.CurrentAssets);
			this.CurrentLiabilities = new DecimalValueNode();
			this.AddChildNode(this.CurrentLiabilities);
			this.Liabilities = new DecimalValueNode();
			this.AddChildNode(this.Liabilities);
			this.InterestExpense = new DecimalValueNode();
			this.AddChildNode(this.InterestExpense);
			this.FinancialCurrencyCode = new StringValueNode();
			this.AddChildNode(this.FinancialCurrencyCode);
			this.CompanyFinancialRecordsId = new Int64ValueNode();
			this.AddChildNode(this.CompanyFinancialRecordsId);
			// The validator is attached last, after all child nodes exist. Its generated
			// OnValidate returns true for any model.
			this.Validator = new FinancialModelValidator();
		}
		#endregion

		#region Clone

		/// <summary>
		/// Clone this model.
		/// </summary>
		/// <returns>Model clone.</returns>
		public override Object Clone()
		{
			// The parameterless override clones with markAsNew false, so the copy keeps the same
			// Id and is not marked new.
			return this.Clone(false);
		}

		/// <summary>
		/// Clone this model.
		/// </summary>
		/// <param name="markAsNew">Mark this model as new?</param>
		/// <returns>Model clone.</returns>
		public virtual FinancialModel Clone(bool markAsNew)
		{
			// The result comes from the concrete FinancialModel constructor, so it owns its own
			// freshly registered nodes. Only the Value of each node is assigned, and the node
			// objects are never shared between source and clone.
			FinancialModel result = new FinancialModel();
			result.Year.Value = this.Year.Value;
			result.FiscalYear.Value = this.FiscalYear.Value;
			result.FiscalYearRevenue.Value = this.FiscalYearRevenue.Value;
			result.RevenueChange.Value = this.RevenueChange.Value;
			result.NetIncome.Value = this.NetIncome.Value;
			result.TotalAssets.Value = this.TotalAssets.Value;
			result.EBITDA.Value = this.EBITDA.Value;
			result.Employees.Value = this.Employees.Value;
			result.Stockholders.Value = this.Stockholders.Value;
			result.Heritage.Value = this.Heritage.Value;
			result.CurrentAssets.Value = this.CurrentAssets.Value;
			result.CurrentLiabilities.Value = this.CurrentLiabilities.Value;
			result.Liabilities.Value = this.Liabilities.Value;
			result.InterestExpense.Value = this.InterestExpense.Value;
			// Id comes from the base class and is copied like the other values. Any new field
			// needs its own line in this list, or the clone will keep that node's default.
			result.Id.Value = this.Id.Value;
			result.FinancialCurrencyCode.Value = this.FinancialCurrencyCode.Value;
			result.CompanyFinancialRecordsId.Value = this.CompanyFinancialRecordsId.Value;
			// With markAsNew true, the copied Id is thrown away. For example, cloning a model
			// whose Id.Value is 42 gives a clone with Id 42 under Clone(false), but under
			// Clone(true) it gives a clone marked new with a generated Id.
			if (markAsNew)
			{
				result.MarkNew();
				// The Id property itself is reassigned from GenerateRandomId rather than its
				// Value, and this happens after MarkNew.
				result.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return result;
		}
		#endregion
	}
}
