using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	/// <summary>
	/// Generated class for the <see cref="ImportExportModel"/> value node collection value node
	/// 
	/// </summary>
	[Serializable]
	public abstract class ImportExportModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ImportExportModelValueNode, ImportExportModel>
	{
	}
}
