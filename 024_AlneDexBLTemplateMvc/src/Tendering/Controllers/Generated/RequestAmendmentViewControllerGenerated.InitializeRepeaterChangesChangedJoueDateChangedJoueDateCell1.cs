/*
 * Builds part of the view element tree for a request amendment view's changes repeater, one
 * repeater item at a time. For each item it builds table rows, cells, change icons and sentence
 * spans. Each method creates one element, sets its Controller to this controller, gives it an Id
 * that embeds the row index, and links it to the parent it was given. It then calls the
 * initializer for each child, passing itself as the parent, and adds the result. Row methods fill
 * Cells with cell 1 (icon) and then cell 2 (sentence). Span methods build a sentence from the
 * item's new value and also write that value into a data-sentencevalues HTML attribute.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Serialization.MethodProviders;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Generation;
using Fenlalio.CommonLibrary.MvcLib.Helpers.MenuBuilder;
using Fenlalio.CommonLibrary.MvcLib.Helpers.MenuBuilder.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Localization;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Localization.Resources;
using Fenlalio.CommonLibrary.MvcLib.Printing;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Tree.Gen;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Smart;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Smart.SmartControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TreeTable;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Persistance;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Persistence;
using Fenlalio.CommonLibrary.MvcLib.ViewValidations;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.Tree.Gen;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Core;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Helpers.Generation;
using AlneDex.Services.Marketplace.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.TreeModel.Helpers;
using Fenlalio.CommonLibrary.TreeModel.Helpers.Generation;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Mvc.Tree.Gen;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated 
        : BusinessLineControllerBase<RequestAmendmentViewModel> 
    {
        /// <summary>
        /// Creates cell 1 of the ChangedJoueDate row for one repeater item and puts the change icon
        /// into it. The parent is the row element, and rowIdxRepeaterChanges keeps the Ids of
        /// repeated rows apart.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;

            MVCViewTableCell element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedJoueDate_trChangedJoueDate_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            
            result = element;

            // A new ChildElements collection is assigned before the add, so the cell holds only
            // what is added below.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image is built with result as its parent, so its ParentElement points back at
            // this cell, which is already fully identified at this point.
            MVCViewImage changesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell1ImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell1ImgChangeElement(result, item,  rowIdxRepeaterChanges);
                        result.ChildElements.Add(changesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell1ImgChangeElement);
                        

            return result;
        }

        /// <summary>
        /// Creates the icon image inside cell 1 of the ChangedJoueDate row. Its Id is the cell's Id
        /// with _imgImgChange appended, for the same row index.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result;

            MVCViewImage element = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedJoueDate_trChangedJoueDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent
            };
                        
            // The relative image path, written with backslashes, is passed to GenerateContentUrl.
            // The string it returns is wrapped so the element's Source takes the same wrapper type
            // used for the other text values.
            element.Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));

result = element;
            
            return result;
        }

        /// <summary>
        /// Creates cell 2 of the ChangedJoueDate row, which holds the sentence span describing the
        /// changed value. It follows the same Id and parent pattern as cell 1, ending in _tdCell2.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;

            MVCViewTableCell element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedJoueDate_trChangedJoueDate_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            
            result = element;

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span comes from InitializeTheRequestsInternationalPublisGenElement, and this
            // cell is passed in as its parent.
            MVCViewSpan changesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell2JoueDateGenElement = InitializeTheRequestsInternationalPublisGenElement(result, item,  rowIdxRepeaterChanges);
                        result.ChildElements.Add(changesP2GenTableChangesRepeaterChangesChangedJoueDateChangedJoueDateCell2JoueDateGenElement);
                        

            return result;
        }

        /// <summary>
        /// Builds the sentence span for the ChangedJoueDate row. The format string has one
        /// placeholder, {0}, which is filled from the single value returned by
        /// FormatToHowLongDateTimePattern(item.Value.NewValue).
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsInternationalPublisGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance is assigned to both HelpText and Title, so they share it. Text
            // below gets its own wrapper with the same format string and an argument computed by a
            // separate call.
            StringFormatValueWrapper textWrapper = new StringFormatValueWrapper
                    {          
                        FormatString = new StringValueWrapper("The request's international publishing date was changed to {0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { FormatToHowLongDateTimePattern(item.Value.NewValue) })
                    };

             // The constructor argument is a key string ending in @. The span's Id uses its own
             // spn prefix plus the row index, not the long cell path, so row 0 gives
             // spnTheRequestsInternationalPublisGen_0.
             MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsInternationalPublisGen@")
                {
                    Controller = this,
                    Id = string.Format("spnTheRequestsInternationalPublisGen_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    HelpText =  textWrapper,
                    Title =  textWrapper,
            Text = new StringFormatValueWrapper
                    {          
                        FormatString = new StringValueWrapper("The request's international publishing date was changed to {0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { FormatToHowLongDateTimePattern(item.Value.NewValue) })
                    }
                                                                        
                };
                // The check tests the runtime type of Text, which was assigned a
                // StringFormatValueWrapper in the initializer above. When it passes, the
                // sentence's argument is also exposed as an attribute.
                if (result.Text is StringFormatValueWrapper)
                {
                   // The list holds one anonymous object with an empty name. Its someText is the
                   // formatted new value as a string, or an empty string when the returned wrapper
                   // reports no value. FormatToHowLongDateTimePattern is called again for the
                   // HasValue test and again for the Value read.
                   List<object> sentenceValues = new List<object>
                    {
                        new
                        {
                            name = string.Empty,
							someText = FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue ? FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString() : string.Empty
                        }
                    };
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute, and the
                    // result is stored under the data-sentencevalues key. Any earlier value under
                    // that key on this span is overwritten.
                    result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


            return result;
        }

        /// <summary>
        /// Builds the ChangedNationalPublishingDate row for one repeater item. It creates the row,
        /// replaces Cells with a new collection, and adds exactly two cells built with this row as
        /// their parent.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result;

            MVCViewTableRow element = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedNationalPublishingDate_trChangedNationalPublishingDate_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };

            result = element;

                        // Because Cells is replaced here, each call produces a row whose cells
                        // come only from the two initializers below.
                        result.Cells = new MVCViewTableCellCollection();
            
            // Cell 1 (icon) is added before cell 2 (sentence), and this order of adding sets the
            // order in which the cells appear in Cells.
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1Element(result, item,  rowIdxRepeaterChanges);
            result.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1Element);
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell2Element(result, item,  rowIdxRepeaterChanges);
            result.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell2Element);
            return result;
        }

        /// <summary>
        /// Creates cell 1 of the ChangedNationalPublishingDate row holding the change icon, with
        /// the _tdCell1 suffix after the row index in its Id.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;

            MVCViewTableCell element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedNationalPublishingDate_trChangedNationalPublishingDate_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            
            result = element;

            // As in the other cells, a fresh child collection receives the single image, whose
            // parent is this cell.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage changesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1ImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1ImgChangeElement(result, item,  rowIdxRepeaterChanges);
                        result.ChildElements.Add(changesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1ImgChangeElement);
                        

            return result;
        }

        /// <summary>
        /// Creates the icon for cell 1 of the ChangedNationalPublishingDate row. The Id follows the
        /// same pattern as the ChangedJoueDate icon, with only the row segment of the path
        /// differing.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result;

            MVCViewImage element = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedNationalPublishingDate_trChangedNationalPublishingDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent
            };
                        
            // It uses the same image path as the ChangedJoueDate icon, so both change rows show
            // the same icon.
            element.Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));

result = element;
            
            return result;
        }

        /// <summary>
        /// Creates cell 2 of the ChangedNationalPublishingDate row and fills it with the national
        /// publishing date sentence span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;

            MVCViewTableCell element = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedNationalPublishingDate_trChangedNationalPublishingDate_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            
            result = element;

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span's parent is this cell, and the row index is passed through unchanged so the
            // span's Id matches the row.
            MVCViewSpan changesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell2NationalGenElement = InitializeTheRequestsNationalPublishingDGenElement(result, item,  rowIdxRepeaterChanges);
                        result.ChildElements.Add(changesP2GenTableChangesRepeaterChangesChangedNationalPublishingDateChangedNationalPublishingDateCell2NationalGenElement);
                        

            return result;
        }

        /// <summary>
        /// Builds the national publishing date sentence span in the same way as the international
        /// one. Only the format sentence, the key string and the Id prefix differ, so row 2 gives
        /// spnTheRequestsNationalPublishingDGen_2.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsNationalPublishingDGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this wrapper instance, while Text below is given a separate
            // wrapper with the same content.
            StringFormatValueWrapper textWrapper = new StringFormatValueWrapper
                    {          
                        FormatString = new StringValueWrapper("The request's national publishing date was changed to {0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { FormatToHowLongDateTimePattern(item.Value.NewValue) })
                    };

             MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsNationalPublishingDGen@")
                {
                    Controller = this,
                    Id = string.Format("spnTheRequestsNationalPublishingDGen_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    HelpText =  textWrapper,
                    Title =  textWrapper,
            Text = new StringFormatValueWrapper
                    {          
                        FormatString = new StringValueWrapper("The request's national publishing date was changed to {0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { FormatToHowLongDateTimePattern(item.Value.NewValue) })
                    }
                                                                        
                };
                // The check runs against the Text wrapper assigned just above, and its block adds
                // the attribute data for the sentence's placeholder.
                if (result.Text is StringFormatValueWrapper)
                {
                   // someText falls back to an empty string when the wrapper from
                   // FormatToHowLongDateTimePattern has no value. The name entry is always an
                   // empty string here.
                   List<object> sentenceValues = new List<object>
                    {
                        new
                        {
                            name = string.Empty,
							someText = FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue ? FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString() : string.Empty
                        }
                    };
                    // The serialized list is stored on the span's data-sentencevalues attribute,
                    // replacing any earlier value under that key.
                    result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


            return result;
        }

        /// <summary>
        /// Builds the ChangedDeliveryExecutionStartDate row for one repeater item, with the row
        /// index in its Id. It has the same two-cell structure as the national publishing date row:
        /// cell 1, then cell 2, each with this row as parent.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result;

            MVCViewTableRow element = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };

            result = element;

                        // A new cell collection is assigned first so that the row ends with only
                        // the two cells added below.
                        result.Cells = new MVCViewTableCellCollection();
            
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1Element(result, item,  rowIdxRepeaterChanges);
            result.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1Element);
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell2Element(result, item,  rowIdxRepeaterChanges);
            result.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell2Element);
            // The row is returned with both cells attached. The caller is responsible for adding
            // it to its own parent element.
            return result;
        }

    }
}
