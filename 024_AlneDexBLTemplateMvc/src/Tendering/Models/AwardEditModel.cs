/*
 * Extends the award edit view model with basket-selection readers, two calls to the tendering
 * service that fetch comparative analysis items, a lookup of the selected lot's name, read-only
 * checks for the bill of quantities and the one-contract-per-lot rule, and flat tree plumbing.
 * Most members read value nodes held by the base class, such as CurrentBasketItems,
 * AvailableRequestLots and CurrentAwardedSuppliers, and unwrap them through Value. Each service
 * method builds one request from the model's current state and the caller context, opens a
 * TenderingServiceClient in a using block, and returns an empty list when the response or its
 * result is null or empty. The small classes at the end only forward their constructors to their
 * base classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class AwardEditModel : AwardEditModelGenerated, IMVCViewFlatTreeNode, IBusinessItemSetUpDataSource
    {
        /// <summary>
        /// Returned as this node's flat tree unique code, so the award header row is found under
        /// this key in the flat tree.
        /// </summary>
        public const string AWARD_FLAT_TREE_DATA_ROW_HEADER_KEY = "HEADER";
        public AwardEditModel(AwardEditInitActionEnum? initAction, AwardEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        { }

        #region "Public Methods"
        /// <summary>
        /// The code is a constant, so every award model instance reports the same key.
        /// </summary>
        string IMVCViewFlatTreeNode.GetFlatTreeUniqueCode()
        {
            return AWARD_FLAT_TREE_DATA_ROW_HEADER_KEY;
        }
        /// <summary>
        /// Backed by a field that starts as true, so the quantity already added to the basket is
        /// shown unless a caller turns it off.
        /// </summary>
        public bool DisplayAlreadyAddedToBasketQuantity
        {
            get
            {
                return displayAlreadyAddedToBasketQuantity;
            }
            set
            {
                displayAlreadyAddedToBasketQuantity = value;
            }
        }
        public MVCViewFlatTreeData ClassificationFlatTree
        {
            get
            {
                return classificationFlatTree;
            }
            set
            {
                classificationFlatTree = value;
            }
        }
        /// <summary>
        /// Unwraps AllowMultipleAwardInstances twice without any null or HasValue check, so that
        /// node must hold a value before this property is read.
        /// </summary>
        public bool DisplayAwardedQuantities
        {
            get
            {
                return AllowMultipleAwardInstances.Value.Value;
            }
        }

        public Dictionary<string, string> ChangeReplyAssessmentArgs
        {
            get
            {
                return _changeReplyAssessmentArgs;
            }
            set
            {
                _changeReplyAssessmentArgs = value;
            }
        }

        /// <summary>
        /// Stays null until a caller assigns it.
        /// </summary>
        private Dictionary<string, string> _changeReplyAssessmentArgs = null;
        private MVCViewFlatTreeData classificationFlatTree = null;
        #endregion
        public Dictionary<string, string> SelectionFlatTreeOrderByDictionary
        {
            get
            {
                return selectionFlatTreeOrderByDictionary;
            }
            set
            {
                selectionFlatTreeOrderByDictionary = value;
            }
        }
        /// <summary>
        /// Has no initial value, so it is null until assigned.
        /// </summary>
        private Dictionary<string, string> selectionFlatTreeOrderByDictionary;

        /// <summary>
        /// Identifis the lot that is selected in the drop down list. If not, null is returned
        /// </summary>
        public string LotId {get;set;}

        /// <summary>
        /// Method that returns the lot's name
        /// </summary>
        /// <returns></returns>
        public string BillOfQuantitiesSelectedLotName()
        {
            // Stays null when no lot is selected.
            string toReturn = null;

            // First throws when no available lot has SelectedLotIdentifier, so a selected
            // identifier must be one of AvailableRequestLots; for example, with lots 3 and 7 and
            // selection 7, the model for lot 7 is used.
            var lotModel = (SelectedLotIdentifier.HasValue) ? AvailableRequestLots.Value.First(lot => lot.Value.Identifier.Value == SelectedLotIdentifier.Value).Value : null;

            if (lotModel != null)
                toReturn = lotModel.Name;

            return toReturn;
        }
        /// <summary>
        /// Determinate if the information screen is ReadOnly Mode
        /// </summary>
        /// <returns>Returns true if is ReadOnlyMode</returns>
        public bool CheckBillOfQuantitiesMapReadOnlyMode() 
        {
            // Only the ViewAward perspective is read-only; every other perspective leaves the map
            // editable.
            return this.CurrentPerspective == AwardEditPerspectiveEnum.ViewAward;
        }

        /// <summary>
        /// Decides whether the single-contract-per-lot choice is locked. With the rule on, lot L1
        /// already holding an awarded supplier gives true, lot L2 with none gives false, and a null
        /// or empty lotIdentifier gives true as soon as any supplier is awarded. With the rule off,
        /// or any of the nodes missing, the result is false.
        /// </summary>
        public bool CheckAllowSingleContractperLotReadOnlyMode(StringValueNode lotIdentifier)
        {
            // All of these nodes are checked before any of them is read, so a partly filled model
            // falls through to false instead of failing.
            if (AllowOneContractPerLotOnly != null
                && AllowOneContractPerLotOnly.Value.HasValue
                && CurrentAwardedSuppliers != null
                && CurrentAwardedSuppliers.Value != null
                && AvailableRequestLots != null
                && AvailableRequestLots.Value != null
                && AllowOneContractPerLotOnly.Value.Value == true)
            {
                // When lotIdentifier is null or empty the lambda never matches, so control moves
                // on to the branch below. When there are no available lots, a set lotIdentifier
                // also ends in the AddNewMode branch.
                if (AvailableRequestLots.Value.ChildNodesCount > 0
                    && CurrentAwardedSuppliers.Value.FirstOrDefault(contr => 
                        {
                            return 
                                lotIdentifier != null
                                && lotIdentifier.HasValue
                                && contr != null
                                && contr.Value != null
                                && contr.Value.LotIdentifier == lotIdentifier.Value; 
                        })
                        != null)
                {
                    // ReadOnlyMode
                    return true;
                }
                else if (lotIdentifier == null || !lotIdentifier.HasValue)
                {
                    // With no lot given, any awarded supplier at all makes the choice read-only.
                    return CurrentAwardedSuppliers.Value.ChildNodesCount > 0;
                }
                else
                {
                    //AddNewMode
                    return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Returns null rather than an empty list when the basket is absent or holds no items, so
        /// callers must handle null.
        /// </summary>
        public CustomListDataContract<long> GetBasketSelection() 
        {
            CustomListDataContract<long> ids = null;
            if (CurrentBasketItems.HasValue && CurrentBasketItems.Value.ChildNodesCount > 0)
            {
                ids = new CustomListDataContract<long>();
                foreach (Int64ValueNode id in CurrentBasketItems.Value)
                {
                    // Each basket node is assumed to hold a value; an empty node would make this
                    // unwrap fail.
                    ids.Add(id.Value.Value);
                }
            }

            return ids;
        }
        /// <summary>
        /// Needs SelectedReplyUniqueIdentifier and CurrentSupplierItemsBySupplier, including its
        /// analysis id and owner code, to be set first, because the request is filled from them
        /// without checks.
        /// </summary>
        public List<string> GetBasketSelectionFromBD(IRequestCaller ctx) 
        {
            var request = new ComparativeAnalysisItemGetLinesSelectionItemsRequestMessage(ctx);
            request.SourceIdentifier = SelectedReplyUniqueIdentifier.Value;
            request.ComparativeAnalysisId = CurrentSupplierItemsBySupplier.Value.ComparativeAnalysisSupplierItemsId.Value.Value;
            request.SupplierCode = CurrentSupplierItemsBySupplier.Value.OwnerCode.Value;
            ComparativeAnalysisItemGetLinesSelectionItemsResponseMessage response;

            // The using block disposes the client right after the single call, and the response is
            // kept for use outside it.
            using (var client = new TenderingServiceClient())
            {
                response = client.ComparativeAnalysisItemGetLinesSelectionItems(request);
            }
            if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
            {
                // Items of type Supplier are left out, so only the line identifiers of the other
                // item types are returned.
                return response.QueryResult.Items.Where(x => x.Type != ComparativeAnalysisItemTypeDataContract.Supplier).Select(o => o.LineIdentifier).ToList();
            }
            else
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Asks for the items of two types, SupplierWithLot and Supplier, in the current analysis,
        /// so CurrentAnalysis and its id must be set.
        /// </summary>
        public List<ComparativeAnalysisItemDataContract> GetBasketFullSelectionFromBD(IRequestCaller ctx)
        {
            var itemTypes = new IntListDataRecord();
            itemTypes.Add((int)ComparativeAnalysisItemTypeDataContract.SupplierWithLot);
            itemTypes.Add((int)ComparativeAnalysisItemTypeDataContract.Supplier);

            var request = new ComparativeAnalysisItemGetFullReplyItemsByTypesRequestMessage(ctx);
            request.ComparativeAnalysisId = this.CurrentAnalysis.Value.Id.Value.Value;
            request.ItemTypes = itemTypes;
            
            ComparativeAnalysisItemGetFullReplyItemsByTypesResponseMessage response;

            using (var client = new TenderingServiceClient())
            {
                response = client.ComparativeAnalysisItemGetFullReplyItemsByTypes(request);
            }
            if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
                return response.QueryResult.Items.ToList();
            else
                return new List<ComparativeAnalysisItemDataContract>();
        }
        /// <summary>
        /// Returns a new node holding false when SuppliersFullSelection is absent or empty.
        /// SingleOrDefault throws if more than one entry matches both sourceUID and supplierCode,
        /// so each pair must appear at most once.
        /// </summary>
        internal BooleanValueNode HasSupplierFullSelectionItem(string supplierCode, string sourceUID) 
        {
            BooleanValueNode toReturn = new BooleanValueNode();
            ComparativeAnalysisItemModelValueNode supplierFullSelectionItem = null;
            if (SuppliersFullSelection.HasValue && SuppliersFullSelection.Value.ChildNodesCount > 0)
            {
                NodeBase<ComparativeAnalysisItemModelValueNode> fullSelectionNodes = SuppliersFullSelection.Value;
                supplierFullSelectionItem = fullSelectionNodes.SingleOrDefault(o =>
                    o != null
                    && o.HasValue
                    && o.Value.SourceIdentifier.Value == sourceUID
                    && o.Value.SupplierCode.Value == supplierCode
                    ); 
            }
            toReturn.Value = supplierFullSelectionItem != null;
            return toReturn;
        }

        /// <summary>
        /// Fixed for every award model: always the tendering data sheet XML document type.
        /// </summary>
        public DocumentsType? Document
        {
            get
            {
                return DocumentsType.TenderingDataSheetXML;
            }
        }

        /// <summary>
        /// Also fixed: award models always use the Tendering data sheet type.
        /// </summary>
        public DataSheetTypeDataContract GetSheetType()
        {
            return DataSheetTypeDataContract.Tendering;
        }

        /// <summary>
        /// Starts as true, which is the default exposed by DisplayAlreadyAddedToBasketQuantity.
        /// </summary>
        private bool displayAlreadyAddedToBasketQuantity = true;
    }
    
    [Serializable]
    public class AwardEditModelValueNode : AwardEditModelValueNodeGenerated
    {
        public AwardEditModelValueNode()
        { 
        }
        
        /// <summary>
        /// Wraps an award model in a value node by passing it to the base constructor.
        /// </summary>
        public AwardEditModelValueNode(AwardEditModel value): base(value) 
        {
        }
    }
    
    [Serializable]
    public class AwardEditModelCollection : AwardEditModelCollectionGenerated
    {
        public AwardEditModelCollection()
        { 
        }
    }

    [Serializable]
    public class AwardEditModelValueNodeCollectionValueNode : AwardEditModelValueNodeCollectionValueNodeGenerated
    { 
        public AwardEditModelValueNodeCollectionValueNode()
        { 
        }
    }
}
