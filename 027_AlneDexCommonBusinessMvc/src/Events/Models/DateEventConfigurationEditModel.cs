/*
 * Declares the concrete edit model for a date event configuration with its value node, collection
 * and collection value node, each subclassing a Generated counterpart.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes.ExposedServices;
using Fenlalio.CommonLibrary.MvcLib.PluginConfigurations.Enumerations;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class DateEventConfigurationEditModel 
		: Generated.DateEventConfigurationEditModelGenerated
    {
        /// <summary>
        /// Either argument may be null: the generated base stores both, then its InitAction getter
        /// falls back to Index and stores it, while CurrentPerspective returns Default without
        /// storing anything.
        /// </summary>
        public DateEventConfigurationEditModel(System.Nullable<DateEventConfigurationEditInitActionEnum> initAction, System.Nullable<DateEventConfigurationEditPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class DateEventConfigurationEditModelValueNode 
		: Generated.DateEventConfigurationEditModelValueNodeGenerated
    {
        public DateEventConfigurationEditModelValueNode()
            : base()
        {
        }
    
        /// <summary>
        /// Wraps an existing edit model by handing it to the generated value-node base.
        /// </summary>
        public DateEventConfigurationEditModelValueNode(DateEventConfigurationEditModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class DateEventConfigurationEditModelCollection
		: Generated.DateEventConfigurationEditModelCollectionGenerated
    {
    }
    
    [Serializable]
    public class DateEventConfigurationEditModelValueNodeCollectionValueNode
		: Generated.DateEventConfigurationEditModelValueNodeCollectionValueNodeGenerated
    {
        public DateEventConfigurationEditModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
