/*
 * Declares the abstract base for a value node whose value is a whole
 * SpecificLegalFrameworkItemModel. Both constructors just forward to MVCEntityModelValueNodeBase:
 * one with no starting value and one with the model passed as the starting value. The concrete
 * SpecificLegalFrameworkItemModelValueNode mirrors both constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.EXTJS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.Kendo;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedValueNodes;
using Fenlalio.CommonLibrary.MvcLib.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Notifications;


using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// This class adds no members of its own, so all value and dirty tracking for the wrapped model
    /// comes from MVCEntityModelValueNodeBase.
    /// </summary>
    [Serializable]
	public abstract class SpecificLegalFrameworkItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<SpecificLegalFrameworkItemModel>
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public SpecificLegalFrameworkItemModelValueNodeGenerated()
            :base()
        {
        }

        /// <summary>
        /// Constructor that sets the default value
        /// </summary>
        /// <param name="value">Sets the default value</param>
        public SpecificLegalFrameworkItemModelValueNodeGenerated(SpecificLegalFrameworkItemModel value)
            :base(value)
        {
        }
        #endregion
    }
}
