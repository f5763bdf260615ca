using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Model validator implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetContactsByUserCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetContactsByUserCodeQueryResultSetModel>
	{
		/// <summary>
		/// Base validation implementation.
		/// </summary>
		protected override bool OnValidate(GetContactsByUserCodeQueryResultSetModel node)
		{
			// No rules are checked. Any record, including one with all nodes empty, passes.
			bool retVal = true;

			return retVal;
		}

	}
}
