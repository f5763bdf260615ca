/*
 * Builds parts of a view element tree for the ad instance display, partly on demand and partly per
 * row. The two autocomplete methods create a fresh separator span and item name span on every
 * call, one pair per result row. The other Initialize methods fill cached fields for the target
 * category validation cell, its help text and the zone row with its label, field and validation
 * cells. Each cached element is created only while its field is null, takes its ParentElement from
 * the parent's field at that moment, and then runs the initializers for its children and adds them
 * to its collection. A parent therefore has to be built before its children. Whenever an element's
 * text is a format wrapper, its argument values are also written into a data-sentencevalues
 * attribute.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Serializers;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Managers;   
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Mvc.Core;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Core;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Mvc.Community.Advertising.Validators;
    using AlneDex.Mvc.Community.Advertising.Controllers;
    using AlneDex.Services.Community.Contracts;   
    using AlneDex.Services.Community.Contracts.Advertising;
    
    public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel> {
        /// <summary>
        /// Cached elements of the instance information table; each stays null until its Initialize
        /// method runs and is then reused, and this table field is read as the zone row's parent,
        /// so it must be set before that row is built.
        /// </summary>
        protected MVCViewTable _fdsInstanceInformationAreaP2GenTblInstanceInformation;
        protected MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow;
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation;
        /// <summary>
        /// Owned by the target category validation cell and added to that cell's children once,
        /// when the cell is first built.
        /// </summary>
        protected MVCViewHelpText _helpTargetCategoryHelpText;
        protected MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow;
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell;
        protected MVCViewSpan _spnZoneInstanceGen;
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell;
        /// <summary>
        /// Filled by InitializeZoneSelectElement and placed as the only child of the zone field
        /// cell.
        /// </summary>
        protected MVCViewSelect _selZoneSelect;
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdValidation;
        
        /// <summary>
        /// Creates a new span on every call, with no caching, so each autocomplete row gets its own
        /// separator instance with the fixed text " - "; item is not read here.
        /// </summary>
        public virtual MVCViewSpan InitializeCategorySelectionAutoComplete1Separator1Element(MVCViewElement parent, CategoryRefDataModelValueNode item, int rowIdxAutoComplete1) {
            MVCViewSpan result = new MVCViewSpan((string)null){
                    Controller = this, 
                    Id = string.Format("lkpCategorySelection_acplAutoComplete1_spnSeparator1", rowIdxAutoComplete1), 
                    ParentElement = parent
                };
            
            // Both the cast and the type test below are checked at run time, so this text passes
            // through the same format-argument handling as the other spans.
            result.Text = (IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" - "));;
            // Only a format wrapper carries argument values; for any other wrapper the span keeps
            // no data-sentencevalues attribute.
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> arrArgs = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valFormatWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(result.Text));
                // Each argument becomes one object with an empty Description, and an argument
                // without a value is sent as an empty string rather than null, so the JSON array
                // has exactly one entry per argument.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> itemArgument in valFormatWrapper.Values) {
                    arrArgs.Add(new {
                                Description = string.Empty, 
                                Value = (itemArgument.HasValue ? itemArgument.Value : string.Empty)
                            });
                }
                // The arguments are serialized as JSON in a form meant to sit inside an HTML
                // attribute, so the page can rebuild the sentence on the client.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrArgs);
            }
            
            return result;
        }
        
        /// <summary>
        /// Creates a new name span for one autocomplete row, showing the category description of
        /// item and linking that description node back to the span for row rowIdxAutoComplete1.
        /// </summary>
        public virtual MVCViewSpan InitializeCategorySelectionAutoComplete1ItemName1Element(MVCViewElement parent, CategoryRefDataModelValueNode item, int rowIdxAutoComplete1) {
            MVCViewSpan result = new MVCViewSpan((string)null){
                    Controller = this, 
                    Id = string.Format("lkpCategorySelection_acplAutoComplete1_spnItemName1_{0}", rowIdxAutoComplete1), 
                    ValueNode = (() => {
                        // This lambda runs when ValueNode is invoked, not while the span is built,
                        // and it casts item.Value to CategoryRefDataModel each time it runs.
                        return ((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel)(item.Value)).Description;
                    }), 
                    ParentElement = parent
                };
            
            // The text is the description wrapper itself only when item has a value and the
            // description has a value; in every other case the span text is null and the format
            // test below fails.
            result.Text = (IValueWrapper<string>)((item.HasValue && ((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel)(item.Value)).Description.HasValue) ? ((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel)(item.Value)).Description : null);;
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> arrArgs = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valFormatWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(result.Text));
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> itemArgument in valFormatWrapper.Values) {
                    arrArgs.Add(new {
                                Description = string.Empty, 
                                Value = (itemArgument.HasValue ? itemArgument.Value : string.Empty)
                            });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrArgs);
            }
            
            // The node is linked only when item has a value and its description is not null,
            // because the calls below read members of that description.
            if ((item.HasValue && !object.ReferenceEquals(((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel)(item.Value)).Description, null))) {
                MVCViewElementNodeIdentifier currentNodeId;
                
                // A disabled description keeps whatever NodeId it already had; only enabled ones
                // are tagged with this row's identifier.
                if (((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel)(item.Value)).Description.IsEnabled) {
                    currentNodeId = new MVCViewElementNodeIdentifier(((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel)(item.Value)).Description);
                    // The format string appends rowIdxAutoComplete1, so each row gets its own
                    // name. The span Id above works the same way.
                    currentNodeId.Name = string.Format("lkpCategorySelection_acplAutoComplete1_spnItemName1_{0}", rowIdxAutoComplete1);;
                    ((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel)(item.Value)).Description.NodeId = currentNodeId;
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Creates the target category validation cell once, and calls after that do nothing; the
        /// row field it reads as parent must already be set, because the reference is taken only at
        /// creation.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowValidationElement() {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation == default(MVCViewTableCell)) {
                // The cell is assigned to its field before the help text is initialized, which
                // lets the help text pick up this cell as its parent.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation = new MVCViewTableCell((string)null){
                        Controller = this, 
                        Id = ("fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetCategoryRow_tdValidation"), 
                        CssClass = ("Validation"), 
                        ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow
                    };
                // The cell gets a fresh child collection, so its only child is the help text added
                // below.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTargetCategoryHelpTextElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation.ChildElements.Add(this._helpTargetCategoryHelpText);
            }
        }
        
        /// <summary>
        /// If this runs on its own before the validation cell exists, the help text is cached with
        /// a null parent and keeps it, since the null check stops it from being rebuilt.
        /// </summary>
        public virtual void InitializeTargetCategoryHelpTextElement() {
            if (_helpTargetCategoryHelpText == default(MVCViewHelpText)) {
                this._helpTargetCategoryHelpText = new MVCViewHelpText((string)null){
                        Controller = this, 
                        Id = ("helpTargetCategoryHelpText"), 
                        ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation, 
                        Text = new StringValueWrapper(string.Empty)
                    };
            }
        }
        
        /// <summary>
        /// Builds the zone row once and fills its cells in order: label, field and then validation,
        /// so the collection holds them in that sequence.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowElement() {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow == default(MVCViewTableRow)) {
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow = new MVCViewTableRow((string)null){
                        Controller = this, 
                        Id = ("fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trZoneRow"), 
                        ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformation
                    };
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow.Cells = new MVCViewTableCellCollection();
                // Each child initializer does nothing if its field is already set, so a cell built
                // earlier by a direct call is still added here, once, but with whatever parent it
                // was given then.
                this.InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowZoneLabelCellElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell);
                this.InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowZoneCellElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell);
                this.InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowValidationElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdValidation);
            }
        }
        
        /// <summary>
        /// Creates the label cell with the Label CSS class and puts the zone caption span in it.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowZoneLabelCellElement() {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell == default(MVCViewTableCell)) {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell = new MVCViewTableCell((string)null){
                        Controller = this, 
                        Id = ("fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trZoneRow_tdZoneLabelCell"), 
                        CssClass = ("Label"), 
                        ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow
                    };
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeZoneInstanceGenElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell.ChildElements.Add(this._spnZoneInstanceGen);
            }
        }
        
        /// <summary>
        /// Creates the zone caption span once, as the label cell's only child, with the label cell
        /// field as its parent.
        /// </summary>
        public virtual void InitializeZoneInstanceGenElement() {
            if (_spnZoneInstanceGen == default(MVCViewSpan)) {
                // A single wrapper instance is shared by the help text, title and text, so all
                // three show the same "Zone" string.
                StringValueWrapper sharedWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Zone");
                // Unlike the other elements, this span is constructed with a dotted string rather
                // than null.
                this._spnZoneInstanceGen = new MVCViewSpan("Community.Advertising.AdInstanceDisplay.spnZoneInstanceGen"){
                        Controller = this, 
                        Id = ("spnZoneInstanceGen"), 
                        ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell, 
                        HelpText = sharedWrapper, 
                        Title = sharedWrapper, 
                        Text = sharedWrapper
                    };
                // The same format-argument export as in the autocomplete spans, applied to the
                // cached caption span.
                if ((this._spnZoneInstanceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> arrArgs = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valFormatWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnZoneInstanceGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> itemArgument in valFormatWrapper.Values) {
                        arrArgs.Add(new {
                                    Description = string.Empty, 
                                    Value = (itemArgument.HasValue ? itemArgument.Value : string.Empty)
                                });
                    }
                    this._spnZoneInstanceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrArgs);
                }
            }
        }
        
        /// <summary>
        /// Creates the zone field cell with the Field CSS class and puts the zone select in it.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowZoneCellElement() {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell == default(MVCViewTableCell)) {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell = new MVCViewTableCell((string)null){
                        Controller = this, 
                        Id = ("fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trZoneRow_tdZoneCell"), 
                        CssClass = ("Field"), 
                        ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow
                    };
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The select must be initialized before it is added, because Add reads the field
                // right after this call returns.
                this.InitializeZoneSelectElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell.ChildElements.Add(this._selZoneSelect);
            }
        }
    }
}
