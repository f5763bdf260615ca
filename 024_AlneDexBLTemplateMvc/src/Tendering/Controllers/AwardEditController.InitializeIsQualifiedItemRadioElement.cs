/*
 * Adjusts the award-editing screen produced by the generated base controller, in two places. While
 * each qualification row's radio group is built, the row's result is reconciled with the award's
 * qualified party IDs, and every successful party is collected once into the model's
 * selected-parties list. The classification flat tree element is built by the base class, then its
 * data is created and stored in the model under one key that the element uses as both context and
 * data key.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Newtonsoft.Json.Linq;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// AwardEdit
    /// </summary>
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Event Handlers

        #region Qualification DS
        public override MVCViewRadioButtonGroup InitializeIsQualifiedItemRadioElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyAndItemsQualificationList)
        {
            // The base builds the radio group; this override only changes model state and returns
            // that group unchanged.
            MVCViewRadioButtonGroup isQualifiedItemRadio = base.InitializeIsQualifiedItemRadioElement(parent, item, rowIdxPartyAndItemsQualificationList);

            if (Model.SelectedPartiesForQualification == null || Model.SelectedPartiesForQualification.Value == null)
            {
                // Ensures the selected-parties list exists before any party ID is added to it
                // below.
                Model.SelectedPartiesForQualification.Value = new NodeBase<Int64ValueNode>();
            }

            // When the award has stored qualified party IDs, they override each row's result. For
            // example, with IDs {5, 9}, a row for party 9 becomes Successful and a row for party 7
            // becomes Failed.
            if (Model.CurrentAward.Value.QualifiedPartiesIds.HasValue)
            {
                if (Model.CurrentAward.Value.QualifiedPartiesIds.Value.FirstOrDefault(o => o.Value.Value == item.Value.PartyID.Value.Value) != null)
                {
                    item.Value.Result.Value = AwardItemResultDataContract.Successful;
                }
                else
                {
                    item.Value.Result.Value = AwardItemResultDataContract.Failed;
                }
            }

            if (item.Value.Result != null)
            {
                if (item.Value.Result.Value != null && item.Value.Result.Value == AwardItemResultDataContract.Successful)
                {
                    // Runs once per row, so a party with several item rows would otherwise be
                    // added repeatedly; the ID check keeps each party in the list once.
                    if (Model.SelectedPartiesForQualification.Value.FirstOrDefault(o => o.Value.Value == item.Value.PartyID.Value.Value) == null)
                    {
                        Model.SelectedPartiesForQualification.Value.AddChildNode(item.Value.PartyID);
                    }
                }
            }

            return isQualifiedItemRadio;
        }
        #endregion

        #endregion

        #region Public methods

        #region Flat Trees

        #region Initialize Flat Tree Elements

        /// <summary>
        /// Initializes the classification flat tree element
        /// </summary>
        public override void InitializeClassificationFlatTreeElement()
        {
            base.InitializeClassificationFlatTreeElement();
            // The flat tree data must exist before it is registered with the model on the next
            // line.
            CreateFlatTreeData(false);
            Model.AddElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY, Model.ClassificationFlatTree);

            // Context and data key both use the registered key, so the element reads the data
            // stored above.
            _fltClassificationFlatTree.ContextKey = CLASSIFICATION_FLAT_TREE_DATA_KEY;
            _fltClassificationFlatTree.DataKey = CLASSIFICATION_FLAT_TREE_DATA_KEY;
        }
        #endregion

        #endregion

        #endregion
    }
}
