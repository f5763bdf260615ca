namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// InitActions supported by the PublicOperationEdit module
    /// </summary>
    public enum PublicOperationEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset public operation init action reads as
        /// Create.
        /// </summary>
        Create, Update, View
    }
    /// <summary>
    /// Perspectives supported by the PublicOperationEdit module 
    /// </summary>
    public enum PublicOperationEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero, so each public operation perspective is one higher than its init action
        /// namesake.
        /// </summary>
        Default, Create, Update, View,
        // The name the generated controller's piece PublicOperationEditControllerGenerated.CleanElements.cs gives the default
        // perspective (the page id it shares with no model).
        Main = Default
    }
}
