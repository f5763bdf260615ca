/*
 * Abstract generated bases for the amendment notice detail model in tree-model form: one wraps a
 * single AmendmentNoticeDetailModel as a value node, one is a node holding the models directly,
 * and one is a collection of those wrapping value nodes. Every constructor is empty and the
 * wrapping one hands its model straight to the base, so all behaviour comes from the library base
 * classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Exceptions;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class AmendmentNoticeDetailModelValueNodeGenerated : MVCEntityModelValueNodeBase<AmendmentNoticeDetailModel>
    {
        public AmendmentNoticeDetailModelValueNodeGenerated()
        {
        }

        /// <param name="value"></param>
        public AmendmentNoticeDetailModelValueNodeGenerated(AmendmentNoticeDetailModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class AmendmentNoticeDetailModelCollectionGenerated : NodeBase<AmendmentNoticeDetailModel>
    {
        protected AmendmentNoticeDetailModelCollectionGenerated()
        {
        }
    }

    [Serializable]
    public abstract class AmendmentNoticeDetailModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AmendmentNoticeDetailModelValueNode, AmendmentNoticeDetailModel>
    {
        protected AmendmentNoticeDetailModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
