/*
 * Builds the view elements for the cells of one row of the lots repeater, turning a single lot
 * node plus the row index into table cells that each hold one label. Each cell method creates a
 * table cell, gives it a fresh child collection and then calls its paired label method, which
 * receives the new cell as parent and returns the label that becomes the cell's only child. The
 * label text comes either from the lot's own values or from a fixed resource wrapper. Whenever
 * that text is a format wrapper, its values are also serialized into a data attribute. Visibility
 * of the base price and SME cells is attached as delegates over the lot and the controller's
 * current notice.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
        using System.Collections.Generic;

        using Fenlalio.CommonLibrary;
        using Fenlalio.CommonLibrary.Collections;
        using Fenlalio.CommonLibrary.Helpers;
        using Fenlalio.CommonLibrary.Logging;
        using Fenlalio.CommonLibrary.Exceptions;

        using Fenlalio.CommonLibrary.MvcLib;
        using Fenlalio.CommonLibrary.MvcLib.Data;
        using Fenlalio.CommonLibrary.MvcLib.Expressions;
        using Fenlalio.CommonLibrary.MvcLib.Modules;
        using Fenlalio.CommonLibrary.MvcLib.Routing;

        using Fenlalio.CommonLibrary.MvcLib.TreeModel;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements;

        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Model;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;

        using Fenlalio.CommonLibrary.MvcLib.Controllers;

        using global::AlneDex.Mvc.Community.Tendering.Models;


        
        
        public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
        {
                


        
        
        /// <summary>
        /// Method used by the Target Method to Initialize the lotNumberElement
        /// </summary>
        /// <returns>The Target element</returns>
        public virtual MVCViewTableCell InitializelotNumberElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // The row index suffix keeps ids unique across repeated rows: for rowIdxLotsRepeater 3
            // this cell gets "tdlotNumber_3" and its label gets "lblLotId_3".
            var tempVar = new MVCViewTableCell() {
            	Controller = this, 
            	Id = "tdlotNumber_" + rowIdxLotsRepeater.ToString(),
            	ParentElement = parent
            };
            // The collection must exist before the label is added below, because a new cell is not
            // given one in its initializer here.
            tempVar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The new cell, not the caller's parent, is passed as parent, so the label sits one
            // level below the cell in the element tree.
            var labelParam = InitializeLotIdElement(tempVar, item, rowIdxLotsRepeater);
            tempVar.ChildElements.Add(labelParam);
            return tempVar;
        }
        
        /// <summary>
        /// Method used by the Target Method to Initialize the lotNumberElement
        /// </summary>
        /// <returns>The Target element</returns>
        public virtual MVCViewLabel InitializeLotIdElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // Text is set only when the node has a value and its LotNumber has a value. Otherwise
            // it is null, so an empty lot row yields a label without text instead of reading
            // through a missing value.
            var tempVar = new MVCViewLabel() {
            	Controller = this, 
            	Id = "lblLotId_" + rowIdxLotsRepeater.ToString(),
            	ParentElement = parent,
            	Text = (IValueWrapper<string>)((item.HasValue && item.Value.LotNumber.HasValue) ? item.Value.LotNumber : null), 
            };
            // This branch runs only when the chosen text is a format wrapper. A null Text fails
            // the type test and skips it.
            if (tempVar.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
             // Each format value becomes an anonymous object with an empty Label and the value
             // itself, or an empty string when the value is missing. For example, values "A" and a
             // missing one give [{Label:"",Value:"A"},{Label:"",Value:""}].
             var optionListT = new List<object>();
              var optionT = (tempVar.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
             foreach(var valueT in optionT.Values)
             {   optionListT.Add(new { Label = string.Empty, Value = valueT.HasValue ? valueT.Value : string.Empty });}
              // The list is serialized for use inside an HTML attribute and stored as
              // data-sentencevalues on the label, so the format values travel with the rendered
              // element.
              tempVar.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(optionListT);
            }
            return tempVar;
        }
        /// <summary>
        /// Method used by the Target Method to Initialize the lotNameElement
        /// </summary>
        /// <returns>The Target element</returns>
        public virtual MVCViewTableCell InitializelotNameElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // Same cell pattern as the lot number cell, with ids "tdlotName_n" and, on the child
            // label, "lblLotName_n".
            var tempVar = new MVCViewTableCell() {
            	Controller = this, 
            	Id = "tdlotName_" + rowIdxLotsRepeater.ToString(),
            	ParentElement = parent
            };
            tempVar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var labelParam = InitializeLotNameElement(tempVar, item, rowIdxLotsRepeater);
            tempVar.ChildElements.Add(labelParam);
            return tempVar;
        }
        
        /// <summary>
        /// Method used by the Target Method to Initialize the lotNameElement
        /// </summary>
        /// <returns>The Target element</returns>
        public virtual MVCViewLabel InitializeLotNameElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // The lot name follows the same null rule as the lot number: a missing node or missing
            // Name leaves Text null.
            var tempVar = new MVCViewLabel() {
            	Controller = this, 
            	Id = "lblLotName_" + rowIdxLotsRepeater.ToString(),
            	ParentElement = parent,
            	Text = (IValueWrapper<string>)((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null), 
            };
            // The same format-wrapper serialization as on the lot number label, repeated here so
            // the name label carries its own data-sentencevalues.
            if (tempVar.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
             var optionListT = new List<object>();
             var optionT = (tempVar.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
             foreach(var valueT in optionT.Values)
             {   optionListT.Add(new { Label = string.Empty, Value = valueT.HasValue ? valueT.Value : string.Empty });}
              tempVar.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(optionListT);
            }
            return tempVar;
        }
        /// <summary>
        /// Method used by the Target Method to Initialize the lotBasePriceLabelElement
        /// </summary>
        /// <returns>The Target element</returns>
        public virtual MVCViewTableCell InitializelotBasePriceLabelElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // IsVisible is a delegate wrapper, so the condition is evaluated whenever the wrapper
            // is read, not when the cell is built. Later changes to the model therefore affect
            // visibility.
            var tempVar = new MVCViewTableCell() {
            	Controller = this, 
            	Id = "tdlotBasePriceLabel_" + rowIdxLotsRepeater.ToString(),
            	IsVisible = (new DelegateValueWrapper<bool?>(() => {
            		// The cell shows only when the lot has a base price and the current notice's
            		// per-lot price boundaries flag is present and true. Unlike the label methods,
            		// this condition reads item.Value without first testing item.HasValue.
            		return(((item.Value.BasePrice != null) && (item.Value.BasePrice.HasValue)) && ((this.Model.CurrentNotice.Value.PriceBoundariesPerLot != null) && (this.Model.CurrentNotice.Value.PriceBoundariesPerLot.HasValue)) && (this.Model.CurrentNotice.Value.PriceBoundariesPerLot.Value.Value));
            	}
            	)), 
            	ParentElement = parent
            };
            // The child label built below carries a resource text rather than lot data, so it
            // shows whenever this cell is visible.
            tempVar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var labelParam = InitializeBasePriceLabelElement(tempVar, item, rowIdxLotsRepeater);
            tempVar.ChildElements.Add(labelParam);
            return tempVar;
        }
        
        /// <summary>
        /// Method used by the Target Method to Initialize the lotBasePriceLabelElement
        /// </summary>
        /// <returns>The Target element</returns>
        public virtual MVCViewLabel InitializeBasePriceLabelElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "BasePrice" string.
            var __RESX_BasePrice = new StringValueWrapper("BasePrice");
            // The string passed to the constructor is a dotted key tied to this label; the fixed
            // wrapper above supplies the displayed value.
            var tempVar = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblBasePriceLabel@") {
            	Controller = this, 
            	Id = "lblBasePriceLabel_" + rowIdxLotsRepeater.ToString(),
            	ParentElement = parent,
            	HelpText = __RESX_BasePrice, 
            	Title = __RESX_BasePrice, 
            	Text = __RESX_BasePrice, 
            };
            // Text here is always the StringValueWrapper built above, so whether this branch runs
            // depends only on that wrapper's type, not on the lot.
            if (tempVar.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
             var optionListT = new List<object>();
             var optionT = (tempVar.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
             foreach(var valueT in optionT.Values)
             {   optionListT.Add(new { Label = string.Empty, Value = valueT.HasValue ? valueT.Value : string.Empty });}
              tempVar.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(optionListT);
            }
            return tempVar;
        }
        /// <summary>
        /// Method used by the Target Method to Initialize the lotBasePriceElement
        /// </summary>
        /// <returns>The Target element</returns>
        public virtual MVCViewTableCell InitializelotBasePriceElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // Uses the exact same visibility condition as the base price label cell. Both cells
            // therefore appear or disappear together for a given lot.
            var tempVar = new MVCViewTableCell() {
            	Controller = this, 
            	Id = "tdlotBasePrice_" + rowIdxLotsRepeater.ToString(),
            	IsVisible = (new DelegateValueWrapper<bool?>(() => {
            		// The final .Value.Value reads the flag's boolean. The earlier null and
            		// HasValue tests keep that read from running on a missing flag.
            		return(((item.Value.BasePrice != null) && (item.Value.BasePrice.HasValue)) && ((this.Model.CurrentNotice.Value.PriceBoundariesPerLot != null) && (this.Model.CurrentNotice.Value.PriceBoundariesPerLot.HasValue)) && (this.Model.CurrentNotice.Value.PriceBoundariesPerLot.Value.Value));
            	}
            	)), 
            	ParentElement = parent
            };
            // The price label is attached only as a child of this cell, so hiding the cell hides
            // the price with it.
            tempVar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var labelParam = InitializeBasePriceElement(tempVar, item, rowIdxLotsRepeater);
            tempVar.ChildElements.Add(labelParam);
            return tempVar;
        }
        
        /// <summary>
        /// Method used by the Target Method to Initialize the lotBasePriceElement
        /// </summary>
        /// <returns>The Target element</returns>
        public virtual MVCViewLabel InitializeBasePriceElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // The base price itself is cast to a string wrapper for display. The same empty-node
            // guard as the other data labels applies, giving null Text when there is no lot or no
            // price.
            var tempVar = new MVCViewLabel() {
            	Controller = this, 
            	Id = "lblBasePrice_" + rowIdxLotsRepeater.ToString(),
            	ParentElement = parent,
            	Text = (IValueWrapper<string>)((item.HasValue && item.Value.BasePrice.HasValue) ? item.Value.BasePrice : null), 
            };
            // The format-wrapper check runs on the price text, so a formatted price also exposes
            // its values in data-sentencevalues.
            if (tempVar.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
             var optionListT = new List<object>();
             var optionT = (tempVar.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
             foreach(var valueT in optionT.Values)
             {   optionListT.Add(new { Label = string.Empty, Value = valueT.HasValue ? valueT.Value : string.Empty });}
              tempVar.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(optionListT);
            }
            return tempVar;
        }
        /// <summary>
        /// Method used by the Target Method to Initialize the lotLimitToSMELabelElement
        /// </summary>
        /// <returns>The Target element</returns>
        public virtual MVCViewTableCell InitializelotLimitToSMELabelElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // Visibility depends only on the notice-level flag and not on the lot passed in, so
            // every row shows or hides this cell in the same way.
            var tempVar = new MVCViewTableCell() {
            	Controller = this, 
            	Id = "tdlotLimitToSMELabel_" + rowIdxLotsRepeater.ToString(),
            	IsVisible = (new DelegateValueWrapper<bool?>(() => {
            		// True only when the notice's LimitRepliesToSmallCompaniesByLot flag exists,
            		// has a value and that value is true.
            		return((this.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot != null) && (this.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.HasValue) && (this.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.Value.Value));
            	}
            	)), 
            	ParentElement = parent
            };
            tempVar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The label built here carries a question text from a resource wrapper and no lot
            // data.
            var labelParam = InitializeLotLimitRepliesToSmallCompaniesLabelElement(tempVar, item, rowIdxLotsRepeater);
            tempVar.ChildElements.Add(labelParam);
            return tempVar;
        }
        
        /// <summary>
        /// Method used by the Target Method to Initialize the lotLimitToSMELabelElement
        /// </summary>
        /// <returns>The Target element</returns>
        public virtual MVCViewLabel InitializeLotLimitRepliesToSmallCompaniesLabelElement(MVCViewElement parent, ContractNoticeLotModelValueNode item, int rowIdxLotsRepeater)
        {
            // As with the base price label, one wrapper instance feeds HelpText, Title and Text.
            var _RESX_Limit_this_lot_to_mipymes___ = new StringValueWrapper("Limit this lot to mipymes?");
            // The id suffix again comes from the row index, for example
            // "lblLotLimitRepliesToSmallCompaniesLabel_0" for the first row.
            var tempVar = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblLotLimitRepliesToSmallCompaniesLabel@") {
            	Controller = this, 
            	Id = "lblLotLimitRepliesToSmallCompaniesLabel_" + rowIdxLotsRepeater.ToString(),
            	ParentElement = parent,
            	HelpText = _RESX_Limit_this_lot_to_mipymes___, 
            	Title = _RESX_Limit_this_lot_to_mipymes___, 
            	Text = _RESX_Limit_this_lot_to_mipymes___, 
            };
            // The same format check as the other labels; it is decided by the type of the fixed
            // wrapper above.
            if (tempVar.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
             var optionListT = new List<object>();
             var optionT = (tempVar.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
             foreach(var valueT in optionT.Values)
             {   optionListT.Add(new { Label = string.Empty, Value = valueT.HasValue ? valueT.Value : string.Empty });}
              tempVar.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(optionListT);
            }
            // The label is returned unattached, and its caller adds it to the cell's child
            // collection.
            return tempVar;
        }
        }
        
        }
