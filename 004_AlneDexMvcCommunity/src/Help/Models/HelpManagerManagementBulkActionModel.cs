 using AlneDex.Mvc.Community.Help.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Help.Models
{
	/// <summary>
	/// HelpManagerManagementBulkActionModel model class
	/// </summary>
	[Serializable]
	public class HelpManagerManagementBulkActionModel : HelpManagerManagementBulkActionModelGenerated
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="HelpManagerManagementBulkActionModel" /> class.
        /// </summary>
        /// <param name="initAction">The init action.</param>
        /// <param name="initPerspective">The init perspective.</param>
		public HelpManagerManagementBulkActionModel(HelpManagerManagementBulkActionInitActionEnum? initAction, HelpManagerManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{}
	}
}
