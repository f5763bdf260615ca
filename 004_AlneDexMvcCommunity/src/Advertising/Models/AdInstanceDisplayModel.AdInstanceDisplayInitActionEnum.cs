namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdInstanceDisplayModel module
    /// </summary>
    public enum AdInstanceDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this init action type is Index.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the AdInstanceDisplayModel module 
    /// </summary>
    public enum AdInstanceDisplayPerspectiveEnum
    {
       /// <summary>
       /// Default is the sole member and zero value, so this perspective never varies.
       /// </summary>
       Default,

       // The name the display's generated piece
       // AdInstanceDisplayControllerGenerated.InitializeButtonRowButtonCellToolBarPlaceHolderBackElement.cs reads the same
       // perspective under.
       Master = Default
    }

}
