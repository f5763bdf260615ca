/*
 * Helper routines for the catalog edit controller that change the bound model and then redraw the
 * affected page elements. Each routine that redraws first edits values on this.Model, then
 * reinitializes the element and renders it through a writer from CreateHtmlTextWriter. Lot removal
 * works only on the in-memory model tree, dropping a lot id from the catalog and from every
 * supplier and qualified authority lot list that holds it.
 */
using System;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Data;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Renderers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerCatalogEditController : BuyerCatalogEditControllerGenerated
    {
        #region Non Action Methods

        /// <summary>
        /// This method checks if the evaluation is defined and refreshes it
        /// </summary>
        private void ReloadAndRefreshEvaluation()
        {
            // Nothing happens when no evaluation model key is stored, because the key is what
            // locates the evaluation edit model instance.
            if (!string.IsNullOrEmpty(this.Model.EvaluationModelKey.Value))
            {
                EvaluationConfigEditModel _evalModel = GetModelInstance<EvaluationConfigEditModel>(this.Model.EvaluationModelKey.Value);

                // Each level of the nullable chain is checked, so a missing evaluation or an unset
                // or false DefineEvaluation flag leaves the key and the element untouched.
                if (_evalModel.CurrentEval != null && _evalModel.CurrentEval.HasValue
                    && _evalModel.CurrentEval.Value.DefineEvaluation.HasValue
                    && _evalModel.CurrentEval.Value.DefineEvaluation.Value == true)
                {
                    // The key is cleared before InitializeEvaluationElement runs, so that call
                    // sees no stored key.
                    this.Model.EvaluationModelKey.Value = null;
                    InitializeEvaluationElement();

                    using (HtmlTextWriter _wrt = CreateHtmlTextWriter())
                    {
                        _incEvaluation.Render(_wrt);
                    }

                    // The change is committed only after the included element has been
                    // reinitialized and rendered.
                    _incEvaluation.IncludedController.CommitEvaluationConfigChange();
                }
            }
        }

        /// <summary>
        /// Each id in lotsToRemove is removed from the catalog lot list and from the lot data
        /// sources under CatalogSupplierData and CurrentQualifiedCntAuth; only the first lot
        /// matching an id is removed from each list.
        /// </summary>
        private void RemoveFrontEndLots(NodeBase<Int64ValueNode> lotsToRemove)
        {
            foreach (Int64ValueNode lotId in lotsToRemove)
            {
                this.Model.CurrentCatalog.Value.Lots.Value.RemoveChildNode(this.Model.CurrentCatalog.Value.Lots.Value.FirstOrDefault<LotModelValueNode>(obj => obj.Value.Id.Value == lotId.Value));

                if (this.Model.CurrentCatalog.Value.CatalogSupplierData.HasValue)
                {
                    foreach (CatalogSupplierDataModelValueNode _data in this.Model.CurrentCatalog.Value.CatalogSupplierData.Value)
                    {
                        NodeBase<LotModelValueNode> _lotsDataSource = _data.Value.LotsDataSource.Value;

                        // The Exists check keeps First from throwing when this supplier's list
                        // lacks the lot; _parent and _fromList are the same node.
                        if (_lotsDataSource.Exists(item => item.Value.Id.Value == lotId.Value))
                        {
                            NodeBase<LotModelValueNode> _parent = _data.Value.LotsDataSource.Value;
                            NodeBase<LotModelValueNode> _fromList = _data.Value.LotsDataSource.Value;

                            _parent.RemoveChildNode(_fromList.First<LotModelValueNode>(obj => obj.Value.Id.Value == lotId.Value));
                        }
                    }
                }

                // Qualified authority lists are handled the same way, and HasValue skips an absent
                // collection.
                if (this.Model.CurrentQualifiedCntAuth.HasValue)
                {
                    foreach (QualifiedCntAuthModelValueNode _data in this.Model.CurrentQualifiedCntAuth.Value)
                    {
                        NodeBase<LotModelValueNode> _lotsDataSource = _data.Value.LotsDataSource.Value;

                        if (_lotsDataSource.Exists(item => item.Value.Id.Value == lotId.Value))
                        {
                            NodeBase<LotModelValueNode> _parent = _data.Value.LotsDataSource.Value;
                            NodeBase<LotModelValueNode> _fromList = _data.Value.LotsDataSource.Value;

                            _parent.RemoveChildNode(_fromList.First<LotModelValueNode>(obj => obj.Value.Id.Value == lotId.Value));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the supplier selection and company code and hides the lot quotation area before
        /// both fieldsets are reinitialized from that state.
        /// </summary>
        private void ResetLotsQuotationArea()
        {
            this.Model.SelectedPriceListSupplierId.Value = null;
            this.Model.LotsQuotationVisible.Value = false;
            this.Model.CompanyCode.Value = null;

            InitializeCatalogPriceListFieldsetElement();
            InitializeLotQuotationFieldsetElement();

            // Both fieldsets render into one writer, price list first, then lot quotation.
            using (HtmlTextWriter _writer = CreateHtmlTextWriter())
            {
                _fdsCatalogPriceListFieldset.Render(_writer);
                _fdsLotQuotationFieldset.Render(_writer);
            }
        }

        #endregion
    }
}
