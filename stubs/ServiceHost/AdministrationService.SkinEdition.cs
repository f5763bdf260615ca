// Part of the stand-in for the Community Administration backend (AdministrationService.cs): the skin edition's init and save, on the
// skins kept in memory (the skin management's). The init answers a new skin on Create, the stored skin of the id asked for on Update
// and View (one it does not hold is refused with a fault), with every style offered and its markets editable; the save stores a new skin under a new id (or
// replaces the stored one of its id: its code, name, description, state and lock) and answers it as saved. The skins' menu, footer,
// contacts and their companies, markets and portals are not kept (the skin search matches none of those).
namespace ServiceHost.Community
{
    using System;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public partial class AdministrationService
    {
        public InitSkinEditionModelResponseMessage InitSkinEditionModel(InitSkinEditionModelRequestMessage request)
        {
            var skin = new SkinDataContract { InternalUID = Guid.NewGuid(), ActivationState = BaseStateDataContract.Active };
            if (request.SkinId.HasValue)
            {
                lock (skins)
                {
                    SkinSearchQueryResultSetDataContract stored = FindSkin(request.SkinId.Value);
                    skin.Id = stored.Id ?? 0;
                    skin.Code = stored.Code;
                    skin.Name = stored.Name;
                    skin.Description = stored.Description;
                    skin.ActivationState = stored.State ?? BaseStateDataContract.Active;
                    skin.IsLocked = stored.IsLocked;
                }
            }
            var styles = ((StyleDefinitionDataContract[])Enum.GetValues(typeof(StyleDefinitionDataContract))).ToList();
            return new InitSkinEditionModelResponseMessage
            {
                CurrentSkin = skin,
                CanEditMarket = true,
                StylesDefinition = new CustomListDataContract<StyleDefinitionDataContract>(styles),
                IWantToStylesDefinition = new CustomListDataContract<StyleDefinitionDataContract>(styles)
            };
        }

        public SkinSaveResponseMessage SkinSave(SkinSaveRequestMessage request)
        {
            SkinDataContract skin = request.Skin;
            lock (skins)
            {
                if (skin.Id > 0)
                {
                    SkinSearchQueryResultSetDataContract stored = FindSkin(skin.Id);
                    stored.Code = skin.Code;
                    stored.Name = skin.Name;
                    stored.Description = skin.Description;
                    stored.State = skin.ActivationState;
                    stored.IsLocked = skin.IsLocked;
                }
                else
                {
                    skin.Id = System.Threading.Interlocked.Increment(ref lastId);
                    skins.Add(new SkinSearchQueryResultSetDataContract { InternalUID = Guid.NewGuid(), Id = skin.Id, Code = skin.Code, Name = skin.Name, Description = skin.Description, State = skin.ActivationState, IsLocked = skin.IsLocked });
                }
            }
            return new SkinSaveResponseMessage { SavedSkin = skin };
        }
    }
}
