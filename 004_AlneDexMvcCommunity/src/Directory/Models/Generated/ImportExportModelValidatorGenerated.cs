using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	/// <summary>
	/// Generated class for the <see cref="ImportExportModel"/> node validator (<see cref="ImportExportModelValidator"/>)
	/// 
	/// If you need to change the model validation, do not change this class.
	/// Add a new class definition that uses the ImportExportModelGenerated name in the partial class (since this generated is abstract) definition to a
	/// new .cs file
	/// </summary>
	[Serializable]
	public abstract class ImportExportModelValidatorGenerated : NodeValidator<ImportExportModel>
	{
		/// <summary>
		/// This validator adds no checks and always returns true. Any rules come from the base
		/// NodeValidator or from a partial class.
		/// </summary>
		protected override bool OnValidate(ImportExportModel node)
		{
			bool result = true;

			return result;
		}
	}
}
