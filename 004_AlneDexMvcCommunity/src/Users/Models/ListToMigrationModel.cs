/*
 * Supplies the concrete, instantiable classes over the abstract generated bases; each adds nothing
 * beyond forwarding constructors.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	[global::System.Serializable]
	public class ListToMigrationModel : Generated.ListToMigrationModelGenerated
	{
	}

	[global::System.Serializable]
	public class ListToMigrationModelValueNode : Generated.ListToMigrationModelValueNodeGenerated
	{
		#region Constructors

		public ListToMigrationModelValueNode()
		{
		}

		/// <summary>
		/// It passes the model to the generated base, which forwards it on as the wrapped value.
		/// </summary>
		public ListToMigrationModelValueNode(ListToMigrationModel value) : base(value)
		{
		}

		#endregion Constructors
	}

	[global::System.Serializable]
	public class ListToMigrationModelCollection : Generated.ListToMigrationModelCollectionGenerated
	{
	}

	[global::System.Serializable]
	public class ListToMigrationModelValueNodeCollectionValueNode : Generated.ListToMigrationModelValueNodeCollectionValueNodeGenerated
	{
	}
}
