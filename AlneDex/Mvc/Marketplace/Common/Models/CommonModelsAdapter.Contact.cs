// Stand-in for the product's own code: a contact (an award's main site or place of delivery) onto the wire (part 024's award edit
// sends it with a supplier's contract); the contract carries none of the members the model holds (no caller reads one of them yet),
// so it is a new one; and a contact read from the wire (the award edit's managing authority's).
namespace AlneDex.Mvc.Marketplace.Common.Models
{
    using AlneDex.Services.Marketplace.Contracts.Common;

    public static partial class CommonModelsAdapter
    {
        // The contact of a model (null for none).
        public static ContactDataContract Transform(this ContactModel model)
        {
            return model == null ? null : new ContactDataContract();
        }

        // A contact read from the service (the award edit's managing authority's): its address, zip code, state, e-mail and phone into
        // the given model (a new one when none is given).
        public static ContactModel Transform(ContactModel model, ContactDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ContactModel();
            model.StreetAddress.Value = dataContract.StreetAddress;
            model.ZipCode.Value = dataContract.ZipCode;
            model.State.Value = dataContract.State;
            model.EmailAddress.Value = dataContract.EmailAddress;
            model.PhoneNumber.Value = dataContract.PhoneNumber;
            return model;
        }
    }
}
