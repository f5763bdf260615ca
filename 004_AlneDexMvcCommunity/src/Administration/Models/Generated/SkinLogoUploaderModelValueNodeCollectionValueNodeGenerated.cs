/*
 * A serializable collection value node pairing SkinLogoUploaderModelValueNode with
 * SkinLogoUploaderModel, with all behavior inherited from MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class SkinLogoUploaderModelValueNodeCollectionValueNodeGenerated :
        MVCModelValueNodeCollectionBase<SkinLogoUploaderModelValueNode, SkinLogoUploaderModel>
    {
    }
}
