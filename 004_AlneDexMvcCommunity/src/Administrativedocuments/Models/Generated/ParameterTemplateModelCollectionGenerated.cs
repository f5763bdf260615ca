namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// The generated backbone of the ParameterTemplateModelCollection class.
    /// </summary>
    [global::System.Serializable()]
    public abstract class ParameterTemplateModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel>
    {

    }
}
