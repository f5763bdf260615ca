using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Represents a AlneDex.CommonBusiness EmailContentModel model value node wrapper.
    /// This object enables easier management of data, change tracking and transformations on the specified object.
    /// </summary>
    [Serializable]
    public class EmailContentModelValueNode : EmailContentModelValueNodeGenerated
    {

        //constructor with a value parameter
        public EmailContentModelValueNode(EmailContentModel value)
            : base(value)
        {
        }
        //Default constructor
        public EmailContentModelValueNode() : base (){}
    }
}
