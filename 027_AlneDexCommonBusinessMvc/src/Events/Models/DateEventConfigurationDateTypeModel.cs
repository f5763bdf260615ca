/*
 * Declares the concrete date-type model, its value node, its collection and a collection value
 * node, each a thin subclass of a Generated counterpart with only forwarding constructors. The
 * model's generated base creates the LovText and LovIdentifier child nodes, attaches the date-type
 * validator, and its Clone builds instances of this concrete type.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class DateEventConfigurationDateTypeModel : Generated.DateEventConfigurationDateTypeModelGenerated
    {
        public DateEventConfigurationDateTypeModel()
            : base()
        {
        }
    }

    [Serializable]
    public class DateEventConfigurationDateTypeModelValueNode : Generated.DateEventConfigurationDateTypeModelValueNodeGenerated
    {
        public DateEventConfigurationDateTypeModelValueNode()
            : base()
        {
        }
    
        /// <summary>
        /// Wraps an existing date-type model by handing it to the generated value-node base.
        /// </summary>
        public DateEventConfigurationDateTypeModelValueNode(DateEventConfigurationDateTypeModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class DateEventConfigurationDateTypeModelCollection : Generated.DateEventConfigurationDateTypeModelCollectionGenerated
    {
    }
    
    [Serializable]
    public class DateEventConfigurationDateTypeModelValueNodeCollectionValueNode : Generated.DateEventConfigurationDateTypeModelValueNodeCollectionValueNodeGenerated
    {
        public DateEventConfigurationDateTypeModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
