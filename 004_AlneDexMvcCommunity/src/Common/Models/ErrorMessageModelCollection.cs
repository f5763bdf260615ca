namespace AlneDex.Mvc.Community.Common.Models
{
    using AlneDex.Mvc.Community.Common.Models.Generated;
    using System;

    /// <summary>
    /// This class represents a ErrorMessage model collection. Enter the specfic functionality for this model collection here. 
    /// </summary>
    [Serializable]
    public class ErrorMessageModelCollection : ErrorMessageModelCollectionGenerated
    {
    }
}
