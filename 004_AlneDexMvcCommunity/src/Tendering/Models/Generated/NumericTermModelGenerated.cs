/*
 * Defines the generated base for a numeric term model whose two fields, a digit count and a string
 * value, are held as child nodes in the entity tree. The constructor creates and registers both
 * nodes and attaches the validator. Dirty checks and cloning then read those same nodes, and the
 * interface clone methods forward to the public ones.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA.Criteria;
using System.Security;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Base Class for Data Model <see cref="NumericTermModel"/>.
	/// Extends <see cref="MVCEntityModelBase"/>.
	/// </summary>
	/// <remarks>DO NOT CHANGE THIS FILE!</remarks>
	[Serializable]
	public abstract class NumericTermModelGenerated : MVCEntityModelBase, ISerialNumberTermsBaseModel
	{
		/// <summary>
		/// SignificativeDigits
		/// </summary>
		private Int32ValueNode _significativeDigits;
		public virtual Int32ValueNode SignificativeDigits
		{
			get { return _significativeDigits; }
			protected set { _significativeDigits = value; }
		}
		
		/// <summary>
		/// Value
		/// </summary>
		private StringValueNode _value;
		public virtual StringValueNode Value
		{
			get { return _value; }
			protected set { _value = value; }
		}

		/// <summary>
		/// Reports a change if the base entity or either field node is dirty. This relies on the
		/// constructor having created both nodes first.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| _significativeDigits.IsDirty
					|| _value.IsDirty;
			}
		}

		public NumericTermModelGenerated(): base()
		{
			SignificativeDigits = new Int32ValueNode();
			this.AddChildNode(SignificativeDigits);
			Value = new StringValueNode();
			this.AddChildNode(Value);

			// The validator is attached after the child nodes exist, so it can see them when it
			// runs.
			base.Validator = new NumericTermModelValidator();; 
		}

		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Builds a new model and copies the id and both field values into it. With markAsNew the
		/// copy is marked new and given a random id in place of the copied one, so it can be saved
		/// as a separate entity.
		/// </summary>
		public virtual NumericTermModel Clone(bool markAsNew)
		{	
			NumericTermModel clone = new NumericTermModel();
			clone.SignificativeDigits.Value = this.SignificativeDigits.Value;
			clone.Id.Value = this.Id.Value;
			clone.Value.Value = this.Value.Value;
	
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}	
			return clone;
		}
		
		/// <summary>
		/// Clone() returns an object produced by Clone(false), so the cast always succeeds.
		/// </summary>
		ISerialNumberTermsBaseModel ISerialNumberTermsBaseModel.Clone() 
		{
			return (ISerialNumberTermsBaseModel) Clone();
		}
		ISerialNumberTermsBaseModel ISerialNumberTermsBaseModel.Clone(bool markAsNew) 
		{ 
			return Clone(markAsNew);
		}
	}
}
