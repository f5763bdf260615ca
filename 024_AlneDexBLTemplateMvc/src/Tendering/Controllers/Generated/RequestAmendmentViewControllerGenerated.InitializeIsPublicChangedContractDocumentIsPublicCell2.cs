/*
 * Builds the view elements for one row of the changes repeater: the text cell of a row reporting
 * that a contract document's IsPublic field changed, and the full rows for an added lot and a
 * removed lot. Each method creates one element, gives it this controller, its parent and an Id
 * that embeds the repeater row index, then calls the next-level builder and adds the child it
 * returns. A lot row holds two cells, first an icon cell with a plus or cross image and then a
 * text cell. Text spans read the row's detail model from item.Value and render a formatted
 * sentence, plus a JSON attribute that lists the sentence's values.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.DataTable;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Model.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Model.Messages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.WUFE.Annotations;
    using System.ServiceModel;
    using Fenlalio.CommanderBase.BusinessObjects;
    using Fenlalio.CommanderBase.Models;
    using Fenlalio.CommonLibrary.BusinessObjects;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.Translator.Services.Contracts.Model;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Services.Configuration;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.BusinessEntities.Shared;
    using Fenlalio.CommonLibrary.Services.Contracts.WorkflowExecution;
    using Fenlalio.CommonLibrary.BusinessEntities;
    using Fenlalio.CommonLibrary.Caching;
    using static Fenlalio.CommonLibrary.Common.FieldNames;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels.Generated;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Model;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Model;
    using AlneDex.Services.Common;
    using System.IO;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.BusinessEntities.Communication;
    using System.Net.Mail;
    using AlneDex.Services.AuditLog.Contracts.Model;
    using Fenlalio.CommonLibrary.Services.Contracts.Generated;
    using Fenlalio.ReferenceData.Services.Contracts.Model;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommanderBase.Extensions;
    using System.Web;
    using Newtonsoft.Json;
    using InnoFactor.EmailValidation.Checker;
    using InnoFactor.EmailValidation.Common;
    using AlneDex.Services.Community.Contracts;
    using static Fenlalio.CommonLibrary.Services.Generated.ServiceLocator;
    
    
    /// <summary>
    /// Controller class for AlneDex.BLTemplate.Mvc.Tendering.RequestAmendmentView.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the second cell of the IsPublic-changed row, holding a single span with the
        /// change sentence; the span is built with this cell as its parent, so the parent link is
        /// set before the cell is returned.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedContractDocumentIsPublicChangedContractDocumentIsPublicCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id repeats the full element path and inserts the row index, so
            // rowIdxRepeaterChanges 3 gives "..._trChangedContractDocumentIsPublic_3_tdCell2",
            // which keeps cells unique across repeater rows.
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The collection must exist before the Add below, because the cell is created without
            // child elements.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var theFieldIsPublicOfTheContractDGenElement = InitializeTheFieldIsPublicOfTheContractDGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(theFieldIsPublicOfTheContractDGenElement);
            return result;
        }
        
        /// <summary>
        /// Builds the span that reads "The field IsPublic of the contract document {0} was changed
        /// to {1}", with {0} from TargetContractDocument and {1} from NewValue of the row's detail
        /// model.
        /// </summary>
        public virtual MVCViewSpan InitializeTheFieldIsPublicOfTheContractDGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The as cast gives null when item.Value is not a
            // RequestAmendmentDetailModelGenerated, and the member reads below would then throw a
            // NullReferenceException, so callers must pass nodes that hold that model type.
            var requestAmendmentDetailModelGenerated = item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated;
            // This one wrapper instance is shared by HelpText and Title, while Text gets its own
            // wrapper with the same format and values, so a change to the sentence has to be made
            // in both places.
            StringFormatValueWrapper fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_0_tdCell2_spnTheFieldIsPublicOfTheContractDGenWrapper = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The field IsPublic of the contract document {0} was changed to {1}"),
                Values = new CustomList<IValueWrapper<string>>(
                    requestAmendmentDetailModelGenerated.TargetContractDocument,
                    requestAmendmentDetailModelGenerated.NewValue)
            };
            // Unlike the cell Ids, the span Id carries only the span name and the row index, for
            // example "spnTheFieldIsPublicOfTheContractDGen_3" for row 3.
            var element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheFieldIsPublicOfTheContractDGen@")
            {
            	Controller = this,
            	Id = String.Format("spnTheFieldIsPublicOfTheContractDGen_{0}", rowIdxRepeaterChanges),
            	ParentElement = parent,
            	HelpText = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_0_tdCell2_spnTheFieldIsPublicOfTheContractDGenWrapper,
            	Title = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedContractDocumentIsPublic_trChangedContractDocumentIsPublic_0_tdCell2_spnTheFieldIsPublicOfTheContractDGenWrapper,
            	Text = new StringFormatValueWrapper()
            			{
            				FormatString = new StringValueWrapper("The field IsPublic of the contract document {0} was changed to {1}"),
            				Values = new CustomList<IValueWrapper<string>>(
            					requestAmendmentDetailModelGenerated.TargetContractDocument,
            					requestAmendmentDetailModelGenerated.NewValue)
            			},
            };
            // The sentence-values attribute is written only when Text is a
            // StringFormatValueWrapper, which holds for the Text assigned just above.
            if (element.Text is StringFormatValueWrapper)
            {
                // One anonymous object is built per placeholder, in the same order as the
                // wrapper's Values, so entry 0 matches {0} and entry 1 matches {1}; each has an
                // empty Path, and its LiteralText is the value's ToString, or an empty string when
                // that value has none.
                var sentenceValues = new List<object> { new { Path = String.Empty, LiteralText = requestAmendmentDetailModelGenerated.TargetContractDocument.HasValue ? requestAmendmentDetailModelGenerated.TargetContractDocument.Value.ToString() : String.Empty }, new { Path = String.Empty, LiteralText = requestAmendmentDetailModelGenerated.NewValue.HasValue ? requestAmendmentDetailModelGenerated.NewValue.Value.ToString() : String.Empty } };
                // The list is serialized into the data-sentencevalues attribute through
                // JsonHelper, so the rendered element carries the literal values next to its
                // formatted text.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element;
        }
        
        /// <summary>
        /// Builds the table row for a change that added a lot. Cells are added in order: the plus
        /// icon first, then the text, and that order is the column order of the row.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row Id has no cell suffix, and each cell appends "_tdCell1" or "_tdCell2" to the
            // same prefix and row index.
            MVCViewTableRow result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The cell collection is created here because the row starts without one, and it must
            // exist before the two Add calls.
            result.Cells = new MVCViewTableCellCollection();
            var changesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(changesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1Element);
            var changesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(changesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell2Element);
            return result;
        }
        
        /// <summary>
        /// Builds the first cell of the added-lot row, which holds only the plus image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var changesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1ImgAddedElement = InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1ImgAddedElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(changesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1ImgAddedElement);
            return result;
        }
        
        /// <summary>
        /// Builds the plus icon; the image has no text or binding to the item, so every added-lot
        /// row shows the same picture.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell1ImgAddedElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result = new MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_{0}_tdCell1_imgImgAdded", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\plus.png")),
            };
            return result;
        }
        
        /// <summary>
        /// Builds the second cell of the added-lot row, which holds the span describing the new
        /// lot.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedLotAddedLotCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var addedANewLot0GenElement = InitializeAddedANewLot0GenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(addedANewLot0GenElement);
            return result;
        }
        
        /// <summary>
        /// Builds the span "Added a new Lot: {0}", where the single placeholder comes from the
        /// detail model's NewValue; TargetContractDocument is not used here.
        /// </summary>
        public virtual MVCViewSpan InitializeAddedANewLot0GenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The same precondition applies as in the IsPublic span: item.Value must be a
            // RequestAmendmentDetailModelGenerated, or the NewValue reads below fail on null.
            var requestAmendmentDetailModelGenerated = item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated;
            // This wrapper is shared by HelpText and Title, and Text is given a separate wrapper
            // with the same format and value.
            StringFormatValueWrapper fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_0_tdCell2_spnAddedANewLot0GenWrapper = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("Added a new Lot: {0}"),
                Values = new CustomList<IValueWrapper<string>>(
                    requestAmendmentDetailModelGenerated.NewValue)
            };
            var element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAddedANewLot0Gen@")
            {
            	Controller = this,
            	Id = String.Format("spnAddedANewLot0Gen_{0}", rowIdxRepeaterChanges),
            	ParentElement = parent,
            	HelpText = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_0_tdCell2_spnAddedANewLot0GenWrapper,
            	Title = fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLot_trAddedLot_0_tdCell2_spnAddedANewLot0GenWrapper,
            	Text = new StringFormatValueWrapper()
            			{
            				FormatString = new StringValueWrapper("Added a new Lot: {0}"),
            				Values = new CustomList<IValueWrapper<string>>(
            					requestAmendmentDetailModelGenerated.NewValue)
            			},
            };
            // With only one placeholder, the attribute list has a single entry whose LiteralText
            // is NewValue's text, or empty when NewValue has no value.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object> { new { Path = String.Empty, LiteralText = requestAmendmentDetailModelGenerated.NewValue.HasValue ? requestAmendmentDetailModelGenerated.NewValue.Value.ToString() : String.Empty } };
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element;
        }
        
        /// <summary>
        /// Builds the table row for a change that removed a lot, with the same two-cell layout as
        /// the added-lot row: a cross icon cell, then a text cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLot_trRemovedLot_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The cells are added in column order, so the cross icon always comes before the text
            // cell.
            result.Cells = new MVCViewTableCellCollection();
            var changesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(changesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1Element);
            var changesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(changesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell2Element);
            return result;
        }
        
        /// <summary>
        /// Builds the first cell of the removed-lot row, holding only the cross image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLot_trRemovedLot_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var changesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1ImgRemovedElement = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1ImgRemovedElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(changesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1ImgRemovedElement);
            return result;
        }
        
        /// <summary>
        /// Builds the cross icon; like the plus icon, it ignores the item and row data except for
        /// the row index in its Id.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedLotRemovedLotCell1ImgRemovedElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id ends in "_tdCell1_imgImgRemoved" after the row index, so row 0 gives
            // "..._trRemovedLot_0_tdCell1_imgImgRemoved".
            MVCViewImage result = new MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLot_trRemovedLot_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\cross.png")),
            };
            return result;
        }
    }
}
