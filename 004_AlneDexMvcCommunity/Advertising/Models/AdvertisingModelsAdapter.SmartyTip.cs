// The smarty tip's create and update contracts and the tip read back from its contract, which the models adapter's other pieces and
// the tip model call and no piece declares; written as the adapter's transform of the tip to its plain contract (piece 20) and of
// the create and update contracts back (piece 22).
namespace AlneDex.Mvc.Community.Advertising.Models
{
    using AlneDex.Services.Community.Contracts.Advertising;

    public static partial class AdvertisingModelsAdapter
    {
        public static SmartyTipCreateDataContract TransformToCreate(SmartyTipModel model)
        {
            SmartyTipDataContract dc = Transform(model);
            if (dc == null)
                return null;
            return new SmartyTipCreateDataContract
            {
                InternalUID = dc.InternalUID, Id = dc.Id, Title = dc.Title, TipDescription = dc.TipDescription,
                TipCompanyIds = dc.TipCompanyIds, TipMarketplaceIds = dc.TipMarketplaceIds, TipResource = dc.TipResource,
                ByCompany = dc.ByCompany, ByMarketplace = dc.ByMarketplace, ByResource = dc.ByResource,
                ActivationState = dc.ActivationState, DefaultLanguage = dc.DefaultLanguage
            };
        }

        public static SmartyTipUpdateDataContract TransformToUpdate(SmartyTipModel model)
        {
            SmartyTipDataContract dc = Transform(model);
            if (dc == null)
                return null;
            return Update(dc, model.VersionNumber.HasValue ? model.VersionNumber.Value.Value : 0);
        }

        public static SmartyTipModel Transform(SmartyTipModel model, SmartyTipDataContract dc)
        {
            return dc == null ? model : Transform(model, Update(dc, dc.VersionNumber));
        }

        private static SmartyTipUpdateDataContract Update(SmartyTipDataContract dc, int versionNumber)
        {
            return new SmartyTipUpdateDataContract
            {
                InternalUID = dc.InternalUID, VersionNumber = versionNumber, Id = dc.Id, Title = dc.Title, TipDescription = dc.TipDescription,
                TipCompanyIds = dc.TipCompanyIds, TipMarketplaceIds = dc.TipMarketplaceIds, TipResource = dc.TipResource,
                ByCompany = dc.ByCompany, ByMarketplace = dc.ByMarketplace, ByResource = dc.ByResource,
                ActivationState = dc.ActivationState, DefaultLanguage = dc.DefaultLanguage
            };
        }
    }
}
