/*
 * Exposes selected nodes of the request contract documents model by string path and builds the
 * view elements for one row of the document grid. GetModelAttributeByPath maps a fixed path key to
 * a property of either the current request or the document list. It reads that property only when
 * the owning value node exists and holds a value, and returns it only if it is an INode.
 * CreateGridDocumentListRow adds columns in a fixed order and gets each cell's content from
 * per-cell initializer methods; column visibility is wired to small predicates over
 * Model.CurrentPerspective and the document list's IsPaid flag.
 */
#pragma warning disable 105
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
#pragma warning restore 105
using System;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Security;
using System.Xml.XPath;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    /// Implementation of request contract documents controller base
    public abstract partial class RequestContractDocumentsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsModel> 
    {
        /// <summary>
        /// Gets the model attribute by path.
        /// </summary>
        /// <param name="modelAttributePath">The model attribute path.</param>
        /// <param name="searchInsideIncludes">if set to <c>true</c> [search inside includes].</param>
        /// <returns>INode.</returns>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Stays null when the path matches no case or the owning node is missing or empty, so
            // every such case falls through to the null return at the end.
            object nodeObject = null;
            // Keys are exact, case-sensitive strings that join model path segments with
            // underscores; for example "Model_DocumentList_Price" resolves to the Price property
            // of the DocumentList value. The searchInsideIncludes argument is not consulted by
            // this switch.
            switch (modelAttributePath)
            {
                case "Model_CurrentRequest_ExternalComments":
                    // Both the null check and HasValue must pass before Value is cast; if either
                    // fails, nodeObject is left null and the method returns null.
                    if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue)
                    {
                        // The value is cast to the generated request model type because that is
                        // the type that exposes ExternalComments.
                        nodeObject = ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).ExternalComments;
                        break;
                    }
                    break;
                case "Model_DocumentList_IsPaid":
                    // The same presence guard is repeated in each DocumentList case, so a document
                    // list without a value yields null for all four DocumentList keys.
                    if (Model.DocumentList != null && Model.DocumentList.HasValue)
                    {
                        nodeObject = ((ContractDocListModelGenerated)Model.DocumentList.Value).IsPaid;
                        break;
                    }
                    break;
                case "Model_DocumentList_Price":
                    if (Model.DocumentList != null && Model.DocumentList.HasValue)
                    {
                        nodeObject = ((ContractDocListModelGenerated)Model.DocumentList.Value).Price;
                        break;
                    }
                    break;
                case "Model_DocumentList_PaymentInfo":
                    if (Model.DocumentList != null && Model.DocumentList.HasValue)
                    {
                        nodeObject = ((ContractDocListModelGenerated)Model.DocumentList.Value).PaymentInfo;
                        break;
                    }
                    break;
                case "Model_DocumentList_ContractDocuments":
                    if (Model.DocumentList != null && Model.DocumentList.HasValue)
                    {
                        nodeObject = ((ContractDocListModelGenerated)Model.DocumentList.Value).ContractDocuments;
                        break;
                    }
                    break;
            }
            // A matched property that does not implement INode is reported as null rather than
            // raising a cast error, so callers cannot tell a non-node property from an unknown
            // path.
            if(nodeObject != null && nodeObject is INode)
            {
                return (INode)nodeObject;
            } 
            return null;
        }
    
        #region Custom Members
        #endregion
        /// <summary>
        /// Unlike GetModelAttributeByPath, this reads Model.DocumentList.Value without any presence
        /// check, so it requires the document list to be set before it is called.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetDocumentListIsPaidNode()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ContractDocListModelGenerated)Model.DocumentList.Value).IsPaid;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetChargeForProcedureElement()
        {
            return _rdbgChargeForProcedure;
        }
        /// <summary>
        /// Builds one grid row for the document at the given row index. Element ids embed the index
        /// so they are unique per row; row 3's checkbox gets the id
        /// "grdGridDocumentList_chkCheck_3". Names such as "grdGridDocumentList_chkCheck" are
        /// shared by every row, so posted values from all rows arrive under one name.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow CreateGridDocumentListRow(int rowIdxGridDocumentList, AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocumentModelValueNode item)
        {
            // The row takes the grid's IsVisible value, so hiding the grid hides its rows.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdGridDocumentList, rowIdxGridDocumentList)
            {
                Controller = this,
                IsVisible = _grdGridDocumentList.IsVisible
            };
            // The selection column is added first, which makes it the leftmost cell in the row's
            // column order.
            var gridSelectionColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentList_tdCheck",
                HeaderId = "grdGridDocumentList_thCheck",
                CssClass = "GridSelectionCell"
            };
            result.Columns.Add(gridSelectionColumn);
            // IsChecked is true only when SelectedDocs is present and holds an entry whose Value
            // equals this document's Id value. With SelectedDocs null or without a value the box
            // starts unchecked, and an empty list also gives false because Any finds no match.
            var chkGridSelectionElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox
            {
                Id = String.Format("grdGridDocumentList_chkCheck_{0}", rowIdxGridDocumentList),
                IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                Name = "grdGridDocumentList_chkCheck",
                IsChecked = Model.SelectedDocs != null && Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))
            };
            chkGridSelectionElement.Controller = this;
            gridSelectionColumn.Elements.Add(chkGridSelectionElement);
            // The hidden field carries the document Id in the same cell as the checkbox, so a
            // posted selection can be mapped back to the documents it refers to.
            var gridSelectionRowValueElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden
            {
                Id = String.Format("grdGridDocumentList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxGridDocumentList),
                Name = "grdGridDocumentList_hdfRowValue",
                Value = item.Value.Id
            };
            gridSelectionRowValueElement.Controller = this;
            gridSelectionColumn.Elements.Add(gridSelectionRowValueElement);
            // Visibility is a delegate rather than a fixed value, so the lambda reads
            // Model.CurrentPerspective each time it is invoked, not once at row creation; the
            // column shows only in the Amendment perspective.
            var column_thAmendmentImages = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentListtd_thAmendmentImages",
                HeaderId = "grdGridDocumentList_thAmendmentImages",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => { return this.IsAmendmentPerspective(); })
            };
            result.Columns.Add(column_thAmendmentImages);
            // The four status images are added in a fixed order: added, cancelled, changed, then
            // going to be undone. That order is the order of the elements inside the cell.
            var cntImgAdded = InitializeImageAddedElement(column_thAmendmentImages, item, rowIdxGridDocumentList);
            column_thAmendmentImages.Elements.Add(cntImgAdded);
            var cntImgCancelled = InitializeImageCancelledElement(column_thAmendmentImages, item, rowIdxGridDocumentList);
            column_thAmendmentImages.Elements.Add(cntImgCancelled);
            var cntImgChanged = InitializeImageChangedElement(column_thAmendmentImages, item, rowIdxGridDocumentList);
            column_thAmendmentImages.Elements.Add(cntImgChanged);
            var cntImgGoingToBeUndone = InitializeUndoCancelP3GenElement(column_thAmendmentImages, item, rowIdxGridDocumentList);
            column_thAmendmentImages.Elements.Add(cntImgGoingToBeUndone);
            var column_DocumentName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentListtd_thColumnDocumentName",
                HeaderId = "grdGridDocumentList_thColumnDocumentName"
            };
            // Each initializer call sits in its own block so the local name element can be reused
            // for every column without clashing.
            result.Columns.Add(column_DocumentName);
            {
                var element = InitializeColumnDocumentNameP2GenDocumentNameElement(column_DocumentName, item, rowIdxGridDocumentList);
                column_DocumentName.Elements.Add(element);
            }
            var column_DCDescCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentListtd_thDCDescCol",
                HeaderId = "grdGridDocumentList_thDCDescCol"
            };
            // The description column always receives both a value span and a no-value span; which
            // of them shows is left to those elements, not decided here.
            result.Columns.Add(column_DCDescCol);
            {
                var element = InitializeDCDescColDCDescSpanElement(column_DCDescCol, item, rowIdxGridDocumentList);
                column_DCDescCol.Elements.Add(element);
            }
            {
                var element = InitializeDCDescColDCDescNoValueSpanElement(column_DCDescCol, item, rowIdxGridDocumentList);
                column_DCDescCol.Elements.Add(element);
            }
            var column_DocumentDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentListtd_thColumnDocumentDescription",
                HeaderId = "grdGridDocumentList_thColumnDocumentDescription"
            };
            result.Columns.Add(column_DocumentDescription);
            {
                var element = InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(column_DocumentDescription, item, rowIdxGridDocumentList);
                column_DocumentDescription.Elements.Add(element);
            }
            var column_DocumentIsPublic = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentListtd_thColumnDocumentIsPublic",
                HeaderId = "grdGridDocumentList_thColumnDocumentIsPublic"
            };
            result.Columns.Add(column_DocumentIsPublic);
            {
                // The public column holds two elements, the one from
                // InitializeDocumentIsPublicP3GenElement followed by a text element, in that
                // order.
                var element = InitializeDocumentIsPublicP3GenElement(column_DocumentIsPublic, item, rowIdxGridDocumentList);
                column_DocumentIsPublic.Elements.Add(element);
            }
            {
                var element = InitializeColumnDocumentIsPublicP2GenDocumentIsPublicTextElement(column_DocumentIsPublic, item, rowIdxGridDocumentList);
                column_DocumentIsPublic.Elements.Add(element);
            }
            // This column's visibility goes through IsDocumentListPaid, which dereferences
            // Model.DocumentList.Value, so the document list must be set whenever this wrapper is
            // evaluated.
            var column_DocumentIsPaid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentListtd_thColumnDocumentIsPaid",
                HeaderId = "grdGridDocumentList_thColumnDocumentIsPaid",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => { return this.IsDocumentListPaid(); })
            };
            result.Columns.Add(column_DocumentIsPaid);
            {
                var element = InitializeChargeForDocumentP3GenElement(column_DocumentIsPaid, item, rowIdxGridDocumentList);
                column_DocumentIsPaid.Elements.Add(element);
            }
            // The signature column holds three elements in order: the signatures table, the sign
            // link and the not-found element.
            var column_Sign = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentListtd_thColumnSign",
                HeaderId = "grdGridDocumentList_thColumnSign"
            };
            result.Columns.Add(column_Sign);
            {
                var element = InitializeColumnSignP2GenTableSignaturesElement(column_Sign, item, rowIdxGridDocumentList);
                column_Sign.Elements.Add(element);
            }
            {
                var element = InitializeLinkSignP3GenElement(column_Sign, item, rowIdxGridDocumentList);
                column_Sign.Elements.Add(element);
            }
            {
                var element = InitializeSignaturesNotFoundElement(column_Sign, item, rowIdxGridDocumentList);
                column_Sign.Elements.Add(element);
            }
            // The download, edit and detail columns each hold a single link element and come last,
            // in that order.
            var column_DownloadDocument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentListtd_thColumnDownloadDocument",
                HeaderId = "grdGridDocumentList_thColumnDownloadDocument"
            };
            result.Columns.Add(column_DownloadDocument);
            {
                var element = InitializeDownloadLinkP3GenElement(column_DownloadDocument, item, rowIdxGridDocumentList);
                column_DownloadDocument.Elements.Add(element);
            }
            var column_EditDocument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentListtd_thColumnEditDocument",
                HeaderId = "grdGridDocumentList_thColumnEditDocument"
            };
            result.Columns.Add(column_EditDocument);
            {
                var element = InitializeEditLinkP3GenElement(column_EditDocument, item, rowIdxGridDocumentList);
                column_EditDocument.Elements.Add(element);
            }
            var column_DetailDocument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(result)
            {
                Id = "grdGridDocumentListtd_thColumnDetailDocument",
                HeaderId = "grdGridDocumentList_thColumnDetailDocument"
            };
            result.Columns.Add(column_DetailDocument);
            {
                var element = InitializeDetailLinkP3GenElement(column_DetailDocument, item, rowIdxGridDocumentList);
                column_DetailDocument.Elements.Add(element);
            }
            return result;
        }
        /// <summary>
        /// Uses object.Equals so a null perspective compares as false instead of throwing. The
        /// declared type is nullable, but the result is never null.
        /// </summary>
        private System.Nullable<System.Boolean> IsAmendmentPerspective()
        {
            return object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum.Amendment);
        }
        /// <summary>
        /// Returns true only when IsPaid has a value and that value is true; an unset IsPaid and an
        /// IsPaid of false both give false. The result is never null.
        /// </summary>
        private System.Nullable<System.Boolean> IsDocumentListPaid()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ContractDocListModelGenerated)Model.DocumentList.Value).IsPaid.HasValue && object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ContractDocListModelGenerated)Model.DocumentList.Value).IsPaid.Value, true);
        }
        private static System.Boolean AlwaysFalse1()
        {
            return false;
        }
        /// <summary>
        /// Negates the ViewProcedure comparison, so a null perspective, or any perspective other
        /// than ViewProcedure, yields true.
        /// </summary>
        private System.Nullable<System.Boolean> IsNotViewProcedurePerspective()
        {
            return !object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum.ViewProcedure);
        }
        /// <summary>
        /// Reads IsPaid.Value without the HasValue check that IsDocumentListPaid makes, so it
        /// relies on both the document list and its IsPaid node holding a value.
        /// </summary>
        private System.Nullable<System.Boolean> GetDocumentListIsPaidValue()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ContractDocListModelGenerated)Model.DocumentList.Value).IsPaid.Value;
        }
        private static System.Boolean AlwaysFalse2()
        {
            return false;
        }
        private static System.Boolean AlwaysFalse3()
        {
            return false;
        }
    }
}
