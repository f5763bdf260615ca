/*
 * Value node that holds one RecomendationModel; both constructors defer entirely to the generated
 * base.
 */
using System;
using AlneDex.Mvc.Community.Directory.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class RecomendationModelValueNode : RecomendationModelValueNodeGenerated
    {
        /// <summary>
        /// Leaves the node with whatever default value the base sets up.
        /// </summary>
        public RecomendationModelValueNode()
        {
        }

        /// <summary>
        /// Passes the model straight to the base constructor; nothing here checks it for null.
        /// </summary>
        public RecomendationModelValueNode(RecomendationModel value)
            : base(value)
        {
        }
    }
}
