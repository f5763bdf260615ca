namespace AlneDex.Mvc.Community.Common.Models
{
    using AlneDex.Mvc.Community.Common.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// This class represents a ValueNodeCollection for ErrorMessageModel. Enter the specfic functionality for this ValueNodeCollection here. 
    /// </summary>
    [Serializable]
    public class ErrorMessageModelValueNodeCollectionValueNode : ErrorMessageModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// The constructor for ErrorMessageModelValueNodeCollectionValueNode.
        /// </summary>
        public ErrorMessageModelValueNodeCollectionValueNode() :
                base()
        {
        }
    }
}
