namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// The generated backbone of the ParameterTemplateModelValueNodeCollectionValueNode class.
    /// </summary>
    [global::System.Serializable()]
    public abstract class ParameterTemplateModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModelValueNode, AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel>
    {

    }
}
