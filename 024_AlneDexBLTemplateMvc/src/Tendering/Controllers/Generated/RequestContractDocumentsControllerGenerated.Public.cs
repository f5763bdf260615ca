/*
 * Builds the per-row view elements for a document grid: a "paid" checkbox and a signatures table
 * that holds a repeater of signature rows. Each builder takes the parent element, the row's
 * contract document node and the grid row index. The row index is appended to element ids and
 * names so that they differ between rows. When the bound model node is enabled, the builder gives
 * that node a node identifier named after its element. The table builder calls the repeater
 * builder, which hands the creation of each signature row to a delegate.
 */
#pragma warning disable 1591
// ReSharper disable InconsistentNaming
// ReSharper disable StaticMemberInGenericType
// ReSharper disable IdentifierTypo
#region namespaces
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Menus;
using Fenlalio.CommonLibrary.MvcLib.ActionDescriptors;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using System.Web.Mvc;


using System.Web.UI.WebControls;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestContractDocumentsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsModel>
    {
    #region Public
        /// <summary>
        /// Builds the checkbox for one grid row, bound to that row's IsPaid node; for row 3 the id
        /// and name are "chkChargeForDocumentP3Gen_3".
        /// </summary>
        public virtual MVCViewCheckBox InitializeChargeForDocumentP3GenElement(MVCViewElement columnDocumentIsPaidColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            var emptyStringValueWrapper = new StringValueWrapper("");
            MVCViewCheckBox result;
            // Visibility is a delegate, so the list-level IsPaid value is read when it is
            // evaluated. Enabled is computed once, here: the checkbox is enabled only if
            // ContractDocuments is enabled and the item is not public, and a null IsPublic counts
            // as not public.
            var chkChargeForDocumentP3Gen = new MVCViewCheckBox( AREA_NAME + ".RequestContractDocuments.chkChargeForDocumentP3Gen@" ){ Controller = this, Id = string.Format("chkChargeForDocumentP3Gen_{0}", rowIdxGridDocumentList), Name = string.Format("chkChargeForDocumentP3Gen_{0}", rowIdxGridDocumentList), ValueNode = () => item.Value.IsPaid, IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DocumentList.Value.IsPaid).Value), IsEnabled = (Model.DocumentList.Value.ContractDocuments).IsEnabled && (item.Value.IsPublic.HasValue == false || !object.Equals(item.Value.IsPublic.Value, true)), ParentElement = columnDocumentIsPaidColumn, HelpText = emptyStringValueWrapper, Title = emptyStringValueWrapper };
            result = chkChargeForDocumentP3Gen;
            // A click posts by ajax to ChargeForDocumentChanged and blocks the form. The
            // contractDocumentId argument takes the item's Id as it is when the element is built.
            result.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "RequestContractDocuments", ActionName = "ChargeForDocumentChanged", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection{ new MVCViewArgument() { Name = "contractDocumentId", Value = item.Value.Id } } });
            // The node identifier is attached only when the item has a value and its IsPaid node
            // exists and is enabled. Its name equals the checkbox Name, so both carry the same row
            // suffix.
            if(item.HasValue && item.Value.IsPaid != null && item.Value.IsPaid.IsEnabled)
            {
                var chkChargeForDocumentP3GenNodeId = new MVCViewElementNodeIdentifier(item.Value.IsPaid);
                chkChargeForDocumentP3GenNodeId.Name = string.Format("chkChargeForDocumentP3Gen_{0}", rowIdxGridDocumentList);
                item.Value.IsPaid.NodeId = chkChargeForDocumentP3GenNodeId;
            }

            // Called after the click trigger and node identifier are set, with the same action key
            // that the click trigger targets.
            GetServiceActionConfiguration(new[] { "RequestContractDocuments.ChargeForDocumentChanged" }, chkChargeForDocumentP3Gen);
            return result;
        }
        /// <summary>
        /// Builds the 90%-wide signatures table for one row. Its visibility is evaluated lazily and
        /// is true only if the document has an id, the original document is signed (null counts as
        /// unsigned), and the Signatures node has a value with at least one child node.
        /// </summary>
        public virtual MVCViewTable InitializeColumnSignP2GenTableSignaturesElement(MVCViewElement columnSignColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            MVCViewTable result;
            var tdColumnSignP2GenTblTableSignatures = new MVCViewTable(  )
            {
                Controller = this,
                Id = string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}", rowIdxGridDocumentList),
                CssClass = "TableSignatures",
                Width = new Unit("90%"),
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                        new bool?((item.Value.DocumentId.HasValue && item.Value.OriginalDocumentAux.Value.IsSigned.HasValue && object.Equals(item.Value.OriginalDocumentAux.Value.IsSigned.Value, true) && item.Value.OriginalDocumentAux.Value.Signatures.HasValue && item.Value.OriginalDocumentAux.Value.Signatures.Value.ChildNodesCount > 0 )))
                ,
                ParentElement = columnSignColumn,
            };
            result = tdColumnSignP2GenTblTableSignatures;
            // The child collection is created here, before the repeater is added to it.
            tdColumnSignP2GenTblTableSignatures.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var tdColumnSignP2GenTblTableSignaturesRptSignatures = InitializeColumnSignP2GenTableSignaturesSignaturesElement(tdColumnSignP2GenTblTableSignatures, item, rowIdxGridDocumentList);
            tdColumnSignP2GenTblTableSignatures.ChildElements.Add(tdColumnSignP2GenTblTableSignaturesRptSignatures);
            return result;
        }
        
        /// <summary>
        /// Builds the repeater over the original document's Signatures node. Its id is the table id
        /// plus "_rptSignatures", and it is visible whenever the document has an id.
        /// </summary>
        public virtual MVCViewRepeater InitializeColumnSignP2GenTableSignaturesSignaturesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode> repeaterElementsCreator;
            var tdColumnSignP2GenTblTableSignaturesRptSignatures = new MVCViewRepeater( )
            {
                Controller = this,
                Id = string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures", rowIdxGridDocumentList),
                ValueNode = () => item.Value.OriginalDocumentAux.Value.Signatures,
                IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(item.Value.DocumentId.HasValue)),
                ParentElement = parent,

            };
            // Runs once per signature. It wraps that signature in a repeater element carrying its
            // index and holding one item, then fills the item with the row built by the row-1
            // builder. That builder receives both the signature index and the outer grid row
            // index.
            repeaterElementsCreator = new MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode>((rowIdxSignatures, signaturesItem) =>
            {
                var repeaterElement = new MVCViewRepeaterElement(  tdColumnSignP2GenTblTableSignaturesRptSignatures, rowIdxSignatures) { Controller = this  };
                var repeaterElementItem = new MVCViewRepeaterElementItem( repeaterElement ) { ParentElement = repeaterElement  };
                repeaterElement.Items.Add(repeaterElementItem);

                var tblSignaturesRow1 = InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Element(repeaterElementItem, signaturesItem, rowIdxSignatures, item, rowIdxGridDocumentList);
                repeaterElementItem.Elements.Add(tblSignaturesRow1);
                return repeaterElement;
            });
            // The creator is given the Signatures node here, and it is read at this point, before
            // the enabled check below.
            tdColumnSignP2GenTblTableSignaturesRptSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModel>( item.Value.OriginalDocumentAux.Value.Signatures, repeaterElementsCreator );
            // As with the checkbox, the identifier is attached only when the item, its
            // OriginalDocumentAux and its Signatures node are all present and Signatures is
            // enabled. The identifier's name equals the repeater id.
            if(item.HasValue && item.Value.OriginalDocumentAux.HasValue && item.Value.OriginalDocumentAux.Value.Signatures != null && item.Value.OriginalDocumentAux.Value.Signatures.IsEnabled)
            {
                var tdColumnSignP2GenTblTableSignaturesRptSignaturesNodeId = new MVCViewElementNodeIdentifier(item.Value.OriginalDocumentAux.Value.Signatures);
                tdColumnSignP2GenTblTableSignaturesRptSignaturesNodeId.Name = string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures", rowIdxGridDocumentList);
                item.Value.OriginalDocumentAux.Value.Signatures.NodeId = tdColumnSignP2GenTblTableSignaturesRptSignaturesNodeId;
            }

            return tdColumnSignP2GenTblTableSignaturesRptSignatures;
        }
    #endregion

    }
}
