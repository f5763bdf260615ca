/*
 * Concrete partial classes for the migration model: the entity model, its value node, its
 * collection, its collection value node and its validator. Each one derives from its generated
 * base and adds only the two value node constructors. The model therefore keeps the generated
 * Clone and validator setup unchanged.
 */
using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]		
	public partial class UsersToMigrationModel : UsersToMigrationModelGenerated
	{}
	
	[Serializable]		
	public partial class UsersToMigrationModelValueNode : UsersToMigrationModelValueNodeGenerated
	{
		/// <summary>
		/// Creates a wrapper with the base default value.
		/// </summary>
		public UsersToMigrationModelValueNode() : base() {}
		/// <summary>
		/// Wraps an existing migration model.
		/// </summary>
		public UsersToMigrationModelValueNode(UsersToMigrationModel value) : base(value) {}
	}
	
	[Serializable]		
	public partial class UsersToMigrationModelCollection : UsersToMigrationModelCollectionGenerated
	{}
	
	[Serializable]		
	public partial class UsersToMigrationModelValueNodeCollectionValueNode : UsersToMigrationModelValueNodeCollectionValueNodeGenerated
	{}
	
	[Serializable]		
	public partial class UsersToMigrationModelValidator : UsersToMigrationModelValidatorGenerated
	{}
}
