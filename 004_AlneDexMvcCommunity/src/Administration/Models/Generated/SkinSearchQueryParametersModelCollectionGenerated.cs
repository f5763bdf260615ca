using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    //Auto-generated code, but will be transitioned into a custom partial class (ex: part.cs) during generation cycles
    /// <summary>
    /// Collection node for the SkinSearchQueryParametersModel type.
    /// </summary>
    [Serializable]
    public abstract class SkinSearchQueryParametersModelCollectionGenerated : NodeBase<SkinSearchQueryParametersModel>
    {
    }
} 
