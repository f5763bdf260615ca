/*
 * Holds a procedure language as a tree-node model: three string nodes for a localization code,
 * version and norm, plus two keys linking it to a negotiation round notice or a contract notice
 * parent. The constructor creates each node, registers it as a child and installs a validator that
 * accepts every model. IsDirty reports a change in any node. Clone copies all values and can mark
 * the copy as new with a fresh Id. No setter wires handlers, so the keys change only through their
 * own Value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Procedure language refers to the language in which the person or institution publishing a technical specification includes all of the information relating for instance to the procurement procedure. 
    /// </summary>
    [Serializable]
    public abstract class ProcedureLanguageModelGenerated : MVCEntityModelBase
    {
        #region Member Variables

        
        private StringValueNode _localizationCode;

        private StringValueNode _localizationVersion;

        private StringValueNode _localizationNorm;

        /// <summary>
        /// Either parent key may hold a value; nothing here requires exactly one of them to be set.
        /// </summary>
        private Int64ValueNode _negotiationRoundNoticeLanguagesId;

        private Int64ValueNode _contractNoticeLanguagesId;


        #endregion Member Variables


        #region Public Properties

        
        public virtual StringValueNode LocalizationCode
        {
            get
            {
                return _localizationCode;
            }
            protected set
            {
                _localizationCode = value;
            }
        }

        public virtual StringValueNode LocalizationVersion
        {
            get
            {
                return _localizationVersion;
            }
            protected set
            {
                _localizationVersion = value;
            }
        }

        public virtual StringValueNode LocalizationNorm
        {
            get
            {
                return _localizationNorm;
            }
            protected set
            {
                _localizationNorm = value;
            }
        }

        public virtual Int64ValueNode NegotiationRoundNoticeLanguagesId
        {
            get
            {
                return _negotiationRoundNoticeLanguagesId;
            }
            protected set
            {
                _negotiationRoundNoticeLanguagesId = value;
            }
        }

        public virtual Int64ValueNode ContractNoticeLanguagesId
        {
            get
            {
                return _contractNoticeLanguagesId;
            }
            protected set
            {
                _contractNoticeLanguagesId = value;
            }
        }


        #endregion Public Properties


        public override bool IsDirty
        {
            get
            {
                // Every node must exist, as the constructor provides; a change in any one of them
                // marks the model dirty.
                return base.IsDirty || _localizationCode.IsDirty || _localizationVersion.IsDirty || _localizationNorm.IsDirty || _negotiationRoundNoticeLanguagesId.IsDirty || _contractNoticeLanguagesId.IsDirty;
            }
        }


        #region Constructors

        /// <summary>
        /// Each node is set through its plain setter and then added as a child, so operations on
        /// the base tree see it.
        /// </summary>
        public ProcedureLanguageModelGenerated():base()
        {
			LocalizationCode = new StringValueNode();
			AddChildNode(LocalizationCode);
			LocalizationVersion = new StringValueNode();
			AddChildNode(LocalizationVersion);
			LocalizationNorm = new StringValueNode();
			AddChildNode(LocalizationNorm);
			NegotiationRoundNoticeLanguagesId = new Int64ValueNode();
			AddChildNode(NegotiationRoundNoticeLanguagesId);
			ContractNoticeLanguagesId = new Int64ValueNode();
			AddChildNode(ContractNoticeLanguagesId);
			Validator = new ProcedureLanguageModelValidator();
        }

        #endregion Constructors

        /// <summary>
        /// Returns a copy with the same Id that is not marked as new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Flat copy: the strings and keys are copied as values, and there are no child models to
        /// clone or re-key.
        /// </summary>
        public virtual ProcedureLanguageModel Clone(bool markAsNew)
        {
            ProcedureLanguageModel clone = new ProcedureLanguageModel();

            // Id is copied first and replaced only when markAsNew is true. Example: Id 7 stays 7
            // with Clone(), while Clone(true) gets a generated Id but keeps both parent keys.
            clone.Id.Value = Id.Value;
            clone.LocalizationCode.Value = LocalizationCode.Value;
            clone.LocalizationVersion.Value = LocalizationVersion.Value;
            clone.LocalizationNorm.Value = LocalizationNorm.Value;
            clone.NegotiationRoundNoticeLanguagesId.Value = NegotiationRoundNoticeLanguagesId.Value;
            clone.ContractNoticeLanguagesId.Value = ContractNoticeLanguagesId.Value;

            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }

    }

    [Serializable]
    public abstract class ProcedureLanguageModelValidatorGenerated : NodeValidator<ProcedureLanguageModel>
    {
        protected override bool OnValidate(ProcedureLanguageModel node)
        {
            // No rule is checked, so every node validates as true.
            bool valid = true;
            return valid;
        }
    }

    [Serializable]
    public abstract class ProcedureLanguageModelValueNodeGenerated: MVCEntityModelValueNodeBase<ProcedureLanguageModel>
    {
        public ProcedureLanguageModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Wraps an existing model as the initial value, passing it straight to the base.
        /// </summary>
        public ProcedureLanguageModelValueNodeGenerated(ProcedureLanguageModel value)
            :
            base(value)
        {
        }

    }

    [Serializable]
    public abstract class ProcedureLanguageModelCollectionGenerated : NodeBase<ProcedureLanguageModel>
    {
    }

    /// <summary>
    /// Holds wrapped language models, for example as a list of languages under a parent model.
    /// </summary>
    [Serializable]
    public abstract class ProcedureLanguageModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ProcedureLanguageModelValueNode, ProcedureLanguageModel>
    {
    }
}
