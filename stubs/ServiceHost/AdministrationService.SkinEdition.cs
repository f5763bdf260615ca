// Part of the stand-in for the Community Administration backend (AdministrationService.cs): the skin edition's init and save, on the
// skins kept in memory (the skin management's). The init answers a new skin on Create (under the id -1, the new entity's, by which
// the screen opens its name, reference and description), the stored skin of the id asked for on Update
// and View (one it does not hold is refused with a fault), with every style offered and its markets editable; the save stores a new skin under a new id (or
// replaces the stored one of its id) and answers it as saved. A skin saved through the edition is kept whole: its logos, colours and
// styles, login HTML, menu and footer options, contacts and the ids of the companies, markets and portals it is associated to, and
// its init answers them again (the markets and portals under their names; the companies are the companies backend's, which is not
// rebuilt: under their ids, with no name). The skin search matches no company, market or portal.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public partial class AdministrationService
    {
        // The skins saved through the edition, whole, by id.
        private static readonly Dictionary<long, SkinSaveRequestMessage> savedSkins = new Dictionary<long, SkinSaveRequestMessage>();

        public InitSkinEditionModelResponseMessage InitSkinEditionModel(InitSkinEditionModelRequestMessage request)
        {
            var skin = new SkinDataContract { Id = -1, InternalUID = Guid.NewGuid(), ActivationState = BaseStateDataContract.Active };
            SkinSaveRequestMessage saved = null;
            if (request.SkinId.HasValue)
            {
                lock (skins)
                {
                    SkinSearchQueryResultSetDataContract stored = FindSkin(request.SkinId.Value);
                    if (savedSkins.TryGetValue(request.SkinId.Value, out saved))
                        skin = saved.Skin;
                    skin.Id = stored.Id ?? 0;
                    skin.Code = stored.Code;
                    skin.Name = stored.Name;
                    skin.Description = stored.Description;
                    skin.ActivationState = stored.State ?? BaseStateDataContract.Active;
                    skin.IsLocked = stored.IsLocked;
                }
            }
            var styles = ((StyleDefinitionDataContract[])Enum.GetValues(typeof(StyleDefinitionDataContract))).ToList();
            var response = new InitSkinEditionModelResponseMessage
            {
                CurrentSkin = skin,
                CanEditMarket = true,
                StylesDefinition = new CustomListDataContract<StyleDefinitionDataContract>(styles),
                IWantToStylesDefinition = new CustomListDataContract<StyleDefinitionDataContract>(styles)
            };
            if (saved != null)
            {
                response.CurrentSkinMenuList = saved.SkinMenu;
                response.CurrentSkinFooterList = saved.SkinFooter;
                response.CurrentContacts = saved.SkinContacts;
                response.SkinCompanies = Pairs(saved.CompaniesIdsToAssociateThisSkin, id => null);
                lock (markets)
                    response.SkinMarkets = Pairs(saved.MarketsIdsToAssociateThisSkin, id => markets.Where(m => m.Id == id).Select(m => m.Name).FirstOrDefault());
                CustomListDataContract<PortalSearchQueryResultSetDataContract> known = PortalSearch(new PortalSearchRequestMessage()).QueryResult;
                response.SkinPortals = Pairs(saved.PortalsIdsToAssociateThisSkin, id => known.Where(p => p.Id == id).Select(p => p.Name).FirstOrDefault());
                response.OriginalSkinCompanies = response.SkinCompanies;
                response.OriginalSkinMarkets = response.SkinMarkets;
                response.OriginalSkinPortals = response.SkinPortals;
            }
            return response;
        }

        // The entities of the ids given as the edition lists them: the id as the key, the name as the value.
        private static CustomListDataContract<KeyValuePairDataContract> Pairs(CustomListDataContract<long> ids, Func<long, string> name)
        {
            return new CustomListDataContract<KeyValuePairDataContract>((ids ?? new CustomListDataContract<long>()).Select(id => new KeyValuePairDataContract { Id = id, Key = id.ToString(), Value = name(id) }).ToList());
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
                savedSkins[skin.Id] = request;
            }
            return new SkinSaveResponseMessage { SavedSkin = skin };
        }
    }
}
