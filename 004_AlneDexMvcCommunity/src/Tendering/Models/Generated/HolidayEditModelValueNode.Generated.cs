/*
 * Wraps a HolidayEditModel as a value node through MVCModelValueNodeBase. The parameterless
 * constructor leaves everything to the base, and the other passes the given model to the base
 * constructor as the node's value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class HolidayEditModelValueNodeGenerated:MVCModelValueNodeBase<HolidayEditModel>
    {
        #region Public static methods
        #endregion //Public static methods
        #region Public constructor(s)

        public HolidayEditModelValueNodeGenerated(){}
        public HolidayEditModelValueNodeGenerated(HolidayEditModel value):base(value)
        {
        }
        #endregion //End Constructor(s)
    }
}
