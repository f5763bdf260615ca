/*
 * Generic value-node base for the date-type model, the type the edit model uses for
 * SelectedDateType; it adds only an empty constructor and one that hands an existing model to the
 * base.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class DateEventConfigurationDateTypeModelValueNodeGenerated : MVCEntityModelValueNodeBase<DateEventConfigurationDateTypeModel>
    {
        public DateEventConfigurationDateTypeModelValueNodeGenerated()
        {
        }
    
        public DateEventConfigurationDateTypeModelValueNodeGenerated(DateEventConfigurationDateTypeModel value)
            : base(value)
        {
        }
    }
}
