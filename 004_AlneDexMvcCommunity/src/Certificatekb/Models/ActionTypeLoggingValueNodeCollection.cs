using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents ActionTypeLoggingValueNodeCollection class.
    ///</summary>
    [global::System.Serializable]
    public class ActionTypeLoggingValueNodeCollection : PrimitiveValueNodeCollectionBase<ActionTypeLoggingValueNode, ActionTypeLoggingDataContract?>
    {
        /// <summary>
        ///  Initializes a new instance of ActionTypeLoggingValueNodeCollection class.
        /// </summary>
        public ActionTypeLoggingValueNodeCollection() : base()
        {
        }
   }
}
