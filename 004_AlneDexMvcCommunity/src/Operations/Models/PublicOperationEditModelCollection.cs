using System;

namespace AlneDex.Mvc.Community.Operations.Models
{
	/// <summary>
	/// A collection of PublicOperationEditModel.
	/// </summary>
	[Serializable]
	public class PublicOperationEditModelCollection : Generated.PublicOperationEditModelCollectionGenerated
	{

        /// <summary>
        /// Holds PublicOperationEditModel items through the generated base class and adds nothing
        /// of its own.
        /// </summary>
        public PublicOperationEditModelCollection()
        {
        }
        
        //Any additional code can be placed here.
    }
}
