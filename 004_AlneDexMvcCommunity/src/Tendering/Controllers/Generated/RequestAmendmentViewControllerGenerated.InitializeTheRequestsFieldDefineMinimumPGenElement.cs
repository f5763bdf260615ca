/*
 * Builds the view elements for a table of changes on a request amendment, one row per changed
 * field, with each row built separately for every index of the changes repeater. A row initializer
 * creates the row and asks two cell initializers for its cells: the first cell holds a change
 * icon, and the second holds a span with a sentence saying what the field was changed to. Each
 * call passes the new parent element down together with the same item node and row index, so every
 * element ties back to this controller, its parent and one change. Each sentence span reads
 * item.Value.NewValue once for its title and text, and once again for a JSON attribute that lists
 * the raw value. All initializers are virtual and are called through this, so an override in a
 * derived controller replaces that piece inside the rows built here.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Receiver.Services.Contracts;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller that represents the <c>RequestAmendmentView</c> model.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
        
        /// <summary>
        /// Initializes the value of the <c>spnTheRequestsFieldDefineMinimumPGen</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewSpan InitializeTheRequestsFieldDefineMinimumPGenElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The item and its Value must be set, since NewValue is read from them straight away;
            // NewValue goes in as the single value for the {0} placeholder of the sentence below.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper titleexpr23_86 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                    // The format string has exactly one placeholder, which matches the one-element
                    // Values array, so the sentence and its value list must change together.
                    FormatString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s field Define Minimum Price was changed to {0}"), 
                    Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            item.Value.NewValue})};
            // Unlike the rows, cells and images here, which pass null to their constructors, each
            // span passes a fixed key string made from the view name and element name.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.RequestAmendmentView.spnTheRequestsFieldDefineMinimumPGen@") {
                    // Title and HelpText point to the same titleexpr23_86 instance, while Text
                    // gets its own wrapper built from the same format and value, so changing one
                    // of these objects later does not affect Text.
                    Controller = this, 
                    Id = string.Format("spnTheRequestsFieldDefineMinimumPGen_{0}", rowIdxRepeaterChanges), 
                    ParentElement = parent, 
                    HelpText = titleexpr23_86, 
                    Title = titleexpr23_86, 
                    Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                            // Text repeats the title's format string, so an edit to this sentence
                            // has to be made in both places to keep the tooltip and the shown text
                            // the same.
                            FormatString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s field Define Minimum Price was changed to {0}"), 
                            Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                    item.Value.NewValue})}};
            // Only text wrapped in a format gets the data-sentencevalues attribute, which carries
            // the raw values used to fill the sentence's placeholders.
            if ((result.Text is StringFormatValueWrapper))
            {
                // The list holds one anonymous entry for each placeholder, in placeholder order;
                // here that is one entry for {0}.
                List<object> formatValues66 = new System.Collections.Generic.List<object>() {
                        new {
                            // Name is left empty, and Value is worked out by casting item to a
                            // node of AmendmentNoticeDetailModel, taking Value.NewValue and
                            // casting that to a string node. If it HasValue, its Value is turned
                            // into a string, otherwise an empty string is used, so a NewValue node
                            // holding "250" gives Value "250" and an empty node gives "". If
                            // NewValue is not a ValueNodeBase<string, INode>, the cast throws
                            // InvalidCastException.
                            Name=string.Empty,
                            Value=(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).HasValue? ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).Value.ToString():string.Empty)}
                     };
                // JsonHelper turns the list into a string meant for an HTML attribute, and
                // assigning it by key replaces any data-sentencevalues already on the span.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(formatValues66);
            }
            // The span is returned to the cell initializer that called it, and that caller adds it
            // to its own ChildElements.
            return result;
        }
        
        
        /// <summary>
        /// Initializes the value of the <c>trChangedDefineLots</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row passes null to its constructor and gets its identity only from the Id below,
            // in the same way as the cells and image it contains.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    // The Id follows the path of containers down to this row and ends in the
                    // repeater index, so for rowIdxRepeaterChanges 2 it ends
                    // "_trChangedDefineLots_2" and stays unique for each change row.
                    Controller = this, 
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineLots_trChangedDefineLots_{0}", rowIdxRepeaterChanges), 
                    ParentElement = parent};
            // Initialize the row's cells.
            result.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The row itself is passed as the parent of this cell, along with the same item and
            // index, so the cell's Id and content belong to the same change.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell6_35_51931 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell1Element(result, item, rowIdxRepeaterChanges);
            // Cells are added in call order, so the icon cell comes before the sentence cell;
            // swapping these calls would swap the columns.
            result.Cells.Add(tdCell6_35_51931);
            // The second cell holds the text that describes the Define Lots change.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell27_49_52693 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell2Element(result, item, rowIdxRepeaterChanges);
            // Once this call returns, the collection holds exactly the two cells built above.
            result.Cells.Add(tdCell27_49_52693);
            // The finished row holds its cells, and each cell's ParentElement already points back
            // to this row.
            return result;
        }
        
        /// <summary>
        /// Initializes the value of the <c>tdCell1</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell1Element(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell Id adds "_tdCell1" to the row's Id, including the same index, so the cells
            // of different rows never clash.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    // Controller is set to this controller, so the element is bound to the
                    // instance that built it.
                    Controller = this, 
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineLots_trChangedDefineLots_{0}_tdCell1", rowIdxRepeaterChanges), 
                    ParentElement = parent};
            // Initialize this element's child elements.
            result.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            // The cell passes itself as the parent of the image, so the image becomes this cell's
            // only child.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgImgChange7_59_52556 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            // ChildElements was created new two lines above, so it holds nothing but this image.
            result.ChildElements.Add(imgImgChange7_59_52556);
            // The cell is returned to the row initializer, which adds it first to the row's Cells.
            return result;
        }
        
        /// <summary>
        /// Initializes the value of the <c>imgImgChange</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell1ImgChangeElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image takes its Id from the cell's Id and adds "_imgImgChange" to it, keeping
            // the same row index.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) {
                    // The image Source is a fixed value wrapper, so it does not depend on item;
                    // every row shows the same icon.
                    Controller = this, 
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineLots_trChangedDefineLots_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), 
                    ParentElement = parent, 
                    Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))};
            // The same icon path appears in the Price Boundaries Per Lot image initializer, so
            // changing the icon means editing both methods.
            return result;
        }
        
        /// <summary>
        /// Initializes the value of the <c>tdCell2</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineLotsChangedDefineLotsCell2Element(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This is the second cell of the Define Lots row; its Id ends "_tdCell2" and carries
            // the same index as its row.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    // The cell's Controller is set to this controller instance.
                    Controller = this, 
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineLots_trChangedDefineLots_{0}_tdCell2", rowIdxRepeaterChanges), 
                    ParentElement = parent};
            // Initialize this element's child elements.
            result.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            // This line calls the Define Lots span initializer, although the local variable's name
            // refers to price boundaries; the element that gets added comes from the method
            // called, not from the variable name.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnThePriceBoundariesPerLotPGen8_58_52609 = this.InitializeTheDefineLotsPGenElement(result, item, rowIdxRepeaterChanges);
            // The span's ParentElement is already this cell, because the cell was passed to the
            // span initializer as parent.
            result.ChildElements.Add(spnThePriceBoundariesPerLotPGen8_58_52609);
            // The cell is handed back to the row initializer as the row's second cell.
            return result;
        }
        
        /// <summary>
        /// Initializes the value of the <c>spnTheDefineLotsPGen</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewSpan InitializeTheDefineLotsPGenElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This works the same way as the Define Minimum Price span, but the sentence names the
            // Define Lots field; NewValue fills its one placeholder.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper titleexpr31_75 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                    // The format string has one {0} and matches the one-element Values array that
                    // follows it.
                    FormatString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s field Define Lots was changed to {0}"), 
                    Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            item.Value.NewValue})};
            // The span's key string differs from the Minimum Price span only in the element name
            // part.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.RequestAmendmentView.spnTheDefineLotsPGen@") {
                    // Title and HelpText share titleexpr31_75, while Text is given a separate
                    // wrapper below with the same format and value.
                    Controller = this, 
                    Id = string.Format("spnTheDefineLotsPGen_{0}", rowIdxRepeaterChanges), 
                    ParentElement = parent, 
                    HelpText = titleexpr31_75, 
                    Title = titleexpr31_75, 
                    Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                            // This copy of the Define Lots sentence must be kept the same as the
                            // title's format string above.
                            FormatString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s field Define Lots was changed to {0}"), 
                            Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                    item.Value.NewValue})}};
            // The JSON value list is added only when Text is a format wrapper, as it is set above.
            if ((result.Text is StringFormatValueWrapper))
            {
                // There is one entry, which matches the single placeholder in the Define Lots
                // sentence.
                List<object> formatValues94 = new System.Collections.Generic.List<object>() {
                        new {
                            // The rule is the same as for the Minimum Price span: if the NewValue
                            // string node has a value, its text is used, and if not, an empty
                            // string is used; Name is always empty. If NewValue is not a string
                            // node, the cast fails.
                            Name=string.Empty,
                            Value=(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).HasValue? ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).Value.ToString():string.Empty)}
                     };
                // This writes the serialized list to the span's data-sentencevalues attribute and
                // overwrites any value already there.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(formatValues94);
            }
            // The span is returned to the Define Lots tdCell2 initializer, which adds it as that
            // cell's only child.
            return result;
        }
        
        
        /// <summary>
        /// Initializes the value of the <c>trChangedPriceBoundariesPerLot</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Price Boundaries Per Lot row is built in the same way as the Define Lots row,
            // with only the field part of its Ids and callees changed.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    // For index 0 the Id ends "_trChangedPriceBoundariesPerLot_0", and the cells
                    // below extend this same prefix.
                    Controller = this, 
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_{0}", rowIdxRepeaterChanges), 
                    ParentElement = parent};
            // Initialize the row's cells.
            result.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // This asks for the icon cell first and passes the row as its parent.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell6_35_52090 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell1Element(result, item, rowIdxRepeaterChanges);
            // Adding this cell first puts the icon in the leading column of the row.
            result.Cells.Add(tdCell6_35_52090);
            // The sentence cell is built second, with the same item and row index.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell27_49_52852 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell2Element(result, item, rowIdxRepeaterChanges);
            // After this add, the row holds its two cells in the order icon, then sentence.
            result.Cells.Add(tdCell27_49_52852);
            // The row is returned with both cells already linked to it through ParentElement.
            return result;
        }
        
        /// <summary>
        /// Initializes the value of the <c>tdCell1</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell1Element(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The first cell of the Price Boundaries Per Lot row gets an Id ending "_tdCell1" that
            // carries this row's index.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    // The cell is bound to this controller instance.
                    Controller = this, 
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_{0}_tdCell1", rowIdxRepeaterChanges), 
                    ParentElement = parent};
            // Initialize this element's child elements.
            result.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            // The image initializer gets this cell as its parent, so its Id and ParentElement
            // match this cell.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgImgChange7_59_52149 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            // The image is the only child this cell gets.
            result.ChildElements.Add(imgImgChange7_59_52149);
            // The cell is returned to the Price Boundaries Per Lot row as its first cell.
            return result;
        }
        
        /// <summary>
        /// Initializes the value of the <c>imgImgChange</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell1ImgChangeElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image Id adds "_imgImgChange" to the cell's Id.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) {
                    // The image uses the same icon as in the Define Lots row, resolved through
                    // GenerateContentUrl from the same relative path.
                    Controller = this, 
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), 
                    ParentElement = parent, 
                    Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))};
            // The image has no children, and its only content is the fixed Source.
            return result;
        }
        
        /// <summary>
        /// Initializes the value of the <c>tdCell2</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedPriceBoundariesPerLotChangedPriceBoundariesPerLotCell2Element(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The second cell of the Price Boundaries Per Lot row has an Id ending "_tdCell2" with
            // the row's index.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    // The cell's Controller is set to this controller instance.
                    Controller = this, 
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedPriceBoundariesPerLot_trChangedPriceBoundariesPerLot_{0}_tdCell2", rowIdxRepeaterChanges), 
                    ParentElement = parent};
            // Initialize this element's child elements.
            result.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            // This calls the Price Boundaries Per Lot span initializer, so this cell shows the
            // sentence for that field's new value.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnThePriceBoundariesPerLotPGen8_58_52665 = this.InitializeThePriceBoundariesPerLotPGenElement(result, item, rowIdxRepeaterChanges);
            // The span becomes the only child of this cell.
            result.ChildElements.Add(spnThePriceBoundariesPerLotPGen8_58_52665);
            // The cell is returned to become the row's second cell.
            return result;
        }
        
        /// <summary>
        /// Initializes the value of the <c>spnThePriceBoundariesPerLotPGen</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewSpan InitializeThePriceBoundariesPerLotPGenElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Price Boundaries Per Lot sentence is built in the same way as the other two
            // spans, with NewValue as its one value.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper titleexpr31_121 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                    // The format string has a single {0}, filled from the one-element Values
                    // array.
                    FormatString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s field Price Boundaries Per Lot was changed to {0}"), 
                    Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            item.Value.NewValue})};
            // The span's key string names the Price Boundaries Per Lot span element.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.RequestAmendmentView.spnThePriceBoundariesPerLotPGen@") {
                    // The span Id is "spnThePriceBoundariesPerLotPGen_" followed by the row index
                    // and does not repeat the container path that the cells and rows use.
                    Controller = this, 
                    Id = string.Format("spnThePriceBoundariesPerLotPGen_{0}", rowIdxRepeaterChanges), 
                    ParentElement = parent, 
                    HelpText = titleexpr31_121, 
                    Title = titleexpr31_121, 
                    Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                            // This copy of the sentence used for Text must match the title's
                            // format string above.
                            FormatString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s field Price Boundaries Per Lot was changed to {0}"), 
                            Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                    item.Value.NewValue})}};
            // With Text set to a format wrapper above, this branch adds the value list for the
            // sentence.
            if ((result.Text is StringFormatValueWrapper))
            {
                // There is one entry for the sentence's one placeholder.
                List<object> formatValues122 = new System.Collections.Generic.List<object>() {
                        new {
                            // Value is NewValue's string when the string node HasValue, and an
                            // empty string when it does not; a non-string NewValue node makes the
                            // cast throw.
                            Name=string.Empty,
                            Value=(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).HasValue? ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value.NewValue)).Value.ToString():string.Empty)}
                     };
                // The serialized list is stored under data-sentencevalues, replacing any earlier
                // value for that key.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(formatValues122);
            }
            // The span is returned to the Price Boundaries Per Lot tdCell2 initializer.
            return result;
        }
        
        
        /// <summary>
        /// Initializes the value of the <c>trChangedLimitRepliesToSmallCompaniesByLotField</c> element.
        /// </summary>
        /// <param name="parent"><see cref="MVCViewElement"/> that is the parent of this element. If no value is passed it will be resolved in the initialization method.</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotElement(MVCViewElement parent, global::AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row for the Limit Replies To Small Companies By Lot field has the same structure
            // as the other rows; its repeater segment in the Id ends in "Field" but its row
            // segment does not.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    // The Id ends with the repeater index, so each change row gets its own value.
                    Controller = this, 
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitRepliesToSmallCompaniesByLotField_trChangedLimitRepliesToSmallCompaniesByLot_{0}", rowIdxRepeaterChanges), 
                    ParentElement = parent};
            // Initialize the row's cells.
            result.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The first cell comes from this field's Cell1 initializer, with this row as its
            // parent.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell6_35_52484 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell1Element(result, item, rowIdxRepeaterChanges);
            // Adding this cell first makes it the row's leading column.
            result.Cells.Add(tdCell6_35_52484);
            // The second cell comes from this field's Cell2 initializer, with the same item and
            // index.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell27_49_52836 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitRepliesToSmallCompaniesByLotFieldChangedLimitRepliesToSmallCompaniesByLotCell2Element(result, item, rowIdxRepeaterChanges);
            // After this add, the row holds the two cells in call order.
            result.Cells.Add(tdCell27_49_52836);
            // The row is returned to the caller with both cells attached.
            return result;
        }
    }
}
