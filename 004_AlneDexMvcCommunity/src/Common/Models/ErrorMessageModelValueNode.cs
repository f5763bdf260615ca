namespace AlneDex.Mvc.Community.Common.Models
{
    using AlneDex.Mvc.Community.Common.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// This class represents a ValueNode for ErrorMessageModel. Enter the specfic functionality for this ValueNode here. 
    /// </summary>
    [Serializable]
    public class ErrorMessageModelValueNode : ErrorMessageModelValueNodeGenerated
    {
        /// <summary>
        /// The constructor for ErrorMessageModelValueNode.
        /// </summary>
        public ErrorMessageModelValueNode() :
                base()
        {
        }

        /// <summary>
        /// The parameterized constructor for ErrorMessageModelValueNode.
        /// </summary>
        public ErrorMessageModelValueNode(ErrorMessageModel value) :
                base(value)
        {
        }
    }
}
