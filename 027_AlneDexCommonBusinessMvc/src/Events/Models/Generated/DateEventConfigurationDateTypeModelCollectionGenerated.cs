/*
 * Abstract generated base for the date-type model collection, deriving from NodeBase typed on the
 * date-type model and adding no members.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class DateEventConfigurationDateTypeModelCollectionGenerated : NodeBase<DateEventConfigurationDateTypeModel>
    {
    }
    
}
