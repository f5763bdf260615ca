using System;

namespace AlneDex.Mvc.Community.Operations.Models
{
	/// <summary>
	/// A collection of PublicOperationEditModel.
	/// </summary>
	[Serializable]
	public class PublicOperationEditModelValueNodeCollectionValueNode : Generated.PublicOperationEditModelValueNodeCollectionValueNodeGenerated
	{

        /// <summary>
        /// Collection of value nodes, each wrapping one PublicOperationEditModel.
        /// </summary>
        public PublicOperationEditModelValueNodeCollectionValueNode()
        {
        }
        
        //Any additional code can be placed here.
    }
}
