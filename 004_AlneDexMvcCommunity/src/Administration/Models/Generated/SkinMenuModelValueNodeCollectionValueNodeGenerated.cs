/*
 * Abstract, serializable base that fixes the generic node-collection base to skin menu value nodes
 * and models, adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class SkinMenuModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SkinMenuModelValueNode, SkinMenuModel>
    {
    }
}
