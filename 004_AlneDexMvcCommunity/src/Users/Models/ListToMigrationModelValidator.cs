/*
 * Makes the generated validator concrete so the model's constructor can create one.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	[global::System.Serializable]
	public class ListToMigrationModelValidator : Generated.ListToMigrationModelValidatorGenerated
	{
	}
}
