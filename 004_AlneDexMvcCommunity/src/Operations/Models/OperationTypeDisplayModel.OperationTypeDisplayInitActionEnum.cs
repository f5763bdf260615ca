namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// InitActions supported by the OperationTypeDisplayModel module
    /// </summary>
    public enum OperationTypeDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this operation type display init action is
        /// Index.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the OperationTypeDisplayModel module 
    /// </summary>
    public enum OperationTypeDisplayPerspectiveEnum
    {
       /// <summary>
       /// Default is the sole member and zero value, so operation type display has one perspective.
       /// </summary>
       Default,
       // The name the generated controller gives the default perspective.
       ByDefault = Default
    }

}
