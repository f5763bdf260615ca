/*
 * A serializable NodeBase specialization over SkinLogoUploaderModel that adds no members of its
 * own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class SkinLogoUploaderModelCollectionGenerated : NodeBase<SkinLogoUploaderModel>
    {
    }
}
