/*
 * Abstract base for header row models of the line map tree that wraps a flat tree node model and
 * carries bookkeeping for its child lines. The constructor sets only FirstChildIdentifier.
 * NumberOfChildLines can be set only by derived classes, and callers fill in the remaining
 * properties.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable()]
    public abstract class BusinessItemLineMapBaseHeaderTag<T> : FlatTreeRowModelBase<T>, IBusinessItemLineMapTag where T : IMVCViewFlatTreeNode
    {
        public Int32ValueNode NumberOfChildLines { get; protected set; }

        public StringValueNode FirstChildIdentifier { get; set; }

        public string NextLineToGet { get; set; }

        public long ComparativeAnalysisId { get; set; }

        public List<IMVCViewFlatTreeNode> TempChilds { get; set; }

        public BusinessItemLineMapTag TotalRow { get; set; }

        protected BusinessItemLineMapBaseHeaderTag(T model, StringValueNode firstChildLine)
            : base(model)
        {
            this.FirstChildIdentifier = firstChildLine;
        }
    }
}
