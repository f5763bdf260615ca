using System;

using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// THe collection of BaseLegalFrameworkList value nodes
    /// </summary>
    [Serializable]
    public class BaseLegalFrameworkListModelCollection : BaseLegalFrameworkListModelCollectionGenerated
    {
        /// <summary>
        /// The constructor required for serialization
        /// </summary>
        public BaseLegalFrameworkListModelCollection()
        {
        }
    }
}
