/*
 * Holds the fields of a framework agreement pillar item as value nodes, each attached as a child
 * node of the entity. IsDirty combines the base flag with each field's own flag. Clone copies
 * field values into a new FrameworkAgreementPillarItemModel and can mark that copy as new with a
 * random id. The explicit ISupportDataItemModel clones forward to these methods.
 */
using System;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class FrameworkAgreementPillarItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel
    {
        private MultiLanguageStringValueNode _description;

        virtual public MultiLanguageStringValueNode Description
        {
            get
            { return _description; }
            protected set
            { _description = value; }
        }

        private StringValueNode _externalID;

        virtual public StringValueNode ExternalID
        {
            get
            { return _externalID; }
            protected set
            { _externalID = value; }
        }

        private BooleanValueNode _disabled;

        virtual public BooleanValueNode Disabled
        {
            get
            { return _disabled; }
            protected set
            { _disabled = value; }
        }

        private StringValueNode _mappingID;

        virtual public StringValueNode MappingID
        {
            get
            { return _mappingID; }
            protected set
            { _mappingID = value; }
        }

        private StringValueNode _uniqueIdentifier;

        virtual public StringValueNode UniqueIdentifier
        {
            get
            { return _uniqueIdentifier; }
            protected set
            { _uniqueIdentifier = value; }
        }

        private Int64ValueNode _frameworkAgreementPillarsId;

        virtual public Int64ValueNode FrameworkAgreementPillarsId
        {
            get
            { return _frameworkAgreementPillarsId; }
            protected set
            { _frameworkAgreementPillarsId = value; }
        }

        private StringValueNode _defaultLanguage;

        virtual public StringValueNode DefaultLanguage
        {
            get
            { return _defaultLanguage; }
            protected set
            { _defaultLanguage = value; }
        }

        /// <summary>
        /// True as soon as the base or any one of the seven field nodes reports a change; editing
        /// only Disabled makes it true even when everything else is unchanged.
        /// </summary>
        public override bool IsDirty
        {
            get
            { return base.IsDirty || _description.IsDirty || _externalID.IsDirty || _disabled.IsDirty || _mappingID.IsDirty || _uniqueIdentifier.IsDirty || _frameworkAgreementPillarsId.IsDirty || _defaultLanguage.IsDirty; }
        }

        /// <summary>
        /// Each field node is created and passed to AddChildNode in turn, so all seven are in place
        /// before the validator is assigned at the end.
        /// </summary>
        public FrameworkAgreementPillarItemModelGenerated()
        {
            Description = new MultiLanguageStringValueNode();
            AddChildNode(Description);
            ExternalID = new StringValueNode();
            AddChildNode(ExternalID);
            Disabled = new BooleanValueNode();
            AddChildNode(Disabled);
            MappingID = new StringValueNode();
            AddChildNode(MappingID);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            FrameworkAgreementPillarsId = new Int64ValueNode();
            AddChildNode(FrameworkAgreementPillarsId);
            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);
            // The validator assigned here is the one whose base requires Description to have a
            // value.
            this.Validator = new FrameworkAgreementPillarItemModelValidator();
        }

        public override object Clone()
        {
            return Clone(false);
        }

        public virtual FrameworkAgreementPillarItemModel Clone(bool markAsNew)
        {
            // The clone keeps the node objects its own constructor made; only each field's Value
            // is assigned from this entity.
            FrameworkAgreementPillarItemModel clone = new FrameworkAgreementPillarItemModel();
            clone.Id.Value = Id.Value;
            clone.Description.Value = Description.Value;
            clone.ExternalID.Value = ExternalID.Value;
            clone.Disabled.Value = Disabled.Value;
            clone.MappingID.Value = MappingID.Value;
            clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
            clone.FrameworkAgreementPillarsId.Value = FrameworkAgreementPillarsId.Value;
            clone.DefaultLanguage.Value = DefaultLanguage.Value;
            // With markAsNew the copy is flagged through MarkNew, and the Id copied above is
            // replaced by the node from GenerateRandomId, so the copy no longer carries this
            // entity's id.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }

        /// <summary>
        /// Goes through the public Clone(), which is Clone(false), and casts; the object is a
        /// FrameworkAgreementPillarItemModel, which implements ISupportDataItemModel through this
        /// base.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            return (ISupportDataItemModel)this.Clone();
        }

        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            return Clone(markAsNew);
        }
    }
}
