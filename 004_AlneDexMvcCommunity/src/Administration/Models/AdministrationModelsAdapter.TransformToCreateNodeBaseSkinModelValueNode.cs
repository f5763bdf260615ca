/*
 * Converts skin administration view models into the service contracts used to create skins. The
 * single-model overload copies each model member into a new SkinCreateDataContract only when that
 * member's node exists and reports HasValue, so absent members keep the contract's defaults, and
 * it rebuilds the localized login HTML as a per-language collection. The tree overload walks the
 * child nodes of a NodeBase<SkinModelValueNode>, passes each child's Value through the
 * single-model overload and collects the results in order into a CustomListDataContract. Both
 * overloads return null rather than an empty result when they have nothing to convert.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        #region TransformToCreate (NodeBase<SkinModelValueNode>)

        /// <summary>
        /// Tranforms a view model from targeting the model target contract (SkinModel) 
        /// to a service contract targeting creation purpose (SkinCreateDataContract)
        /// </summary>
        /// <param name="model">The viewmodel</param>
        public static AlneDex.Services.Community.Contracts.Administration.SkinCreateDataContract TransformToCreate(SkinModel model)
        {
            // Stays null when model is null, so callers receive null instead of an empty contract
            // and must check for it.
            AlneDex.Services.Community.Contracts.Administration.SkinCreateDataContract item = null;
            if (model != null)
            {
                // Every member below is assigned only under its own guard, so a new contract
                // starts from its defaults and is filled in piecemeal.
                item = new AlneDex.Services.Community.Contracts.Administration.SkinCreateDataContract();
                if (model != null)
                {
                    // InternalUID is copied without a HasValue check, unlike the members that
                    // follow, so it is always carried over once a model is present.
                    item.InternalUID = model.InternalUID;
                }
                // The same pattern repeats for each member: a missing node or a node without a
                // value leaves the contract member untouched, which keeps "not supplied" apart
                // from an explicit value.
                if (model.Code != null && model.Code.HasValue)
                {
                    item.Code = model.Code.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    item.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    item.Description = model.Description.Value;
                }
                if (model.LogoFileId != null && model.LogoFileId.HasValue)
                {
                    item.LogoFileId = model.LogoFileId.Value;
                }
                if (model.LogoImage != null && model.LogoImage.HasValue)
                {
                    item.LogoImage = model.LogoImage.Value;
                }
                if (model.LogoCropData != null && model.LogoCropData.HasValue)
                {
                    item.LogoCropData = model.LogoCropData.Value;
                }
                if (model.HCLogoFileId != null && model.HCLogoFileId.HasValue)
                {
                    item.HCLogoFileId = model.HCLogoFileId.Value;
                }
                if (model.HCLogoImage != null && model.HCLogoImage.HasValue)
                {
                    item.HCLogoImage = model.HCLogoImage.Value;
                }
                if (model.HCLogoCropData != null && model.HCLogoCropData.HasValue)
                {
                    item.HCLogoCropData = model.HCLogoCropData.Value;
                }
                if (model.HTMLLoginCode != null && model.HTMLLoginCode.HasValue)
                {
                    // The localized login HTML is not copied as one value; a fresh collection is
                    // built so that each language becomes its own contract entry.
                    item.HTMLLoginCode = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    // GetAllValues yields one LocalizedStringValueNode per language, so a model
                    // holding text for two languages produces two entries in the order returned.
                    foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode value in model.HTMLLoginCode.GetAllValues())
                    {
                        // Each entry pairs the node's Language with its string Value, keeping the
                        // language tag next to its text on the service side.
                        item.HTMLLoginCode.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() { Language = value.Language, Value = value.Value });
                    }
                }
                if (model.StandardMenu != null && model.StandardMenu.HasValue)
                {
                    item.StandardMenu = model.StandardMenu.Value;
                }
                if (model.StandardFooter != null && model.StandardFooter.HasValue)
                {
                    item.StandardFooter = model.StandardFooter.Value;
                }
                if (model.HeaderStyle != default(string) && model.HeaderStyle.HasValue)
                {
                    // HeaderStyle and the other members read as Value.Value hold a nested value,
                    // so the inner value is unwrapped before it is assigned to the contract.
                    item.HeaderStyle = model.HeaderStyle.Value.Value;
                }
                if (model.HeaderLabelsStyle != default(string) && model.HeaderLabelsStyle.HasValue)
                {
                    item.HeaderLabelsStyle = model.HeaderLabelsStyle.Value.Value;
                }
                if (model.MenuStyle != default(string) && model.MenuStyle.HasValue)
                {
                    item.MenuStyle = model.MenuStyle.Value.Value;
                }
                if (model.IWantToStyle != default(string) && model.IWantToStyle.HasValue)
                {
                    item.IWantToStyle = model.IWantToStyle.Value.Value;
                }
                if (model.IsDeleted != null && model.IsDeleted.HasValue)
                {
                    item.IsDeleted = model.IsDeleted.Value;
                }
                if (model.IsToHideFieldsetClientCertificate != null && model.IsToHideFieldsetClientCertificate.HasValue)
                {
                    item.IsToHideFieldsetClientCertificate = model.IsToHideFieldsetClientCertificate.Value;
                }
                if (model.IsToShowRegisterButton != null && model.IsToShowRegisterButton.HasValue)
                {
                    item.IsToShowRegisterButton = model.IsToShowRegisterButton.Value;
                }
                if (model.HeaderBackgroundColor != null && model.HeaderBackgroundColor.HasValue)
                {
                    item.HeaderBackgroundColor = model.HeaderBackgroundColor.Value;
                }
                if (model.HeaderLabelsColor != null && model.HeaderLabelsColor.HasValue)
                {
                    item.HeaderLabelsColor = model.HeaderLabelsColor.Value;
                }
                if (model.MenuBackgroundColor != null && model.MenuBackgroundColor.HasValue)
                {
                    item.MenuBackgroundColor = model.MenuBackgroundColor.Value;
                }
                if (model.MenuItemsColor != null && model.MenuItemsColor.HasValue)
                {
                    item.MenuItemsColor = model.MenuItemsColor.Value;
                }
                if (model.IWantToBackgroundColor != null && model.IWantToBackgroundColor.HasValue)
                {
                    item.IWantToBackgroundColor = model.IWantToBackgroundColor.Value;
                }
                if (model.IWantToColor != null && model.IWantToColor.HasValue)
                {
                    item.IWantToColor = model.IWantToColor.Value;
                }
                if (model.HeaderClockUTCColor != null && model.HeaderClockUTCColor.HasValue)
                {
                    item.HeaderClockUTCColor = model.HeaderClockUTCColor.Value;
                }
                if (model.HeaderClockHoursColor != null && model.HeaderClockHoursColor.HasValue)
                {
                    item.HeaderClockHoursColor = model.HeaderClockHoursColor.Value;
                }
                if (model.HeaderDetailBottomColor != null && model.HeaderDetailBottomColor.HasValue)
                {
                    item.HeaderDetailBottomColor = model.HeaderDetailBottomColor.Value;
                }
                if (model.DataLoaded != null && model.DataLoaded.HasValue)
                {
                    item.DataLoaded = model.DataLoaded.Value;
                }
                if (model.ShouldIgnoreWaterfallSteps != null && model.ShouldIgnoreWaterfallSteps.HasValue)
                {
                    item.ShouldIgnoreWaterfallSteps = model.ShouldIgnoreWaterfallSteps.Value;
                }
                if (model.ExtraQueryParams != null && model.ExtraQueryParams.HasValue)
                {
                    item.ExtraQueryParams = model.ExtraQueryParams.Value;
                }
                if (model.PreOrPostLogin != default(string) && model.PreOrPostLogin.HasValue)
                {
                    // PreOrPostLogin is unwrapped twice in the same way as the style members
                    // above.
                    item.PreOrPostLogin = model.PreOrPostLogin.Value.Value;
                }
                if (model.IsLocked != null && model.IsLocked.HasValue)
                {
                    // IsLocked is unwrapped one level further than the other flags, so the
                    // contract gets the innermost value.
                    item.IsLocked = model.IsLocked.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is copied only when the model's node holds a value; otherwise the
                    // contract's Id keeps its default.
                    item.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != default(string) && model.ActivationState.HasValue)
                {
                    item.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.SkinContactsSkinId != null && model.SkinContactsSkinId.HasValue)
                {
                    item.SkinContactsSkinId = model.SkinContactsSkinId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    item.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            // Returns either null, when there was no model, or a contract holding only the members
            // the model supplied.
            return item;
        }

        /// <summary>
        /// Tranforms a view model from targeting the model target contract (SkinModel) 
        /// to a service contract targeting creation purpose (SkinCreateDataContract)
        /// </summary>
        /// <param name="models">The viewmodel</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SkinModelValueNode> models)
        {
            // Stays null unless there is at least one child node, so an empty tree and a null tree
            // both give null, not an empty list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinCreateDataContract> items = null;
            // HasChildNodes is checked before ChildNodes is iterated, which skips allocating the
            // list and its Items collection when there is nothing to add.
            if (models != null && models.HasChildNodes)
            {
                items = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SkinCreateDataContract>();
                // Items must be created before the loop because the contract list is constructed
                // without one and every Add goes through it.
                items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.SkinCreateDataContract>();
                // Children are processed in ChildNodes order, so the index of each result matches
                // the position of its source node.
                foreach (SkinModelValueNode model in models.ChildNodes)
                {
                    // Each child is unwrapped to its SkinModel and sent through the single-model
                    // overload; a child whose Value is null makes that overload return null, which
                    // is then passed to Add.
                    items.Items.Add(TransformToCreate(model.Value));
                }
            }
            // Returns null for a null or childless tree; otherwise one contract per child, in
            // child order.
            return items;
        }
        #endregion
    }
}
