/*
 * Static converters turn read-form contracts into create and update forms, with one overload set
 * for each of credit card, bank transfer, user payment data, MB and PayPal. A single-item overload
 * maps null to null; otherwise it builds a new target, copies InternalUID and the matching
 * properties one at a time, and in the update form also copies VersionNumber. A list overload
 * returns null for a null or empty list. Otherwise it fills a new CustomList by calling the
 * single-item overload on each element, in order, and keeps HasMoreEntities. No state is shared
 * between calls.
 */
using System.Collections.Generic;
using AlneDex.PaymentGateway.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    /// <summary>
    /// Service Contracts Level Transformations
    /// </summary>
    public static class UserdataServiceContractsAdapter
    {
        /// <summary>
        /// TransformToCreateAttributeGroup
        /// </summary>
        public static CreditCardUserDataCreateDataContract TransformToCreateAttributeGroup(CreditCardUserDataDataContract ent)
        {
            // Null input gives null. Otherwise a new create contract gets InternalUID and the
            // eight credit-card properties, with no VersionNumber. A bare null argument does not
            // compile here, because it matches several overloads, so cast it to the intended type.
            CreditCardUserDataCreateDataContract value = null;
             
            if (ent != null)
            {
                value = new CreditCardUserDataCreateDataContract();
                
                 
                if (ent != null)
                {
                    value.InternalUID = ent.InternalUID;
                }
                value.Name = ent.Name;
                value.Description = ent.Description;
                value.CardHolder = ent.CardHolder;
                value.CardNumber = ent.CardNumber;
                value.ExpiryDate = ent.ExpiryDate;
                value.SecurityCode = ent.SecurityCode;
                value.Id = ent.Id;
                // A property added to either card contract needs its own line in this method.
                // Without one, the target keeps its default.
                value.UserPaymentDataCreditCardsId = ent.UserPaymentDataCreditCardsId;
            }

            return value;
        }

        /// <summary>
        /// TransformToCreateAttributeGroup List
        /// </summary>
        public static CustomListDataContract<CreditCardUserDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<CreditCardUserDataDataContract> ents)
        {
            // A null list and an empty list both return null, not an empty wrapper, so callers
            // must check for null before reading Items. Example: three cards with HasMoreEntities
            // true give three items in the same order, with HasMoreEntities true.
            CustomListDataContract<CreditCardUserDataCreateDataContract> value = null;

            if (ents != null && ents.Count > 0)
            {
                value = new CustomListDataContract<CreditCardUserDataCreateDataContract>();
                value.Items = new CustomList<CreditCardUserDataCreateDataContract>();
                value.HasMoreEntities = ents.HasMoreEntities;

                // A null element becomes a null item, so the item count always equals the source
                // count.
                foreach (CreditCardUserDataDataContract ent in ents)
                { 
                    value.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return value;
        }

        /// <summary>
        /// TransformToUpdateAttributeGroup 
        /// </summary>
        public static CreditCardUserDataUpdateDataContract TransformToUpdateAttributeGroup(CreditCardUserDataDataContract ent)
        {
            // This is the create mapping plus VersionNumber, so the update form carries the source
            // entity's version. Null input still gives null.
            CreditCardUserDataUpdateDataContract value = null;
             
            if (ent != null)
            {
                value = new CreditCardUserDataUpdateDataContract();
                
                 
                if (ent != null)
                {
                    value.InternalUID = ent.InternalUID;
                }
                value.Name = ent.Name;
                value.Description = ent.Description;
                value.CardHolder = ent.CardHolder;
                value.CardNumber = ent.CardNumber;
                value.ExpiryDate = ent.ExpiryDate;
                value.SecurityCode = ent.SecurityCode;
                value.Id = ent.Id;
                value.UserPaymentDataCreditCardsId = ent.UserPaymentDataCreditCardsId;
                // Without this line the update would carry a version of 0 instead of the source's
                // version.
                value.VersionNumber = ent.VersionNumber;
            }

            return value;
        }

        /// <summary>
        /// TransformToUpdateAttributeGroup  List
        /// </summary>
        public static CustomListDataContract<CreditCardUserDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CreditCardUserDataDataContract> ents)
        {
            // This works like the create list overload: null or empty gives null. Otherwise there
            // is one update item per source element, in order, with HasMoreEntities kept.
            CustomListDataContract<CreditCardUserDataUpdateDataContract> value = null;

            if (ents != null && ents.Count > 0)
            {
                value = new CustomListDataContract<CreditCardUserDataUpdateDataContract>();
                value.Items = new CustomList<CreditCardUserDataUpdateDataContract>();
                value.HasMoreEntities = ents.HasMoreEntities;

                foreach (CreditCardUserDataDataContract ent in ents)
                { 
                    value.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return value;
        }

        /// <summary>
        /// TransformToCreateAttributeGroup
        /// </summary>
        public static BankTransferUserDataCreateDataContract TransformToCreateAttributeGroup(BankTransferUserDataDataContract ent)
        {
            // For a bank transfer, only InternalUID, Id and UserPaymentDataBankTransferId are
            // copied. Any other member of the source is dropped, and the target keeps its default.
            BankTransferUserDataCreateDataContract value = null;
             
            if (ent != null)
            {
                value = new BankTransferUserDataCreateDataContract();
                
                 
                if (ent != null)
                {
                    value.InternalUID = ent.InternalUID;
                }
                value.Id = ent.Id;
                value.UserPaymentDataBankTransferId = ent.UserPaymentDataBankTransferId;
            }

            return value;
        }

        /// <summary>
        /// TransformToCreateAttributeGroup List
        /// </summary>
        public static CustomListDataContract<BankTransferUserDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<BankTransferUserDataDataContract> ents)
        {
            // Null or empty input gives null. Each element, null included, yields exactly one
            // item, and the page flag HasMoreEntities is kept.
            CustomListDataContract<BankTransferUserDataCreateDataContract> value = null;

            if (ents != null && ents.Count > 0)
            {
                value = new CustomListDataContract<BankTransferUserDataCreateDataContract>();
                value.Items = new CustomList<BankTransferUserDataCreateDataContract>();
                value.HasMoreEntities = ents.HasMoreEntities;

                foreach (BankTransferUserDataDataContract ent in ents)
                { 
                    value.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return value;
        }

        /// <summary>
        /// TransformToUpdateAttributeGroup 
        /// </summary>
        public static BankTransferUserDataUpdateDataContract TransformToUpdateAttributeGroup(BankTransferUserDataDataContract ent)
        {
            // This copies the same three members as the create overload plus VersionNumber.
            BankTransferUserDataUpdateDataContract value = null;
             
            if (ent != null)
            {
                value = new BankTransferUserDataUpdateDataContract();
                
                 
                if (ent != null)
                {
                    value.InternalUID = ent.InternalUID;
                }
                value.Id = ent.Id;
                value.UserPaymentDataBankTransferId = ent.UserPaymentDataBankTransferId;
                value.VersionNumber = ent.VersionNumber;
            }

            return value;
        }

        /// <summary>
        /// TransformToUpdateAttributeGroup  List
        /// </summary>
        public static CustomListDataContract<BankTransferUserDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BankTransferUserDataDataContract> ents)
        {
            // There is one update item per element, in source order. Null or empty input returns
            // null rather than an empty list.
            CustomListDataContract<BankTransferUserDataUpdateDataContract> value = null;

            if (ents != null && ents.Count > 0)
            {
                value = new CustomListDataContract<BankTransferUserDataUpdateDataContract>();
                value.Items = new CustomList<BankTransferUserDataUpdateDataContract>();
                value.HasMoreEntities = ents.HasMoreEntities;

                foreach (BankTransferUserDataDataContract ent in ents)
                { 
                    value.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return value;
        }

        /// <summary>
        /// TransformToCreateAttributeGroup
        /// </summary>
        public static UserPaymentDataCreateDataContract TransformToCreateAttributeGroup(UserPaymentDataDataContract ent)
        {
            // This copies the user, channel id, the four method blocks, Id and both nullable link
            // ids. VersionNumber is not copied.
            UserPaymentDataCreateDataContract value = null;
             
            if (ent != null)
            {
                value = new UserPaymentDataCreateDataContract();
                
                 
                if (ent != null)
                {
                    value.InternalUID = ent.InternalUID;
                }
                value.User = ent.User;
                value.PaymentChannelId = ent.PaymentChannelId;
                // The method blocks are assigned as the source holds them. They do not pass
                // through the credit-card, bank-transfer, MB or PayPal overloads, so they keep the
                // read-form types that the generated contracts declare.
                value.CreditCards = ent.CreditCards;
                value.PayPal = ent.PayPal;
                value.MB = ent.MB;
                value.BankTransfer = ent.BankTransfer;
                value.Id = ent.Id;
                // The nullable link ids carry over as they are, and null stays null.
                value.AccountUsedPaymentMethodsId = ent.AccountUsedPaymentMethodsId;
                value.PaymentNoteUsedPaymentMethodsId = ent.PaymentNoteUsedPaymentMethodsId;
            }

            return value;
        }

        /// <summary>
        /// TransformToCreateAttributeGroup List
        /// </summary>
        public static CustomListDataContract<UserPaymentDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<UserPaymentDataDataContract> ents)
        {
            // Null or empty input gives null. Otherwise each user payment entry is mapped in order
            // and HasMoreEntities is kept.
            CustomListDataContract<UserPaymentDataCreateDataContract> value = null;

            if (ents != null && ents.Count > 0)
            {
                value = new CustomListDataContract<UserPaymentDataCreateDataContract>();
                value.Items = new CustomList<UserPaymentDataCreateDataContract>();
                value.HasMoreEntities = ents.HasMoreEntities;

                foreach (UserPaymentDataDataContract ent in ents)
                { 
                    value.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return value;
        }

        /// <summary>
        /// TransformToUpdateAttributeGroup 
        /// </summary>
        public static UserPaymentDataUpdateDataContract TransformToUpdateAttributeGroup(UserPaymentDataDataContract ent)
        {
            // This does the same as the create mapping and adds VersionNumber.
            UserPaymentDataUpdateDataContract value = null;
             
            if (ent != null)
            {
                value = new UserPaymentDataUpdateDataContract();
                
                 
                if (ent != null)
                {
                    value.InternalUID = ent.InternalUID;
                }
                value.User = ent.User;
                value.PaymentChannelId = ent.PaymentChannelId;
                // As in the create form, the blocks stay the same read-form values and are not
                // converted to update forms.
                value.CreditCards = ent.CreditCards;
                value.PayPal = ent.PayPal;
                value.MB = ent.MB;
                value.BankTransfer = ent.BankTransfer;
                value.Id = ent.Id;
                value.AccountUsedPaymentMethodsId = ent.AccountUsedPaymentMethodsId;
                value.PaymentNoteUsedPaymentMethodsId = ent.PaymentNoteUsedPaymentMethodsId;
                value.VersionNumber = ent.VersionNumber;
            }

            return value;
        }

        /// <summary>
        /// TransformToUpdateAttributeGroup  List
        /// </summary>
        public static CustomListDataContract<UserPaymentDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<UserPaymentDataDataContract> ents)
        {
            // There is one update item per source element, null elements included. Null or empty
            // input returns null.
            CustomListDataContract<UserPaymentDataUpdateDataContract> value = null;

            if (ents != null && ents.Count > 0)
            {
                value = new CustomListDataContract<UserPaymentDataUpdateDataContract>();
                value.Items = new CustomList<UserPaymentDataUpdateDataContract>();
                value.HasMoreEntities = ents.HasMoreEntities;

                foreach (UserPaymentDataDataContract ent in ents)
                { 
                    value.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return value;
        }

        /// <summary>
        /// TransformToCreateAttributeGroup
        /// </summary>
        public static MBUserDataCreateDataContract TransformToCreateAttributeGroup(MBUserDataDataContract ent)
        {
            // For MB, this copies Email, Entity, Reference, Id and UserPaymentDataMBId after
            // InternalUID.
            MBUserDataCreateDataContract value = null;
             
            if (ent != null)
            {
                value = new MBUserDataCreateDataContract();
                
                 
                if (ent != null)
                {
                    value.InternalUID = ent.InternalUID;
                }
                value.Email = ent.Email;
                value.Entity = ent.Entity;
                value.Reference = ent.Reference;
                value.Id = ent.Id;
                value.UserPaymentDataMBId = ent.UserPaymentDataMBId;
            }

            return value;
        }

        /// <summary>
        /// TransformToCreateAttributeGroup List
        /// </summary>
        public static CustomListDataContract<MBUserDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<MBUserDataDataContract> ents)
        {
            // Null or empty input gives null. Otherwise the source is mapped in order with
            // HasMoreEntities kept.
            CustomListDataContract<MBUserDataCreateDataContract> value = null;

            if (ents != null && ents.Count > 0)
            {
                value = new CustomListDataContract<MBUserDataCreateDataContract>();
                value.Items = new CustomList<MBUserDataCreateDataContract>();
                value.HasMoreEntities = ents.HasMoreEntities;

                foreach (MBUserDataDataContract ent in ents)
                { 
                    value.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return value;
        }

        /// <summary>
        /// TransformToUpdateAttributeGroup 
        /// </summary>
        public static MBUserDataUpdateDataContract TransformToUpdateAttributeGroup(MBUserDataDataContract ent)
        {
            // This copies the same five MB members plus VersionNumber.
            MBUserDataUpdateDataContract value = null;
             
            if (ent != null)
            {
                value = new MBUserDataUpdateDataContract();
                
                 
                if (ent != null)
                {
                    value.InternalUID = ent.InternalUID;
                }
                value.Email = ent.Email;
                value.Entity = ent.Entity;
                value.Reference = ent.Reference;
                value.Id = ent.Id;
                value.UserPaymentDataMBId = ent.UserPaymentDataMBId;
                value.VersionNumber = ent.VersionNumber;
            }

            return value;
        }

        /// <summary>
        /// TransformToUpdateAttributeGroup  List
        /// </summary>
        public static CustomListDataContract<MBUserDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MBUserDataDataContract> ents)
        {
            // This returns null for null or empty input. Otherwise it maps each element to an
            // update item and keeps the paging flag.
            CustomListDataContract<MBUserDataUpdateDataContract> value = null;

            if (ents != null && ents.Count > 0)
            {
                value = new CustomListDataContract<MBUserDataUpdateDataContract>();
                value.Items = new CustomList<MBUserDataUpdateDataContract>();
                value.HasMoreEntities = ents.HasMoreEntities;

                foreach (MBUserDataDataContract ent in ents)
                { 
                    value.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return value;
        }

        /// <summary>
        /// TransformToCreateAttributeGroup
        /// </summary>
        public static PayPalUserDataCreateDataContract TransformToCreateAttributeGroup(PayPalUserDataDataContract ent)
        {
            // As with bank transfer, only InternalUID, Id and UserPaymentDataPayPalId are copied
            // for PayPal.
            PayPalUserDataCreateDataContract value = null;
             
            if (ent != null)
            {
                value = new PayPalUserDataCreateDataContract();
                
                 
                if (ent != null)
                {
                    value.InternalUID = ent.InternalUID;
                }
                value.Id = ent.Id;
                value.UserPaymentDataPayPalId = ent.UserPaymentDataPayPalId;
            }

            return value;
        }

        /// <summary>
        /// TransformToCreateAttributeGroup List
        /// </summary>
        public static CustomListDataContract<PayPalUserDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<PayPalUserDataDataContract> ents)
        {
            // Null or empty input gives null. Otherwise each element, in order, is mapped to one
            // create item.
            CustomListDataContract<PayPalUserDataCreateDataContract> value = null;

            if (ents != null && ents.Count > 0)
            {
                value = new CustomListDataContract<PayPalUserDataCreateDataContract>();
                value.Items = new CustomList<PayPalUserDataCreateDataContract>();
                value.HasMoreEntities = ents.HasMoreEntities;

                foreach (PayPalUserDataDataContract ent in ents)
                { 
                    value.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return value;
        }

        /// <summary>
        /// TransformToUpdateAttributeGroup 
        /// </summary>
        public static PayPalUserDataUpdateDataContract TransformToUpdateAttributeGroup(PayPalUserDataDataContract ent)
        {
            // This copies the create members plus VersionNumber.
            PayPalUserDataUpdateDataContract value = null;
             
            if (ent != null)
            {
                value = new PayPalUserDataUpdateDataContract();
                
                 
                if (ent != null)
                {
                    value.InternalUID = ent.InternalUID;
                }
                value.Id = ent.Id;
                value.UserPaymentDataPayPalId = ent.UserPaymentDataPayPalId;
                value.VersionNumber = ent.VersionNumber;
            }

            return value;
        }

        /// <summary>
        /// TransformToUpdateAttributeGroup  List
        /// </summary>
        public static CustomListDataContract<PayPalUserDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PayPalUserDataDataContract> ents)
        {
            // There is one update item per element. Null or empty input returns null, and
            // HasMoreEntities is carried over.
            CustomListDataContract<PayPalUserDataUpdateDataContract> value = null;

            if (ents != null && ents.Count > 0)
            {
                value = new CustomListDataContract<PayPalUserDataUpdateDataContract>();
                value.Items = new CustomList<PayPalUserDataUpdateDataContract>();
                value.HasMoreEntities = ents.HasMoreEntities;

                foreach (PayPalUserDataDataContract ent in ents)
                { 
                    value.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return value;
        }
    }
}
