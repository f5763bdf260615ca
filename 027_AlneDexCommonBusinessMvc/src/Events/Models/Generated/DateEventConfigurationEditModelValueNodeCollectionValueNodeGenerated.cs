using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes.ExposedServices;
using Fenlalio.CommonLibrary.MvcLib.PluginConfigurations.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// Node implementation for IEnumerable&lt;DateEventConfigurationEditModel&gt;
    /// </summary>
    [Serializable]
    public abstract class DateEventConfigurationEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DateEventConfigurationEditModelValueNode, DateEventConfigurationEditModel>
    {
    }
    
}
