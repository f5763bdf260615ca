/*
 * Converts the Receiverdata read contracts (credit card, payment method, MB, cash, bank transfer
 * and PayPal receiver data) into their Create and Update contracts, either one entity at a time or
 * as a whole list. Every entity type has four overloads that share two names. The single-item
 * forms assign the source fields one by one. The list forms build a CustomListDataContract by
 * calling the single-item overload of the same name for each element. Each Update form sets
 * everything its Create form sets, plus VersionNumber. The class keeps no state: a non-null result
 * is always a new contract object, and null or empty input gives null rather than an empty result.
 */
using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    /// <summary>
    /// Has no fields, so calls do not affect one another. Overloads are chosen by the compile-time
    /// type of the argument: a CustomList of X selects the list form and a single X selects the
    /// item form for the same entity.
    /// </summary>
    public static class ReceiverdataServiceContractsAdapter 
    { 

        /// <summary>
        /// Transforms CreditCardReceiverDataDataContract into a CreditCardReceiverDataCreateDataContract
        /// </summary>
        public static CreditCardReceiverDataCreateDataContract
            TransformToCreateAttributeGroup(CreditCardReceiverDataDataContract ent)
        {
            // Stays null when ent is null, so a null source gives a null result, not an empty
            // contract. Callers must check the result before reading its fields.
            CreditCardReceiverDataCreateDataContract contract = null;
            if (ent != null)
            {
                contract = new CreditCardReceiverDataCreateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                // Id is carried into the Create contract as well, so the new contract has the same
                // Id as the source. Only the properties listed here and InternalUID are set; any
                // other member of the target keeps its default.
                contract.Id = ent.Id;
                // PaymentMethodCreditCardsId is assigned as it stands and is not checked against
                // anything.
                contract.PaymentMethodCreditCardsId = ent.PaymentMethodCreditCardsId;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<CreditCardReceiverDataDataContract> into a CustomListaDataContract<CreditCardReceiverDataCreateDataContract>
        /// </summary>
        public static CustomListDataContract<CreditCardReceiverDataCreateDataContract>
            TransformToCreateAttributeGroup(CustomList<CreditCardReceiverDataDataContract> ents)
        {
            // Remains null unless there is at least one element to convert.
            CustomListDataContract<CreditCardReceiverDataCreateDataContract> contract = null;
            // A null list and an empty list both return null. For example, an input with Count 0
            // and HasMoreEntities true yields null, so that flag is not passed on; only a list
            // with at least one element produces a contract.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<CreditCardReceiverDataCreateDataContract>();
                // Items gets a new CustomList before the loop, so the Add calls below have a list
                // to append to, and the result never shares its list object with ents.
                contract.Items = new CustomList<CreditCardReceiverDataCreateDataContract>();
                // HasMoreEntities is passed through unchanged. A page of 20 items flagged as
                // having more becomes a contract of 20 items that is still flagged as having more.
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (CreditCardReceiverDataDataContract ent in ents)
                {
                    // Each element goes through the single-item Create overload above, in the
                    // order ents enumerates them. A null element comes back as null, and that null
                    // is what is handed to Add.
                    contract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return contract;
        }

    
        /// <summary>
        /// Transforms CreditCardReceiverDataDataContract into a CreditCardReceiverDataUpdateDataContract
        /// </summary>
        public static CreditCardReceiverDataUpdateDataContract
            TransformToUpdateAttributeGroup(CreditCardReceiverDataDataContract ent)
        {
            // As in the Create form, a null ent leaves this null and the method returns null.
            CreditCardReceiverDataUpdateDataContract contract = null;
            if (ent != null)
            {
                contract = new CreditCardReceiverDataUpdateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                contract.Id = ent.Id;
                contract.PaymentMethodCreditCardsId = ent.PaymentMethodCreditCardsId;
                // VersionNumber is the only value the Update form sets beyond the Create form. It
                // is copied unchanged, so the update carries whatever version the source contract
                // held.
                contract.VersionNumber = ent.VersionNumber;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<CreditCardReceiverDataDataContract> into a CustomListaDataContract<CreditCardReceiverDataUpdateDataContract>
        /// </summary>
        public static CustomListDataContract<CreditCardReceiverDataUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<CreditCardReceiverDataDataContract> ents)
        {
            CustomListDataContract<CreditCardReceiverDataUpdateDataContract> contract = null;
            // Same null-or-empty rule as the Create list form: no elements gives null, not an
            // empty update list.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<CreditCardReceiverDataUpdateDataContract>();
                contract.Items = new CustomList<CreditCardReceiverDataUpdateDataContract>();
                // The paging flag is copied here too, so an update batch built from one page still
                // reports whether more pages exist.
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (CreditCardReceiverDataDataContract ent in ents)
                {
                    // Each element goes through the single-item Update overload, so every item
                    // gets its own VersionNumber from its source element.
                    contract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return contract;
        }

        /// <summary>
        /// Transforms PaymentMethodDataContract into a PaymentMethodCreateDataContract
        /// </summary>
        public static PaymentMethodCreateDataContract
            TransformToCreateAttributeGroup(PaymentMethodDataContract ent)
        {
            // Null in gives null out; a new PaymentMethodCreateDataContract is built only for a
            // non-null ent.
            PaymentMethodCreateDataContract contract = null;
            if (ent != null)
            {
                contract = new PaymentMethodCreateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                // PaymentChannelId, PaymentMethodName and the BankTransfer, Cash, MB and PayPal
                // members are assigned directly from the source. No value is checked or derived
                // here.
                contract.PaymentChannelId = ent.PaymentChannelId;
                contract.PaymentMethodName = ent.PaymentMethodName;
                contract.BankTransfer = ent.BankTransfer;
                contract.Cash = ent.Cash;
                contract.MB = ent.MB;
                contract.PayPal = ent.PayPal;
                contract.Id = ent.Id;
                // AccountAcceptedReceiverMethodsId is set alongside Id, so the Create contract
                // keeps the same parent link as the source.
                contract.AccountAcceptedReceiverMethodsId = ent.AccountAcceptedReceiverMethodsId;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<PaymentMethodDataContract> into a CustomListaDataContract<PaymentMethodCreateDataContract>
        /// </summary>
        public static CustomListDataContract<PaymentMethodCreateDataContract>
            TransformToCreateAttributeGroup(CustomList<PaymentMethodDataContract> ents)
        {
            CustomListDataContract<PaymentMethodCreateDataContract> contract = null;
            // A payment method list with no elements returns null. Callers that expect an empty
            // list must handle null themselves.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<PaymentMethodCreateDataContract>();
                contract.Items = new CustomList<PaymentMethodCreateDataContract>();
                // The source's HasMoreEntities is carried over, even when every converted item
                // turns out to be null.
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (PaymentMethodDataContract ent in ents)
                {
                    // Three source payment methods produce three Add calls, in enumeration order,
                    // each with the result of the single-item Create overload.
                    contract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return contract;
        }

    
        /// <summary>
        /// Transforms PaymentMethodDataContract into a PaymentMethodUpdateDataContract
        /// </summary>
        public static PaymentMethodUpdateDataContract
            TransformToUpdateAttributeGroup(PaymentMethodDataContract ent)
        {
            // Returns null for a null ent, like every single-item overload in this class.
            PaymentMethodUpdateDataContract contract = null;
            if (ent != null)
            {
                contract = new PaymentMethodUpdateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                contract.PaymentChannelId = ent.PaymentChannelId;
                contract.PaymentMethodName = ent.PaymentMethodName;
                contract.BankTransfer = ent.BankTransfer;
                contract.Cash = ent.Cash;
                contract.MB = ent.MB;
                contract.PayPal = ent.PayPal;
                contract.Id = ent.Id;
                contract.AccountAcceptedReceiverMethodsId = ent.AccountAcceptedReceiverMethodsId;
                // VersionNumber is the only assignment this method adds to what the Create form
                // for payment methods sets.
                contract.VersionNumber = ent.VersionNumber;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<PaymentMethodDataContract> into a CustomListaDataContract<PaymentMethodUpdateDataContract>
        /// </summary>
        public static CustomListDataContract<PaymentMethodUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<PaymentMethodDataContract> ents)
        {
            CustomListDataContract<PaymentMethodUpdateDataContract> contract = null;
            // Null or empty input returns null, matching the other list forms.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<PaymentMethodUpdateDataContract>();
                contract.Items = new CustomList<PaymentMethodUpdateDataContract>();
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (PaymentMethodDataContract ent in ents)
                {
                    // Each item comes from the single-item Update overload, so its VersionNumber
                    // matches its source element.
                    contract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return contract;
        }

        /// <summary>
        /// Transforms MBReceiverDataDataContract into a MBReceiverDataCreateDataContract
        /// </summary>
        public static MBReceiverDataCreateDataContract
            TransformToCreateAttributeGroup(MBReceiverDataDataContract ent)
        {
            // Null input gives null; otherwise a new MBReceiverDataCreateDataContract is built.
            MBReceiverDataCreateDataContract contract = null;
            if (ent != null)
            {
                contract = new MBReceiverDataCreateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                // UserName and Password are assigned directly from the source, so the Create
                // contract holds the same Password value that ent held.
                contract.UserName = ent.UserName;
                contract.Password = ent.Password;
                contract.Id = ent.Id;
                // PaymentMethodMBId links the new contract to the same parent as the source.
                contract.PaymentMethodMBId = ent.PaymentMethodMBId;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<MBReceiverDataDataContract> into a CustomListaDataContract<MBReceiverDataCreateDataContract>
        /// </summary>
        public static CustomListDataContract<MBReceiverDataCreateDataContract>
            TransformToCreateAttributeGroup(CustomList<MBReceiverDataDataContract> ents)
        {
            CustomListDataContract<MBReceiverDataCreateDataContract> contract = null;
            // An MB list with no elements returns null, and its HasMoreEntities flag is not passed
            // on.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<MBReceiverDataCreateDataContract>();
                contract.Items = new CustomList<MBReceiverDataCreateDataContract>();
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (MBReceiverDataDataContract ent in ents)
                {
                    // Elements are converted one by one through the single-item MB Create
                    // overload, in enumeration order.
                    contract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return contract;
        }

    
        /// <summary>
        /// Transforms MBReceiverDataDataContract into a MBReceiverDataUpdateDataContract
        /// </summary>
        public static MBReceiverDataUpdateDataContract
            TransformToUpdateAttributeGroup(MBReceiverDataDataContract ent)
        {
            MBReceiverDataUpdateDataContract contract = null;
            if (ent != null)
            {
                contract = new MBReceiverDataUpdateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                contract.UserName = ent.UserName;
                // Password goes into the Update contract exactly as the source holds it.
                contract.Password = ent.Password;
                contract.Id = ent.Id;
                contract.PaymentMethodMBId = ent.PaymentMethodMBId;
                // VersionNumber is added on top of the Create fields; UserName, Password, Id and
                // PaymentMethodMBId are set the same way in both forms.
                contract.VersionNumber = ent.VersionNumber;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<MBReceiverDataDataContract> into a CustomListaDataContract<MBReceiverDataUpdateDataContract>
        /// </summary>
        public static CustomListDataContract<MBReceiverDataUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<MBReceiverDataDataContract> ents)
        {
            CustomListDataContract<MBReceiverDataUpdateDataContract> contract = null;
            // Same null-or-empty-to-null rule as the other list forms.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<MBReceiverDataUpdateDataContract>();
                contract.Items = new CustomList<MBReceiverDataUpdateDataContract>();
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (MBReceiverDataDataContract ent in ents)
                {
                    // Each element goes through the MB Update overload, so every item carries its
                    // own VersionNumber.
                    contract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return contract;
        }

        /// <summary>
        /// Transforms CashReceiverDataDataContract into a CashReceiverDataCreateDataContract
        /// </summary>
        public static CashReceiverDataCreateDataContract
            TransformToCreateAttributeGroup(CashReceiverDataDataContract ent)
        {
            // Null in gives null out for cash receiver data.
            CashReceiverDataCreateDataContract contract = null;
            if (ent != null)
            {
                contract = new CashReceiverDataCreateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                // Address is the only cash-specific value assigned; it is passed through as is.
                contract.Address = ent.Address;
                contract.Id = ent.Id;
                // PaymentMethodCashId keeps the link to the parent cash payment method.
                contract.PaymentMethodCashId = ent.PaymentMethodCashId;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<CashReceiverDataDataContract> into a CustomListaDataContract<CashReceiverDataCreateDataContract>
        /// </summary>
        public static CustomListDataContract<CashReceiverDataCreateDataContract>
            TransformToCreateAttributeGroup(CustomList<CashReceiverDataDataContract> ents)
        {
            CustomListDataContract<CashReceiverDataCreateDataContract> contract = null;
            // A cash list with no elements returns null rather than a contract with zero items.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<CashReceiverDataCreateDataContract>();
                contract.Items = new CustomList<CashReceiverDataCreateDataContract>();
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (CashReceiverDataDataContract ent in ents)
                {
                    // Each element goes through the single-item Cash Create overload, and any null
                    // element is added as null.
                    contract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return contract;
        }

    
        /// <summary>
        /// Transforms CashReceiverDataDataContract into a CashReceiverDataUpdateDataContract
        /// </summary>
        public static CashReceiverDataUpdateDataContract
            TransformToUpdateAttributeGroup(CashReceiverDataDataContract ent)
        {
            // Returns null when ent is null.
            CashReceiverDataUpdateDataContract contract = null;
            if (ent != null)
            {
                contract = new CashReceiverDataUpdateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                contract.Address = ent.Address;
                contract.Id = ent.Id;
                contract.PaymentMethodCashId = ent.PaymentMethodCashId;
                // The Update form adds only VersionNumber to the Address, Id and
                // PaymentMethodCashId that the Create form sets.
                contract.VersionNumber = ent.VersionNumber;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<CashReceiverDataDataContract> into a CustomListaDataContract<CashReceiverDataUpdateDataContract>
        /// </summary>
        public static CustomListDataContract<CashReceiverDataUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<CashReceiverDataDataContract> ents)
        {
            CustomListDataContract<CashReceiverDataUpdateDataContract> contract = null;
            // Null or empty input gives null, so a caller can tell no data apart from a contract
            // only by the null check.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<CashReceiverDataUpdateDataContract>();
                contract.Items = new CustomList<CashReceiverDataUpdateDataContract>();
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (CashReceiverDataDataContract ent in ents)
                {
                    // Each item is built by the single-item Cash Update overload, in enumeration
                    // order.
                    contract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return contract;
        }

        /// <summary>
        /// Transforms BankTransferReceiverDataDataContract into a BankTransferReceiverDataCreateDataContract
        /// </summary>
        public static BankTransferReceiverDataCreateDataContract
            TransformToCreateAttributeGroup(BankTransferReceiverDataDataContract ent)
        {
            // Null in gives null out for bank transfer receiver data.
            BankTransferReceiverDataCreateDataContract contract = null;
            if (ent != null)
            {
                contract = new BankTransferReceiverDataCreateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                // BankName, NIB, IBAN and SWIFT are assigned as strings or values exactly as the
                // source holds them. No format is checked here.
                contract.BankName = ent.BankName;
                contract.NIB = ent.NIB;
                contract.IBAN = ent.IBAN;
                contract.SWIFT = ent.SWIFT;
                contract.Id = ent.Id;
                // PaymentMethodBankTransferId keeps the parent link of the source.
                contract.PaymentMethodBankTransferId = ent.PaymentMethodBankTransferId;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<BankTransferReceiverDataDataContract> into a CustomListaDataContract<BankTransferReceiverDataCreateDataContract>
        /// </summary>
        public static CustomListDataContract<BankTransferReceiverDataCreateDataContract>
            TransformToCreateAttributeGroup(CustomList<BankTransferReceiverDataDataContract> ents)
        {
            CustomListDataContract<BankTransferReceiverDataCreateDataContract> contract = null;
            // A bank transfer list with no elements returns null.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<BankTransferReceiverDataCreateDataContract>();
                contract.Items = new CustomList<BankTransferReceiverDataCreateDataContract>();
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (BankTransferReceiverDataDataContract ent in ents)
                {
                    // Elements are converted one by one through the single-item Bank Transfer
                    // Create overload.
                    contract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return contract;
        }

    
        /// <summary>
        /// Transforms BankTransferReceiverDataDataContract into a BankTransferReceiverDataUpdateDataContract
        /// </summary>
        public static BankTransferReceiverDataUpdateDataContract
            TransformToUpdateAttributeGroup(BankTransferReceiverDataDataContract ent)
        {
            // Returns null for a null ent.
            BankTransferReceiverDataUpdateDataContract contract = null;
            if (ent != null)
            {
                contract = new BankTransferReceiverDataUpdateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                contract.BankName = ent.BankName;
                contract.NIB = ent.NIB;
                contract.IBAN = ent.IBAN;
                contract.SWIFT = ent.SWIFT;
                contract.Id = ent.Id;
                contract.PaymentMethodBankTransferId = ent.PaymentMethodBankTransferId;
                // VersionNumber is the only value set here that the Create form does not set.
                contract.VersionNumber = ent.VersionNumber;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<BankTransferReceiverDataDataContract> into a CustomListaDataContract<BankTransferReceiverDataUpdateDataContract>
        /// </summary>
        public static CustomListDataContract<BankTransferReceiverDataUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<BankTransferReceiverDataDataContract> ents)
        {
            CustomListDataContract<BankTransferReceiverDataUpdateDataContract> contract = null;
            // Null or empty input returns null, matching every other list form in the class.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<BankTransferReceiverDataUpdateDataContract>();
                contract.Items = new CustomList<BankTransferReceiverDataUpdateDataContract>();
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (BankTransferReceiverDataDataContract ent in ents)
                {
                    // Each item comes from the single-item Bank Transfer Update overload and
                    // carries its own VersionNumber.
                    contract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return contract;
        }

        /// <summary>
        /// Transforms PayPalReveiverDataDataContract into a PayPalReveiverDataCreateDataContract
        /// </summary>
        public static PayPalReveiverDataCreateDataContract
            TransformToCreateAttributeGroup(PayPalReveiverDataDataContract ent)
        {
            // Null in gives null out for PayPal receiver data.
            PayPalReveiverDataCreateDataContract contract = null;
            if (ent != null)
            {
                contract = new PayPalReveiverDataCreateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                // Account is the only PayPal-specific value assigned; it is passed through
                // unchanged.
                contract.Account = ent.Account;
                contract.Id = ent.Id;
                // PaymentMethodPayPalId keeps the link to the parent PayPal payment method.
                contract.PaymentMethodPayPalId = ent.PaymentMethodPayPalId;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<PayPalReveiverDataDataContract> into a CustomListaDataContract<PayPalReveiverDataCreateDataContract>
        /// </summary>
        public static CustomListDataContract<PayPalReveiverDataCreateDataContract>
            TransformToCreateAttributeGroup(CustomList<PayPalReveiverDataDataContract> ents)
        {
            CustomListDataContract<PayPalReveiverDataCreateDataContract> contract = null;
            // A PayPal list with no elements returns null, and its HasMoreEntities flag is not
            // passed on.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<PayPalReveiverDataCreateDataContract>();
                contract.Items = new CustomList<PayPalReveiverDataCreateDataContract>();
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (PayPalReveiverDataDataContract ent in ents)
                {
                    // Each element goes through the single-item PayPal Create overload, in
                    // enumeration order.
                    contract.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            return contract;
        }

    
        /// <summary>
        /// Transforms PayPalReveiverDataDataContract into a PayPalReveiverDataUpdateDataContract
        /// </summary>
        public static PayPalReveiverDataUpdateDataContract
            TransformToUpdateAttributeGroup(PayPalReveiverDataDataContract ent)
        {
            // Returns null when ent is null.
            PayPalReveiverDataUpdateDataContract contract = null;
            if (ent != null)
            {
                contract = new PayPalReveiverDataUpdateDataContract();
                if (ent != null) {contract.InternalUID = ent.InternalUID; }
                contract.Account = ent.Account;
                contract.Id = ent.Id;
                contract.PaymentMethodPayPalId = ent.PaymentMethodPayPalId;
                // The Update form adds only VersionNumber to the Account, Id and
                // PaymentMethodPayPalId that the Create form sets.
                contract.VersionNumber = ent.VersionNumber;
            }
            return contract;
        }
    
        /// <summary>
        /// Transforms CustomList<PayPalReveiverDataDataContract> into a CustomListaDataContract<PayPalReveiverDataUpdateDataContract>
        /// </summary>
        public static CustomListDataContract<PayPalReveiverDataUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<PayPalReveiverDataDataContract> ents)
        {
            CustomListDataContract<PayPalReveiverDataUpdateDataContract> contract = null;
            // Null or empty input gives null, as in the other list forms.
            if (ents != null && ents.Count > 0)
            {
                contract = new CustomListDataContract<PayPalReveiverDataUpdateDataContract>();
                contract.Items = new CustomList<PayPalReveiverDataUpdateDataContract>();
                contract.HasMoreEntities = ents.HasMoreEntities;
                foreach (PayPalReveiverDataDataContract ent in ents)
                {
                    // Each item is built by the single-item PayPal Update overload, so it carries
                    // the VersionNumber of its source element.
                    contract.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            return contract;
        }

    }
}
