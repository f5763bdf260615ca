namespace AlneDex.Mvc.Community.Administrativedocuments.Views
{
    /// <summary>
    /// Wrapper class around <see cref="Generated.AddParameterSupportViewSupportViewGenerated"/>.
    /// This classes is generated only on the first generation.
    /// </summary>
    public class AddParameterSupportViewSupportView : Generated.AddParameterSupportViewSupportViewGenerated
    {
        
    }
}
