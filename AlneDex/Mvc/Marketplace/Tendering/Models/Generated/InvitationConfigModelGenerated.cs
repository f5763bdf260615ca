// Stand-in for the product's own generated code: the generated base of InvitationConfigModel, which holds its members (the
// model derives from it; part 024's procedure edit and invitation configuration edit read its members through the base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class InvitationConfigModelGenerated : MVCModelBase
    {
        protected InvitationConfigModelGenerated()
        {
            ManuallyIntroducedCategories = new InvitationCategoryModelValueNodeCollectionValueNode();
            AddChildNode(ManuallyIntroducedCategories);
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
            InvitationScope = new InvitationScopeTypeValueNode();
            AddChildNode(InvitationScope);
            NumberInvitedCompanies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NumberInvitedCompanies);
            NumberDirectInvitedCompanies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NumberDirectInvitedCompanies);
            AddChildNode(SelectCategorySuppliers = new BooleanValueNode());
            AddChildNode(MinNumberOfInvitations = new Int32ValueNode());
            AddChildNode(MaxNumberOfInvitations = new Int32ValueNode());
            AddChildNode(MinNumberOfInvitedCategories = new Int32ValueNode());
            AddChildNode(MaxNumberOfInvitedCategories = new Int32ValueNode());
            AddChildNode(SelectUsualSuppliers = new BooleanValueNode());
            AddChildNode(SelectRegionSuppliers = new BooleanValueNode());
            AddChildNode(AllowManualInvitation = new BooleanValueNode());
            AddChildNode(HasImportedCategories = new BooleanValueNode());
            AddChildNode(CountryOriginCode = new StringValueNode());
            AddChildNode(CountryOriginVersion = new StringValueNode());
            AddChildNode(CountryOriginNorm = new StringValueNode());
            AddChildNode(NotificationSenderMode = new NotificationSenderTypeValueNode());
            AddChildNode(NotificationSenderEmail = new StringValueNode());
            AddChildNode(NotificationMessage = new StringValueNode());
        }

        public InvitationCategoryModelValueNodeCollectionValueNode ManuallyIntroducedCategories { get; set; }

        // The configuration's id, its scope and how many companies it invites (directly or not: part 024's invite more suppliers
        // dialog counts the companies it adds).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get; set; }

        public InvitationScopeTypeValueNode InvitationScope { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberInvitedCompanies { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberDirectInvitedCompanies { get; set; }

        // Whether the suppliers are chosen by category, and the least and most invitations and invited categories (part 024's
        // procedure edit's invitation scope).
        public BooleanValueNode SelectCategorySuppliers { get; set; }

        public Int32ValueNode MinNumberOfInvitations { get; set; }

        public Int32ValueNode MaxNumberOfInvitations { get; set; }

        public Int32ValueNode MinNumberOfInvitedCategories { get; set; }

        public Int32ValueNode MaxNumberOfInvitedCategories { get; set; }

        // Part 024's invitation configuration edit: whether the usual suppliers or those of a region are chosen, whether companies
        // may be invited by hand, whether categories were imported; the region (its location code, version and norm); who sends
        // the invitations' notifications (and from which address) and their message.
        public BooleanValueNode SelectUsualSuppliers { get; set; }

        public BooleanValueNode SelectRegionSuppliers { get; set; }

        public BooleanValueNode AllowManualInvitation { get; set; }

        public BooleanValueNode HasImportedCategories { get; set; }

        public StringValueNode CountryOriginCode { get; set; }

        public StringValueNode CountryOriginVersion { get; set; }

        public StringValueNode CountryOriginNorm { get; set; }

        public NotificationSenderTypeValueNode NotificationSenderMode { get; set; }

        public StringValueNode NotificationSenderEmail { get; set; }

        public StringValueNode NotificationMessage { get; set; }
    }
}
