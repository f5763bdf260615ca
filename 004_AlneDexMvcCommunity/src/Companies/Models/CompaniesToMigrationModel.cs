/*
 * Declares the hand-written layer of the migration model types. Each subclass adds nothing beyond
 * constructors that forward to its generated base, which keeps custom behavior here, apart from
 * the generated definitions.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class CompaniesToMigrationModel :CompaniesToMigrationModelGenerated
	{
		public CompaniesToMigrationModel() : base()
		{

		}
	}
	[Serializable]
	public class CompaniesToMigrationModelValueNode:CompaniesToMigrationModelValueNodeGenerated
	{
		public CompaniesToMigrationModelValueNode() : base() 
		{

		}
		/// <summary>
		/// Passes the model straight to the generated value-node base.
		/// </summary>
		public CompaniesToMigrationModelValueNode(CompaniesToMigrationModel value) 
			: base (value)
		{
		}
	}
	[Serializable]
	public class CompaniesToMigrationModelCollection :CompaniesToMigrationModelCollectionGenerated
	{
		public CompaniesToMigrationModelCollection()
			: base()
		{
		}
	}
	[Serializable]
	public class CompaniesToMigrationModelValueNodeCollectionValueNode : CompaniesToMigrationModelValueNodeCollectionValueNodeGenerated
	{
		public CompaniesToMigrationModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	/// <summary>
	/// Instantiated by the generated model's constructor, so each new model gets one of these as
	/// its Validator.
	/// </summary>
	[Serializable]
	public class CompaniesToMigrationModelValidator : CompaniesToMigrationModelValidatorGenerated
	{
		public CompaniesToMigrationModelValidator() : base()
		{
		}

	}
}
