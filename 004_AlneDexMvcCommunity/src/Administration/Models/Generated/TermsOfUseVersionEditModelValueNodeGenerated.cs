/*
 * Wraps a single TermsOfUseVersionEditModel as a value node; both constructors only forward to
 * MVCModelValueNodeBase, one creating an empty node and one starting from a given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class TermsOfUseVersionEditModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseVersionEditModel>
    {
        public TermsOfUseVersionEditModelValueNodeGenerated()
            : base()
        {
        }

        public TermsOfUseVersionEditModelValueNodeGenerated(TermsOfUseVersionEditModel value)
            : base(value)
        {
        }
    }
}
