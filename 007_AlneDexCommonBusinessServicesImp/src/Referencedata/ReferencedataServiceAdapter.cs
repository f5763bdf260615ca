/*
 * Maps between the reference-data service contract messages and the business transaction input and
 * output objects, in both directions. Each Transform overload returns null for a null argument;
 * otherwise it creates the target and hands it to the matching Fill overload, which copies
 * properties one by one. The static argument type picks the overload: request messages become
 * transaction inputs, and transaction outputs become response messages. Fill copies a property
 * only when its source value is non-null, so a null source leaves the target's own value in place.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Referencedata {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    
    
    /// <summary>
    /// Holds only static mapping methods and declares no fields, so this class keeps nothing
    /// between calls.
    /// </summary>
    public class ReferencedataServiceAdapter : ServiceAdapterBase {
        /// <summary>
        /// Maps the industrial classification tree request to its transaction input; a null request
        /// yields a null input rather than an exception.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitIndustrialClassificationTreeViewModelBusinessTransactionInput Transform(AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelRequestMessage dc) {
            AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitIndustrialClassificationTreeViewModelBusinessTransactionInput target = null;
            if ((dc != null)) {
                target = new AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitIndustrialClassificationTreeViewModelBusinessTransactionInput();
                Fill(target, dc);
            }
            return target;
        }
        
        /// <summary>
        /// Assumes both arguments are non-null, as Transform guarantees. Only
        /// ControllerInitActionName is carried over, and when it is null the input keeps whatever
        /// value its constructor gave it.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitIndustrialClassificationTreeViewModelBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelRequestMessage dc) {
            if ((dc.ControllerInitActionName != null)) {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        
        /// <summary>
        /// Location counterpart of the mapping above, with the same rule that a null request gives
        /// a null input.
        /// </summary>
        public static AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitLocationTreeViewModelBusinessTransactionInput Transform(AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelRequestMessage dc) {
            AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitLocationTreeViewModelBusinessTransactionInput target = null;
            if ((dc != null)) {
                target = new AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitLocationTreeViewModelBusinessTransactionInput();
                Fill(target, dc);
            }
            return target;
        }
        
        /// <summary>
        /// Copies ControllerInitActionName alone, and only when it is set.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitLocationTreeViewModelBusinessTransactionInput btInput, AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelRequestMessage dc) {
            if ((dc.ControllerInitActionName != null)) {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        
        /// <summary>
        /// Maps the location transaction output to the response; a null output gives a null
        /// response, which the service then returns as its result.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelResponseMessage Transform(AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitLocationTreeViewModelBusinessTransactionOuput btOutput) {
            AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelResponseMessage target = null;
            if ((btOutput != null)) {
                target = new AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelResponseMessage();
                Fill(target, btOutput);
            }
            return target;
        }
        
        /// <summary>
        /// Assumes both arguments are non-null. Each property is assigned only when the output
        /// value is non-null, so, for example, an output with only RootCode set yields a response
        /// whose other properties keep their defaults.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitLocationTreeViewModelResponseMessage dc, AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitLocationTreeViewModelBusinessTransactionOuput btOutput) {
            if ((btOutput.LocationNameToDisplay != null)) {
                dc.LocationNameToDisplay = btOutput.LocationNameToDisplay;
            }
            if ((btOutput.LocationRefDataCodeListToDisplay != null)) {
                dc.LocationRefDataCodeListToDisplay = btOutput.LocationRefDataCodeListToDisplay;
            }
            // The selected locations are the only value in this method put into a new
            // CustomListDataContract<string> built from the output list; the others are assigned
            // as they are.
            if ((btOutput.SelectedLocations != null)) {
                dc.SelectedLocations = new CustomListDataContract<string>(btOutput.SelectedLocations);
            }
            if ((btOutput.ExtraCallBackArgument != null)) {
                dc.ExtraCallBackArgument = btOutput.ExtraCallBackArgument;
            }
            if ((btOutput.HasMultiSelection != null)) {
                dc.HasMultiSelection = btOutput.HasMultiSelection;
            }
            if ((btOutput.ChildrenAutoSelection != null)) {
                dc.ChildrenAutoSelection = btOutput.ChildrenAutoSelection;
            }
            if ((btOutput.SelectionLevel != null)) {
                dc.SelectionLevel = btOutput.SelectionLevel;
            }
            if ((btOutput.CanSelectParentLevels != null)) {
                dc.CanSelectParentLevels = btOutput.CanSelectParentLevels;
            }
            if ((btOutput.RootCode != null)) {
                dc.RootCode = btOutput.RootCode;
            }
        }
        
        /// <summary>
        /// Industrial classification counterpart of the location output mapping, with the same null
        /// handling.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelResponseMessage Transform(AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitIndustrialClassificationTreeViewModelBusinessTransactionOuput btOutput) {
            AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelResponseMessage target = null;
            if ((btOutput != null)) {
                target = new AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelResponseMessage();
                Fill(target, btOutput);
            }
            return target;
        }
        
        /// <summary>
        /// Same non-null precondition and skip-on-null rule as the location Fill; SelectedCodes is
        /// assigned as given, while the selected classifications and the previously selected codes
        /// are both wrapped in new CustomListDataContract&lt;string&gt; instances.
        /// </summary>
        public static void Fill(AlneDex.CommonBusiness.Services.Contracts.Referencedata.InitIndustrialClassificationTreeViewModelResponseMessage dc, AlneDex.CommonBusiness.Entities.Referencedata.BusinessTransactions.InitIndustrialClassificationTreeViewModelBusinessTransactionOuput btOutput) {
            if ((btOutput.IndustrialClassificationRefDataCodeListToDisplay != null)) {
                dc.IndustrialClassificationRefDataCodeListToDisplay = btOutput.IndustrialClassificationRefDataCodeListToDisplay;
            }
            if ((btOutput.IndustrialClassificationNameToDisplay != null)) {
                dc.IndustrialClassificationNameToDisplay = btOutput.IndustrialClassificationNameToDisplay;
            }
            if ((btOutput.SelectedIndustrialClassifications != null)) {
                dc.SelectedIndustrialClassifications = new CustomListDataContract<string>(btOutput.SelectedIndustrialClassifications);
            }
            if ((btOutput.ExtraCallBackArgument != null)) {
                dc.ExtraCallBackArgument = btOutput.ExtraCallBackArgument;
            }
            if ((btOutput.HasMultiSelection != null)) {
                dc.HasMultiSelection = btOutput.HasMultiSelection;
            }
            if ((btOutput.ChildrenAutoSelection != null)) {
                dc.ChildrenAutoSelection = btOutput.ChildrenAutoSelection;
            }
            if ((btOutput.SelectedCodes != null)) {
                dc.SelectedCodes = btOutput.SelectedCodes;
            }
            if ((btOutput.PreviouslySelectedCodesList != null)) {
                dc.PreviouslySelectedCodesList = new CustomListDataContract<string>(btOutput.PreviouslySelectedCodesList);
            }
        }
    }
}
