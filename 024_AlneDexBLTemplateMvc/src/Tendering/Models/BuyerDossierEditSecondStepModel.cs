/*
 * Defines the models for the second edit step of a buyer dossier, each subclassing a generated
 * base. The only added logic is the currency list override. It takes every active currency from
 * the shared reference cache and narrows that list to the codes listed in AllowedCurrencies. The
 * value-node, collection and validator types are thin wrappers around their generated bases.
 */
using System;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using System.Linq;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierEditSecondStepModel
        : BuyerDossierEditSecondStepModelGenerated
    {
        #region Constructors

        public BuyerDossierEditSecondStepModel(
            BuyerDossierEditSecondStepInitActionEnum? initAction,
            BuyerDossierEditSecondStepPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

        /// <summary>
        /// Returns a list of currencies that are active and match those specified in AllowedCurrencies.
        /// If no allowed currencies are specified, it will return a list of all active currencies.
        /// </summary>
        /// <returns>The currencies available for selection.</returns>
        public override CurrencyRefDataModelValueNodeCollectionValueNode GetCurrenciesRefDataList()
        {
            CurrencyRefDataModelValueNodeCollectionValueNode result = new CurrencyRefDataModelValueNodeCollectionValueNode();
            // The cache returns a fresh node list here, so filtering below builds a separate node
            // instead of editing the cached one.
            result.Value = CurrencyRefDataCache.Instance.GetAllActiveAsNodeList();
            // Filtering happens only when both lists have children; an empty or null
            // AllowedCurrencies returns every active currency unfiltered.
            if(result != null && result.Value != null && result.Value.ChildNodesCount > 0 && AllowedCurrencies != null && AllowedCurrencies.Value != null && AllowedCurrencies.Value.ChildNodesCount > 0)
            {
                CurrencyRefDataModelValueNodeCollectionValueNode allowedCurrencies =new CurrencyRefDataModelValueNodeCollectionValueNode();
                allowedCurrencies.Value = new NodeBase<CurrencyRefDataModelValueNode>();
                foreach (CurrencyRefDataModelValueNode currency in result.Value)
                {
                    // A currency is kept when an allowed entry's Value equals its Code. For
                    // example, allowed {EUR} against active {EUR, USD} keeps only EUR.
                    if (!String.IsNullOrEmpty((string)AllowedCurrencies.Value.FirstOrDefault(itm => itm.Value.Equals(currency.Value.Code.Value))))
                    {
                        // IsActive is nested nullable, so a null at either level counts as
                        // inactive and drops the currency.
                        if(currency.Value.IsActive.HasValue && currency.Value.IsActive.Value.HasValue && currency.Value.IsActive.Value.Value)
                        {
                            allowedCurrencies.Value.AddChildNode(currency);
                        }
                    }
                }
                // The full list is emptied and replaced by the filtered node. If nothing matched,
                // the caller gets an empty list rather than all currencies.
                result.ClearChildNodes();
                result = allowedCurrencies;
            }
            return result;
        }

        #endregion
    }

    [Serializable]
    public class BuyerDossierEditSecondStepModelValueNode
        : BuyerDossierEditSecondStepModelValueNodeGenerated
    {
        #region Constructors

        public BuyerDossierEditSecondStepModelValueNode()
            : base()
        {
        }

        public BuyerDossierEditSecondStepModelValueNode(BuyerDossierEditSecondStepModel value)
            : base(value)
        {
        }
        #endregion
    }

    [Serializable]
    public class BuyerDossierEditSecondStepModelCollection
        : BuyerDossierEditSecondStepModelCollectionGenerated
    {
    }

    [Serializable]
    public class BuyerDossierEditSecondStepModelValueNodeCollectionValueNode
        : BuyerDossierEditSecondStepModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// The generated OnValidate this inherits always returns true, so no rules are checked yet.
    /// </summary>
    [Serializable]
    public class BuyerDossierEditSecondStepModelValidator
        : BuyerDossierEditSecondStepModelValidatorGenerated
    {

    }
}
