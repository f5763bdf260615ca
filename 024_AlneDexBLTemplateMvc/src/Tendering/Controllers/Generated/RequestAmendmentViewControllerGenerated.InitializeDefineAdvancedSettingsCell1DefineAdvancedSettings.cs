/*
 * Builds the view elements for entries in the request amendment view's repeater of changed fields,
 * one method per row, cell, image or text span. A row method creates two cells and passes itself
 * down as their parent. The first cell holds a change icon and the second holds a span with a
 * sentence naming the field and its new value. Every element gets this controller, an Id that
 * embeds rowIdxRepeaterChanges, and the parent it was handed. The same item and row index go
 * unchanged down the call chain. The methods are public virtual, so a derived controller can
 * replace any single element in the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Translation;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Model;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Http;
    using Fenlalio.CommonLibrary.MvcBase.ViewEngine;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.FormFactory;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Repeater;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    
    
    /// <summary>
    /// Generated base controller for RequestAmendmentView
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        
        /// <summary>
        /// Deletable cell for property field DefineAdvancedSettings - Do not change
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // First column of the DefineAdvancedSettings row. With rowIdxRepeaterChanges = 3 the
            // Id ends in "_trChangedDefineAdvancedSettings_3_tdCell1DefineAdvancedSettings", so
            // each repeated row gets distinct cell ids.
            MVCViewTableCell result = new MVCViewTableCell();
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineAdvancedSettings_trChangedDefineAdvancedSettings_{0}_tdCell1DefineAdvancedSettings", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // The child collection must exist before the Add below, because a new MVCViewTableCell
            // is given no collection here before that call.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Passing result as the parent makes the image's ParentElement point back to this
            // cell.
            MVCViewImage imgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChangeElement);
            return result;
        }
        
        /// <summary>
        /// Scalar UI element: <MVCViewImage /> - Do not change
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result = new MVCViewImage();
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineAdvancedSettings_trChangedDefineAdvancedSettings_{0}_tdCell1DefineAdvancedSettings_imgImgChange", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // The relative content path goes through GenerateContentUrl, and the returned string
            // is wrapped so Source holds a value wrapper rather than a plain string. The doubled
            // backslashes are C# escapes for single backslashes.
            result.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return result;
        }
        
        /// <summary>
        /// Non deletable cell - new value of the property field DefineAdvancedSettings - Do not change
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Second column of the DefineAdvancedSettings row, built like the first but holding
            // the sentence span instead of the icon.
            MVCViewTableCell result = new MVCViewTableCell();
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineAdvancedSettings_trChangedDefineAdvancedSettings_{0}_tdCell2DefineAdvancedSettings", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span builder receives this cell as its parent along with the same item and row
            // index.
            MVCViewSpan theDocument0DefineAdvancedSettingsGenElement = this.InitializeTheDocument0DefineAdvancedSettingsGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(theDocument0DefineAdvancedSettingsGenElement);
            return result;
        }
        
        /// <summary>
        /// FDS NRT Changed-CompareName-Item.FieldLabel with value Item.NewValue  - Do not change
        /// </summary>
        public virtual MVCViewSpan InitializeTheDocument0DefineAdvancedSettingsGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The sentence template has one {0} placeholder, filled from NewValue after casting
            // item.Value to RequestAmendmentDetailModelGenerated. The cast throws
            // InvalidCastException if item.Value is another type. HelpText and Title below share
            // this one wrapper instance.
            StringFormatValueWrapper localization = new StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("The request\'s field Define Advanced Settings was changed to {0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})};
            // The span's Id is short and omits the table path. For row 3 it is
            // "spnTheDocument0DefineAdvancedSettingsGen_3". Text gets its own wrapper with the
            // same template and value, separate from the shared localization instance.
            MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0DefineAdvancedSettingsGen@") {
                    Controller = this,
                    Id = string.Format("spnTheDocument0DefineAdvancedSettingsGen_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    HelpText = localization,
                    Title = localization,
                    Text = new StringFormatValueWrapper() {
                            FormatString = new StringValueWrapper("The request\'s field Define Advanced Settings was changed to {0}"),
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                    ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})}};
            // Text was set to a StringFormatValueWrapper in the initializer just above, so this
            // branch always runs when the method reaches it.
            if ((result.Text is StringFormatValueWrapper))
            {
                // A single entry matches the template's single {0} placeholder. Its name is left
                // empty, and its value is NewValue as a string when HasValue is true. Otherwise
                // the value is an empty string, so a field cleared in the amendment still yields
                // one entry.
                List<object> dataValues = new List<object>() {
                        new
                        {
                            DataValueName = string.Empty,
                            DataValue = ((item.Value.NewValue.HasValue) ? item.Value.NewValue.Value.ToString() : string.Empty)}};
                // JsonHelper turns the list into a form fit for an HTML attribute, and the result
                // is stored under data-sentencevalues on the span.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataValues);
            }
            return result;
        }
        
        /// <summary>
        /// Non deletable row for property field IntermediumDecimalPlaces - Do not change
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Row for the IntermediumDecimalPlaces field, following the same pattern as the other
            // fields in this view. For row 0 the Id ends in
            // "_trChangedIntermediumDecimalPlaces_0".
            MVCViewTableRow result = new MVCViewTableRow();
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIntermediumDecimalPlaces_trChangedIntermediumDecimalPlaces_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // Cells are added in call order, icon cell first and sentence cell second, so swapping
            // the two Add calls would swap the columns.
            result.Cells = new MVCViewTableCellCollection();
            // The row passes itself as parent, so both cells point back to it.
            MVCViewTableCell cell1IntermediumDecimalPlacesElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell1IntermediumDecimalPlacesElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1IntermediumDecimalPlacesElement);
            MVCViewTableCell cell2IntermediumDecimalPlacesElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell2IntermediumDecimalPlacesElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2IntermediumDecimalPlacesElement);
            return result;
        }
        
        /// <summary>
        /// Deletable cell for property field IntermediumDecimalPlaces - Do not change
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell1IntermediumDecimalPlacesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Icon cell for IntermediumDecimalPlaces. Its Id is the row Id plus
            // "_tdCell1IntermediumDecimalPlaces".
            MVCViewTableCell result = new MVCViewTableCell();
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIntermediumDecimalPlaces_trChangedIntermediumDecimalPlaces_{0}_tdCell1IntermediumDecimalPlaces", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // The collection is created before the image is added, as in the other cells.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell1IntermediumDecimalPlacesImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChangeElement);
            return result;
        }
        
        /// <summary>
        /// Scalar UI element: <MVCViewImage /> - Do not change
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell1IntermediumDecimalPlacesImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result = new MVCViewImage();
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIntermediumDecimalPlaces_trChangedIntermediumDecimalPlaces_{0}_tdCell1IntermediumDecimalPlaces_imgImgChange", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // The same pencil icon path is used for every changed field, so all changed rows show
            // the same picture.
            result.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return result;
        }
        
        /// <summary>
        /// Non deletable cell - new value of the property field IntermediumDecimalPlaces - Do not change
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell2IntermediumDecimalPlacesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Sentence cell for IntermediumDecimalPlaces. Its Id is the row Id plus
            // "_tdCell2IntermediumDecimalPlaces".
            MVCViewTableCell result = new MVCViewTableCell();
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIntermediumDecimalPlaces_trChangedIntermediumDecimalPlaces_{0}_tdCell2IntermediumDecimalPlaces", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is built with this cell as parent and the caller's item and row index.
            MVCViewSpan theDocument0IntermediumDecimalPlacesGenElement = this.InitializeTheDocument0IntermediumDecimalPlacesGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(theDocument0IntermediumDecimalPlacesGenElement);
            return result;
        }
        
        /// <summary>
        /// FDS NRT Changed-CompareName-Item.FieldLabel with value Item.NewValue  - Do not change
        /// </summary>
        public virtual MVCViewSpan InitializeTheDocument0IntermediumDecimalPlacesGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same pattern as the DefineAdvancedSettings sentence, with this field's label in the
            // template. NewValue reaches the placeholder through a cast of item.Value, which
            // throws if item.Value is another type. This instance is shared by HelpText and Title.
            StringFormatValueWrapper localization = new StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("The request\'s field Intermedium Decimal Places was changed to {0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})};
            // For row 2 the Id is "spnTheDocument0IntermediumDecimalPlacesGen_2". Text gets a
            // separate wrapper built from the same template and value.
            MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0IntermediumDecimalPlacesGen@") {
                    Controller = this,
                    Id = string.Format("spnTheDocument0IntermediumDecimalPlacesGen_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    HelpText = localization,
                    Title = localization,
                    Text = new StringFormatValueWrapper() {
                            FormatString = new StringValueWrapper("The request\'s field Intermedium Decimal Places was changed to {0}"),
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                    ((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue})}};
            // The initializer above always sets Text to a StringFormatValueWrapper, so this branch
            // runs on every call.
            if ((result.Text is StringFormatValueWrapper))
            {
                // One entry for the one placeholder. If NewValue holds 4, DataValue is "4"; if it
                // holds no value, DataValue is the empty string.
                List<object> dataValues = new List<object>() {
                        new
                        {
                            DataValueName = string.Empty,
                            DataValue = ((item.Value.NewValue.HasValue) ? item.Value.NewValue.Value.ToString() : string.Empty)}};
                // The serialized list goes into the span's data-sentencevalues attribute,
                // alongside the formatted text.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataValues);
            }
            return result;
        }
        
        /// <summary>
        /// Non deletable row for property field TotalsDecimalPlaces - Do not change
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Row for TotalsDecimalPlaces, with the same shape as the other rows. Its cell
            // builders are called with this row as parent and the same item and row index.
            MVCViewTableRow result = new MVCViewTableRow();
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // Cell 1 must be added before cell 2 to keep the icon column ahead of the sentence
            // column.
            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1TotalsDecimalPlacesElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell1TotalsDecimalPlacesElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1TotalsDecimalPlacesElement);
            MVCViewTableCell cell2TotalsDecimalPlacesElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell2TotalsDecimalPlacesElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2TotalsDecimalPlacesElement);
            return result;
        }
    }
}
