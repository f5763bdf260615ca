/*
 * Converts full data contracts for payment notes, channels, accounts and payment items into
 * separate create and update contracts, either one entity or one list at a time. Each
 * single-entity method returns null for null input and otherwise builds a fresh contract by
 * assigning the source's properties one by one; the update form also carries VersionNumber and the
 * create form does not. Each list method returns null for a null or empty list. Otherwise it wraps
 * a new CustomList in a CustomListDataContract, copies HasMoreEntities and fills the items by
 * calling the single-entity overload of the same name for every element. The class holds no state,
 * so calls may come in any order.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using global::Fenlalio.CommonLibrary.Collections;
using global::Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// Each method name has eight overloads, four entity types in a single-item form and a
    /// CustomList form, so the compiler picks the body from the argument's static type: a
    /// CustomList&lt;AccountDataContract&gt; selects the list form, a lone AccountDataContract the
    /// entity form.
    /// </summary>
    public static class CoreServiceContractsAdapter
    {
        /// <summary>
        /// Maps one payment note to a create contract. A null ent gives null; otherwise a new
        /// PaymentNoteCreateDataContract receives twenty properties from ent, InternalUID first,
        /// and VersionNumber is never assigned, which is what separates it from the note update
        /// mapping.
        /// </summary>
        public static PaymentNoteCreateDataContract TransformToCreateAttributeGroup(PaymentNoteDataContract ent)
        {            
            // Starts null so that a null ent falls straight through to the return below.
            PaymentNoteCreateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new PaymentNoteCreateDataContract();

                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }

                // Each line reads one property of ent and writes the same-named property of the
                // new contract; a property added to both types is carried across only once a line
                // for it is added here and in the update form.
                dataContract.ReceiverAccountId = ent.ReceiverAccountId;
                dataContract.PayingAccountId = ent.PayingAccountId;
                dataContract.Value = ent.Value;
                dataContract.Reference = ent.Reference;
                dataContract.IssuerReference = ent.IssuerReference;
                dataContract.ExpirationDate = ent.ExpirationDate;
                dataContract.CallbackURL = ent.CallbackURL;
                dataContract.CancelCallbackURL = ent.CancelCallbackURL;
                dataContract.PaymentUser = ent.PaymentUser;
                dataContract.PaymentDate = ent.PaymentDate;
                dataContract.UsedPaymentMethods = ent.UsedPaymentMethods;
                dataContract.PaymentChannelId = ent.PaymentChannelId;
                dataContract.PaymentSummary = ent.PaymentSummary;
                dataContract.ProofDocumentIds = ent.ProofDocumentIds;
                dataContract.Status = ent.Status;
                dataContract.ResponsibleUserCode = ent.ResponsibleUserCode;
                dataContract.ResponsibleCompanyCode = ent.ResponsibleCompanyCode;
                dataContract.Id = ent.Id;
                dataContract.CurrencyCode = ent.CurrencyCode;
                                                
            }

            return dataContract;
        }

        /// <summary>
        /// Converts a page of notes, and a null list or one with Count 0 returns null rather than
        /// an empty container. Example: three notes with HasMoreEntities true give a container
        /// whose Items holds three create contracts in the order foreach visits them, with
        /// HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<PaymentNoteCreateDataContract> TransformToCreateAttributeGroup(CustomList<PaymentNoteDataContract> ents)
        {            
            // Stays null for a null or zero-count list; the container is created only when there
            // is something to convert.
            CustomListDataContract<PaymentNoteCreateDataContract> dataContracts = null;

            if (ents != null && ents.Count > 0)
            {
                dataContracts = new CustomListDataContract<PaymentNoteCreateDataContract>();
                // Items must be assigned before the loop, since each converted element is added to
                // it.
                dataContracts.Items = new CustomList<PaymentNoteCreateDataContract>();
                // The paging flag is the only list-level value copied from the source.
                dataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (PaymentNoteDataContract ent in ents)
                {
                    // ent is typed PaymentNoteDataContract, so this calls the single-note overload
                    // and not this list method again; a null element comes back as null and goes
                    // to Add as such, so the loop itself drops no element.
                    dataContracts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return dataContracts;
        }        
        
        /// <summary>
        /// Maps one payment note to an update contract the same way as the create form, plus
        /// VersionNumber, for twenty-one assigned properties; a null ent gives null.
        /// </summary>
        public static PaymentNoteUpdateDataContract TransformToUpdateAttributeGroup(PaymentNoteDataContract ent)
        {            
            PaymentNoteUpdateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new PaymentNoteUpdateDataContract();

                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }

                dataContract.ReceiverAccountId = ent.ReceiverAccountId;
                dataContract.PayingAccountId = ent.PayingAccountId;
                dataContract.Value = ent.Value;
                dataContract.Reference = ent.Reference;
                dataContract.IssuerReference = ent.IssuerReference;
                dataContract.ExpirationDate = ent.ExpirationDate;
                dataContract.CallbackURL = ent.CallbackURL;
                dataContract.CancelCallbackURL = ent.CancelCallbackURL;
                dataContract.PaymentUser = ent.PaymentUser;
                dataContract.PaymentDate = ent.PaymentDate;
                dataContract.UsedPaymentMethods = ent.UsedPaymentMethods;
                dataContract.PaymentChannelId = ent.PaymentChannelId;
                dataContract.PaymentSummary = ent.PaymentSummary;
                dataContract.ProofDocumentIds = ent.ProofDocumentIds;
                dataContract.Status = ent.Status;
                dataContract.ResponsibleUserCode = ent.ResponsibleUserCode;
                dataContract.ResponsibleCompanyCode = ent.ResponsibleCompanyCode;
                dataContract.Id = ent.Id;
                dataContract.CurrencyCode = ent.CurrencyCode;
                // VersionNumber is the one property each update contract here receives and its
                // create counterpart does not.
                dataContract.VersionNumber = ent.VersionNumber;
                                
            }

            return dataContract;
        }

        /// <summary>
        /// Same shape as the note create list method: null or empty input gives null; otherwise
        /// HasMoreEntities is copied and every note goes through the single-note update overload.
        /// </summary>
        public static CustomListDataContract<PaymentNoteUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PaymentNoteDataContract> ents)
        {            
            CustomListDataContract<PaymentNoteUpdateDataContract> dataContracts = null;

            if (ents != null && ents.Count > 0)
            {
                dataContracts = new CustomListDataContract<PaymentNoteUpdateDataContract>();
                dataContracts.Items = new CustomList<PaymentNoteUpdateDataContract>();
                dataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (PaymentNoteDataContract ent in ents)
                {
                    dataContracts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return dataContracts;
        }        
        
        /// <summary>
        /// Maps one channel. A null ent gives null; otherwise the new ChannelCreateDataContract
        /// receives InternalUID, ChannelName, PaymentChannel, Id and ActivationState, five
        /// properties in all.
        /// </summary>
        public static ChannelCreateDataContract TransformToCreateAttributeGroup(ChannelDataContract ent)
        {            
            ChannelCreateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new ChannelCreateDataContract();

                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }

                dataContract.ChannelName = ent.ChannelName;
                dataContract.PaymentChannel = ent.PaymentChannel;
                dataContract.Id = ent.Id;
                dataContract.ActivationState = ent.ActivationState;
                                                
            }

            return dataContract;
        }

        /// <summary>
        /// Channel page conversion with the same null and empty rules. Example: an empty list whose
        /// HasMoreEntities is true still returns null, because Count &gt; 0 is tested before the
        /// flag is read, so the flag is not passed on for an empty page.
        /// </summary>
        public static CustomListDataContract<ChannelCreateDataContract> TransformToCreateAttributeGroup(CustomList<ChannelDataContract> ents)
        {            
            CustomListDataContract<ChannelCreateDataContract> dataContracts = null;

            if (ents != null && ents.Count > 0)
            {
                dataContracts = new CustomListDataContract<ChannelCreateDataContract>();
                dataContracts.Items = new CustomList<ChannelCreateDataContract>();
                dataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (ChannelDataContract ent in ents)
                {
                    dataContracts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return dataContracts;
        }        
        
        /// <summary>
        /// Channel update mapping: the five create properties plus VersionNumber; a null ent gives
        /// null.
        /// </summary>
        public static ChannelUpdateDataContract TransformToUpdateAttributeGroup(ChannelDataContract ent)
        {            
            ChannelUpdateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new ChannelUpdateDataContract();

                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }

                dataContract.ChannelName = ent.ChannelName;
                dataContract.PaymentChannel = ent.PaymentChannel;
                dataContract.Id = ent.Id;
                dataContract.ActivationState = ent.ActivationState;
                dataContract.VersionNumber = ent.VersionNumber;
                                
            }

            return dataContract;
        }

        /// <summary>
        /// A null or empty channel list gives null; otherwise each channel becomes an update
        /// contract through the single-channel overload, and HasMoreEntities is copied.
        /// </summary>
        public static CustomListDataContract<ChannelUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ChannelDataContract> ents)
        {            
            CustomListDataContract<ChannelUpdateDataContract> dataContracts = null;

            if (ents != null && ents.Count > 0)
            {
                dataContracts = new CustomListDataContract<ChannelUpdateDataContract>();
                dataContracts.Items = new CustomList<ChannelUpdateDataContract>();
                dataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (ChannelDataContract ent in ents)
                {
                    dataContracts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return dataContracts;
        }        
        
        /// <summary>
        /// Maps one account. A null ent gives null; otherwise a new AccountCreateDataContract
        /// receives twelve properties, running from InternalUID and Party through the bank fields
        /// to Id and ActivationState.
        /// </summary>
        public static AccountCreateDataContract TransformToCreateAttributeGroup(AccountDataContract ent)
        {            
            AccountCreateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new AccountCreateDataContract();

                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }

                dataContract.Party = ent.Party;
                dataContract.Name = ent.Name;
                dataContract.AccountRef = ent.AccountRef;
                dataContract.BankName = ent.BankName;
                dataContract.NIB = ent.NIB;
                dataContract.IBAN = ent.IBAN;
                dataContract.SWIFT = ent.SWIFT;
                dataContract.AccountScope = ent.AccountScope;
                dataContract.AcceptedReceiverMethods = ent.AcceptedReceiverMethods;
                dataContract.Id = ent.Id;
                dataContract.ActivationState = ent.ActivationState;
                                                
            }

            return dataContract;
        }

        /// <summary>
        /// Account page conversion. Example: two accounts with HasMoreEntities false give a
        /// container holding two create contracts with HasMoreEntities false; null or empty input
        /// gives null.
        /// </summary>
        public static CustomListDataContract<AccountCreateDataContract> TransformToCreateAttributeGroup(CustomList<AccountDataContract> ents)
        {            
            CustomListDataContract<AccountCreateDataContract> dataContracts = null;

            if (ents != null && ents.Count > 0)
            {
                dataContracts = new CustomListDataContract<AccountCreateDataContract>();
                dataContracts.Items = new CustomList<AccountCreateDataContract>();
                dataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (AccountDataContract ent in ents)
                {
                    dataContracts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return dataContracts;
        }        
        
        /// <summary>
        /// Account update mapping: the twelve create properties plus VersionNumber, thirteen in
        /// all; a null ent gives null.
        /// </summary>
        public static AccountUpdateDataContract TransformToUpdateAttributeGroup(AccountDataContract ent)
        {            
            AccountUpdateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new AccountUpdateDataContract();

                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }

                dataContract.Party = ent.Party;
                dataContract.Name = ent.Name;
                dataContract.AccountRef = ent.AccountRef;
                dataContract.BankName = ent.BankName;
                dataContract.NIB = ent.NIB;
                dataContract.IBAN = ent.IBAN;
                dataContract.SWIFT = ent.SWIFT;
                dataContract.AccountScope = ent.AccountScope;
                dataContract.AcceptedReceiverMethods = ent.AcceptedReceiverMethods;
                dataContract.Id = ent.Id;
                dataContract.ActivationState = ent.ActivationState;
                dataContract.VersionNumber = ent.VersionNumber;
                                
            }

            return dataContract;
        }

        /// <summary>
        /// Same rules as the account create list form, but each element goes through the
        /// single-account update overload.
        /// </summary>
        public static CustomListDataContract<AccountUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<AccountDataContract> ents)
        {            
            CustomListDataContract<AccountUpdateDataContract> dataContracts = null;

            if (ents != null && ents.Count > 0)
            {
                dataContracts = new CustomListDataContract<AccountUpdateDataContract>();
                dataContracts.Items = new CustomList<AccountUpdateDataContract>();
                dataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (AccountDataContract ent in ents)
                {
                    dataContracts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return dataContracts;
        }        
        
        /// <summary>
        /// Maps one payment item. A null ent gives null; otherwise a new
        /// PaymentItemCreateDataContract receives seven properties, including
        /// PaymentNotePaymentSummaryId alongside InternalUID and Id.
        /// </summary>
        public static PaymentItemCreateDataContract TransformToCreateAttributeGroup(PaymentItemDataContract ent)
        {            
            PaymentItemCreateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new PaymentItemCreateDataContract();

                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }

                dataContract.Name = ent.Name;
                dataContract.Description = ent.Description;
                dataContract.SerialNumber = ent.SerialNumber;
                dataContract.Value = ent.Value;
                dataContract.Id = ent.Id;
                dataContract.PaymentNotePaymentSummaryId = ent.PaymentNotePaymentSummaryId;
                                                
            }

            return dataContract;
        }

        /// <summary>
        /// Payment item page conversion: one item in gives a one-item container out with
        /// HasMoreEntities copied, and a null or empty list gives null.
        /// </summary>
        public static CustomListDataContract<PaymentItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<PaymentItemDataContract> ents)
        {            
            CustomListDataContract<PaymentItemCreateDataContract> dataContracts = null;

            if (ents != null && ents.Count > 0)
            {
                dataContracts = new CustomListDataContract<PaymentItemCreateDataContract>();
                dataContracts.Items = new CustomList<PaymentItemCreateDataContract>();
                dataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (PaymentItemDataContract ent in ents)
                {
                    dataContracts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return dataContracts;
        }        
        
        /// <summary>
        /// Payment item update mapping: the seven create properties plus VersionNumber; a null ent
        /// gives null.
        /// </summary>
        public static PaymentItemUpdateDataContract TransformToUpdateAttributeGroup(PaymentItemDataContract ent)
        {            
            PaymentItemUpdateDataContract dataContract = null;

            if (ent != null)
            {
                dataContract = new PaymentItemUpdateDataContract();

                if (ent != null)
                {
                    dataContract.InternalUID = ent.InternalUID;
                }

                dataContract.Name = ent.Name;
                dataContract.Description = ent.Description;
                dataContract.SerialNumber = ent.SerialNumber;
                dataContract.Value = ent.Value;
                dataContract.Id = ent.Id;
                dataContract.PaymentNotePaymentSummaryId = ent.PaymentNotePaymentSummaryId;
                dataContract.VersionNumber = ent.VersionNumber;
                                
            }

            return dataContract;
        }

        /// <summary>
        /// Last list method, same pattern: null or empty input returns null; otherwise every item
        /// passes through the single-item update overload in enumeration order and the paging flag
        /// is copied.
        /// </summary>
        public static CustomListDataContract<PaymentItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PaymentItemDataContract> ents)
        {            
            CustomListDataContract<PaymentItemUpdateDataContract> dataContracts = null;

            if (ents != null && ents.Count > 0)
            {
                dataContracts = new CustomListDataContract<PaymentItemUpdateDataContract>();
                dataContracts.Items = new CustomList<PaymentItemUpdateDataContract>();
                dataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (PaymentItemDataContract ent in ents)
                {
                    dataContracts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return dataContracts;
        }
    }
}
