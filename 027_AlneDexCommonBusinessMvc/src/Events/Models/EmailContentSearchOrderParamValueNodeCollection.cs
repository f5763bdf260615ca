using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Represents a AlneDex.CommonBusiness IEnumerable<EmailContentSearchOrderParamDataContract> collection model.
    /// This object wraps CustomListDataContract<EmailContentSearchOrderParamDataContract> and is used to manage the model data and to handle changes on collections as well as to handle the change tracking over the specified object collection.
    /// </summary>
    [Serializable]
    public class EmailContentSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<EmailContentSearchOrderParamValueNode, EmailContentSearchOrderParamDataContract?>
    {
        /// <summary>
        /// Holds nullable enum values, so entries may be null as well as valid sort-order members.
        /// </summary>
        public EmailContentSearchOrderParamValueNodeCollection()
            : base()
        {
        }
    }
}
