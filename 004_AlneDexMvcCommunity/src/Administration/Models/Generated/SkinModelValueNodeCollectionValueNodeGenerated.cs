#region

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

#endregion

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    //Auto-generated code, but will be transitioned into a custom partial class (ex: part.cs) during 
    [Serializable]
    public abstract class SkinModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SkinModelValueNode,SkinModel>
    {
    }
}
