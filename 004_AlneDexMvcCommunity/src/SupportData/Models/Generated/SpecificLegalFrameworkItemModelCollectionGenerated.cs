/*
 * Declares the abstract base for a tree node that holds SpecificLegalFrameworkItemModel entries.
 * Every behaviour comes from NodeBase, and SpecificLegalFrameworkItemModelCollection derives from
 * it without adding members.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.EXTJS;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.Kendo;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedValueNodes;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// The class is abstract so only its concrete subclass is instantiated, and its single
	/// constructor just forwards to the NodeBase default constructor.
	/// </summary>
	[Serializable]
	public abstract class SpecificLegalFrameworkItemModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkItemModel>
    {
		#region Constructors
		/// <summary>
        /// Default constructor
        /// </summary>
		public SpecificLegalFrameworkItemModelCollectionGenerated()
            : base()
        {
        }
		#endregion Constructors
	}
}
