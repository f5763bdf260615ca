/*
 * Defines the generated counters model as a tree of value nodes: two Int32 counters and an Int64
 * profile id, plus the inherited Id. The constructor creates each of the three nodes and registers
 * it as a child. IsDirty and Clone(bool) work over that same set of nodes, so a new field has to
 * be added to the constructor, IsDirty and Clone together. The validator has no rules, and the
 * collection types only fix generic arguments.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    [System.Serializable]
    public abstract class CompanyCountersModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompanyShownInResultsCounter { get { return _companyShownInResultsCounter; } protected set { _companyShownInResultsCounter = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companyShownInResultsCounter;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ProposalsInCategory { get { return _proposalsInCategory; } protected set { _proposalsInCategory = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _proposalsInCategory;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ProfileId { get { return _profileId; } protected set { _profileId = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _profileId;

        /// <summary>
        /// True when the base reports dirty or any of the three value nodes does. The || chain
        /// stops at the first dirty one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    ||CompanyShownInResultsCounter.IsDirty
                    ||ProposalsInCategory.IsDirty
                    ||ProfileId.IsDirty;
            }
        }

        /// <summary>
        /// Each node is built and then added with AddChildNode so the base tree knows of it. The
        /// validator is set last, to the concrete CompanyCountersModelValidator.
        /// </summary>
        public CompanyCountersModelGenerated()
        {
            this.CompanyShownInResultsCounter = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CompanyShownInResultsCounter);
            this.ProposalsInCategory = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.ProposalsInCategory);
            this.ProfileId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.ProfileId);

            this.Validator = new AlneDex.Mvc.Community.Directory.Models.CompanyCountersModelValidator();
        }

        /// <summary>
        /// Delegates with markAsNew false, so the copy keeps the source's Id.
        /// </summary>
        public override System.Object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies each node's Value, Id included, into a fresh CompanyCountersModel. With
        /// markAsNew, the copy is marked new and its Id node is replaced by the one
        /// GenerateRandomId returns. Cloning a model with Id 42 and true therefore gives a
        /// new-flagged copy that carries the generated id in place of 42.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Directory.Models.CompanyCountersModel Clone(bool markAsNew)
        {
            AlneDex.Mvc.Community.Directory.Models.CompanyCountersModel ret = new AlneDex.Mvc.Community.Directory.Models.CompanyCountersModel();
            ret.CompanyShownInResultsCounter.Value = this.CompanyShownInResultsCounter.Value;
            ret.ProposalsInCategory.Value = this.ProposalsInCategory.Value;
            ret.Id.Value = this.Id.Value;
            ret.ProfileId.Value = this.ProfileId.Value;

            if (markAsNew)
            {
                ret.MarkNew();
                ret.Id = AlneDex.Mvc.Community.Directory.Models.CompanyCountersModel.GenerateRandomId();
            }

            return ret;
        }

    }

    [System.Serializable]
    public abstract class CompanyCountersModelValidatorGenerated: NodeValidator<AlneDex.Mvc.Community.Directory.Models.CompanyCountersModel>
    {
        /// <summary>
        /// No rules are generated for this model, so validation always succeeds.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Directory.Models.CompanyCountersModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }

    [System.Serializable]
    public abstract class CompanyCountersModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Directory.Models.CompanyCountersModel>
    {
        public CompanyCountersModelValueNodeGenerated():base()
        {
        }

        public CompanyCountersModelValueNodeGenerated(AlneDex.Mvc.Community.Directory.Models.CompanyCountersModel value) : base(value)
        {
        }
    }

    [System.Serializable]
    public abstract class CompanyCountersModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Directory.Models.CompanyCountersModel>
    {
    }

    [System.Serializable]
    public abstract class CompanyCountersModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Directory.Models.CompanyCountersModelValueNode, AlneDex.Mvc.Community.Directory.Models.CompanyCountersModel>
    {
    }

}
