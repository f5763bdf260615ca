using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	/// <summary>
	/// Generated class for the <see cref="ImportExportModel"/> value node
	/// 
	/// </summary>
	[Serializable]
	public abstract class ImportExportModelValueNodeGenerated : MVCModelValueNodeBase<ImportExportModel>
	{
		/// <summary>
		/// The parameterless constructor starts with no model instance as the value.
		/// </summary>
		public ImportExportModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Wraps an existing ImportExportModel as this node's value.
		/// </summary>
		public ImportExportModelValueNodeGenerated(ImportExportModel value) : base(value)
		{
		}
		
	}
}
