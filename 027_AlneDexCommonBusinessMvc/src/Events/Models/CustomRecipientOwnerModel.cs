/*
 * Concrete custom-recipient owner types layered on generated bases: the model, its value-node
 * wrapper, a collection, a value-node collection and a validator, none with members of their own.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    /// <summary>
    /// Fields, dirty tracking and cloning come from CustomRecipientOwnerModelGenerated, whose
    /// constructor assigns an instance of the validator declared below.
    /// </summary>
    [Serializable]
    public class CustomRecipientOwnerModel : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.CustomRecipientOwnerModelGenerated
    {
    }
    
    /// <summary>
    /// Wraps one CustomRecipientOwnerModel; both constructors only forward to the generated base.
    /// </summary>
    [Serializable]
    public class CustomRecipientOwnerModelValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.CustomRecipientOwnerModelValueNodeGenerated
    {
        public CustomRecipientOwnerModelValueNode() : 
                base()
        {
        }

        public CustomRecipientOwnerModelValueNode(CustomRecipientOwnerModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable]
    public class CustomRecipientOwnerModelCollection : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.CustomRecipientOwnerModelCollectionGenerated
    {
    }
    
    [Serializable]
    public class CustomRecipientOwnerModelValueNodeCollectionValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.CustomRecipientOwnerModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    [Serializable]
    public class CustomRecipientOwnerModelValidator : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.CustomRecipientOwnerModelValidatorGenerated
    {
    }
}
