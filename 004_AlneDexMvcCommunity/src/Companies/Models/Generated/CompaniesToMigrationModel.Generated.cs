/*
 * Generated bases for the migration model: an entity model whose clone copies only its Id, a
 * validator, a value node, and two collection types built on the tree-model classes.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompaniesToMigrationModelGenerated : MVCEntityModelBase
	{
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty;
			}
		}
		public CompaniesToMigrationModelGenerated() : base()
		{
			// Each instance gets its own validator, whose concrete subclass is the hand-written
			// one.
			Validator = new CompaniesToMigrationModelValidator();
		}
		public override object Clone()
		{
			return Clone(false);
		}
		/// <summary>
		/// Copies just Id.Value into a new model. With markAsNew the copy is marked new and its Id
		/// is replaced by a random one, overwriting the copied value. Clone() passes false, so the
		/// copy keeps the same Id.
		/// </summary>
		public virtual CompaniesToMigrationModel Clone(bool markAsNew)
		{
			var o = new CompaniesToMigrationModel();
			// copy all properties from this to o
			o.Id.Value = Id.Value;
			if (markAsNew)
			{
				o.MarkNew();
				o.Id = GenerateRandomId();
			}
			return o;
		}
	}

	[Serializable]
	public abstract class CompaniesToMigrationModelValidatorGenerated : NodeValidator<CompaniesToMigrationModel>
	{
		protected override bool OnValidate(CompaniesToMigrationModel node)
		{
			// No rule is checked, so every node is reported valid.
			bool valid = true;

			return valid;
		}
	}

	[Serializable]
	public abstract class CompaniesToMigrationModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompaniesToMigrationModel>
	{
		public CompaniesToMigrationModelValueNodeGenerated()
		{
		}
		public CompaniesToMigrationModelValueNodeGenerated(CompaniesToMigrationModel value) 
			: base(value)
		{
		}
	}
	[Serializable]
	public abstract class CompaniesToMigrationModelCollectionGenerated : NodeBase<CompaniesToMigrationModel>
	{
	}
	[Serializable]
	public abstract class CompaniesToMigrationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompaniesToMigrationModelValueNode, CompaniesToMigrationModel>
	{
	}
}
