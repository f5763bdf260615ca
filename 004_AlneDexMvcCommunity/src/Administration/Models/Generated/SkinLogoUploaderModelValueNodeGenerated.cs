/*
 * A value node wrapping one SkinLogoUploaderModel, whose two constructors only forward to
 * MVCModelValueNodeBase, the second handing over the model to hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class SkinLogoUploaderModelValueNodeGenerated : MVCModelValueNodeBase<SkinLogoUploaderModel>
    {
        public SkinLogoUploaderModelValueNodeGenerated() : base() {}
        public SkinLogoUploaderModelValueNodeGenerated(SkinLogoUploaderModel value) : base(value) {}

    }
}
