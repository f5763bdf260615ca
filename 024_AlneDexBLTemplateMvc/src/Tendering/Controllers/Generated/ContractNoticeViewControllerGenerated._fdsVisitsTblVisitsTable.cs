/*
 * Builds, on demand, the view elements for a table on a contract notice view. The table has a row
 * that shows "Yes" or "No" for whether visits to the place of work are allowed, and a row with a
 * read-only date box for the due date of visits. Each Initialize method creates its element only
 * while the backing field is null, so calling it again keeps the first instance. Calling a row or
 * cell method builds everything under it, creating each child and adding it to the parent's
 * collection in order. Visibility is evaluated lazily from Model.CurrentNotice, but the date box
 * copies its value and time zone from the model when it is built, so Model must be populated
 * before these methods run.
 */
namespace   AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using   System;
    using   System.Collections.Generic;
    using   Fenlalio.CommonLibrary.Common;
    using   AlneDex.Services.Community.Contracts;
    using   Fenlalio.CommonLibrary.MvcLib.Controllers.Extensions;
    using   Fenlalio.CommonLibrary.MvcLib.Expressions;
    using   Fenlalio.CommonLibrary.MvcLib.Security;
    using   AlneDex.Mvc.Community.Tendering.Models;
    using   AlneDex.Mvc.Community.Tendering.Models.Generated;
    using   Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using   Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using   AlneDex.ProcurementProcedureDocuments.MetaModel;
    using   AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
    using   System.Linq.Expressions;

    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DataContext;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using   AlneDex.Services.Community.Contracts.Search;
    using   AlneDex.Services.Community.Contracts.Community;
    using   Fenlalio.Translator.Services.Contracts;
       
    using   AlneDex.CommonBusiness.Services.Contracts;
    using   Fenlalio.ReferenceData.Services.Contracts;
    using   Fenlalio.CommonLibrary.Common.Logging;
    using   Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using   Fenlalio.CommonLibrary.Common.Exceptions;
    
    using   Fenlalio.CommonLibrary.Common.ReferenceData;
    using   AlneDex.Services.Community.Contracts.Community;
    using   AlneDex.Services.Community.Contracts.Search;
    using   Fenlalio.Translator.Services.Contracts;

using   AlneDex.CommonBusiness.Services.Contracts;
using   Fenlalio.ReferenceData.Services.Contracts;
using   Fenlalio.CommonLibrary.Common.Logging;
using   Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using   Fenlalio.CommonLibrary.Common.Exceptions;

using   AlneDex.Services.Community.Contracts.Search;

using   AlneDex.Services.Community.Contracts.Community;

    /// <summary>
    /// Metamodel generated controller class "ContractNoticeViewControllerGenerated"
    /// </summary>
    /// <remarks>
    /// This is a generated base class. Any local modifications made in this class will be lost if the code is regenerated.
    /// Use partial classes for adding new functionality (preferred) or overriding the virtual methods defined in this class. 
    /// </remarks>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        

        /// <summary>
        /// Protected fields back every element of the table, and a null field means that element
        /// has not been built yet. ParentElement on each element is taken from these fields when
        /// the element is constructed, so a parent field must already be assigned or ParentElement
        /// stays null.
        /// </summary>
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable   _fdsVisitsTblVisitsTable;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow  _trAllowVisitsToThePlaceOfWorkRow;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell   _tdAllowVisitsToThePlaceOfWorkFieldCell;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan   _spnAllowVisitsToThePlaceOfWorkFieldTrue;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan   _spnAllowVisitsToThePlaceOfWorkFieldFalse;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell   _trAllowVisitsToThePlaceOfWorkRowTdCell3;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow  _trDueDateForVisitsRow;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell   _tdDueDateForVisitsLabelCell;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel   _lblDueDateForVisitsLabel;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell   _tdDueDateForVisitsFieldCell;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox   _dtmbDueDateForVisitsField;
        protected   Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell   _trDueDateForVisitsRowTdCell3;
        
        /// <summary>
        /// Creates the "Yes" span inside the allow-visits field cell. Its IsVisible delegate is
        /// true only when the nullable flag has a value and that value is true, so a notice with no
        /// answer shows neither the Yes nor the No span.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkFieldTrueElement () 
        {
            // Lazy guard: once built, the span is never replaced, so later changes to this method
            // only affect controllers whose field is still null.
            if( _spnAllowVisitsToThePlaceOfWorkFieldTrue == null )
            {			
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var value_spnAllowVisitsToThePlaceOfWorkFieldTrue_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
                this._spnAllowVisitsToThePlaceOfWorkFieldTrue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnAllowVisitsToThePlaceOfWorkFieldTrue")
                {
                    Controller = this,
                    Id = "spnAllowVisitsToThePlaceOfWorkFieldTrue",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork.HasValue && Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork.Value == true),
                    ParentElement = _tdAllowVisitsToThePlaceOfWorkFieldCell,
                    HelpText = value_spnAllowVisitsToThePlaceOfWorkFieldTrue_Text,
                    Title = value_spnAllowVisitsToThePlaceOfWorkFieldTrue_Text,
                    Text = value_spnAllowVisitsToThePlaceOfWorkFieldTrue_Text,
                    
                };
                
                
                
                // When the text is a format wrapper, each format argument is written as an object
                // with an empty parameterName and its value, or an empty string if the argument
                // has no value. For example, arguments "A" and an unset one give
                // [{parameterName:"",parameterValue:"A"},{parameterName:"",parameterValue:""}].
                if (this._spnAllowVisitsToThePlaceOfWorkFieldTrue.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper o = this._spnAllowVisitsToThePlaceOfWorkFieldTrue.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in o.Values)
                    {
                        list.Add(new {
                            parameterName = string.Empty,
                            parameterValue = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    // The serialized list is stored in the data-sentencevalues HTML attribute of
                    // the rendered span.
                    this._spnAllowVisitsToThePlaceOfWorkFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        
        /// <summary>
        /// Mirror of the Yes span. It is visible only when the flag has a value and that value is
        /// false, so the two spans can never be visible together.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkFieldFalseElement () 
        {
            if( _spnAllowVisitsToThePlaceOfWorkFieldFalse == null )
            {			
                var value_spnAllowVisitsToThePlaceOfWorkFieldFalse_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
                this._spnAllowVisitsToThePlaceOfWorkFieldFalse = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnAllowVisitsToThePlaceOfWorkFieldFalse")
                {
                    Controller = this,
                    Id = "spnAllowVisitsToThePlaceOfWorkFieldFalse",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork.HasValue && Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork.Value == false),
                    ParentElement = _tdAllowVisitsToThePlaceOfWorkFieldCell,
                    HelpText = value_spnAllowVisitsToThePlaceOfWorkFieldFalse_Text,
                    Title = value_spnAllowVisitsToThePlaceOfWorkFieldFalse_Text,
                    Text = value_spnAllowVisitsToThePlaceOfWorkFieldFalse_Text,
                    
                };
                
                
                
                if (this._spnAllowVisitsToThePlaceOfWorkFieldFalse.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper o = this._spnAllowVisitsToThePlaceOfWorkFieldFalse.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in o.Values)
                    {
                        list.Add(new {
                            parameterName = string.Empty,
                            parameterValue = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    this._spnAllowVisitsToThePlaceOfWorkFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        /// <summary>
        /// Empty third cell of the allow-visits row, styled with the "Validation" CSS class. It has
        /// no child elements and is parented to the allow-visits row field.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkRowCell3Element () 
        {
            if( _trAllowVisitsToThePlaceOfWorkRowTdCell3 == null ) 
            {
                _trAllowVisitsToThePlaceOfWorkRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "trAllowVisitsToThePlaceOfWorkRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAllowVisitsToThePlaceOfWorkRow,
                };
                
            }
        }
        /// <summary>
        /// Builds the due-date row and its three cells. Its visibility condition requires the same
        /// true flag as the Yes span, so the due-date row appears exactly when "Yes" is shown. The
        /// condition is re-evaluated whenever IsVisible is read, not fixed at build time.
        /// </summary>
        public virtual void InitializeDueDateForVisitsRowElement () 
        {
            if( _trDueDateForVisitsRow == null )  
            {
                // The row field is assigned before any cell initializer runs, so each cell picks
                // up this row as its ParentElement.
                this._trDueDateForVisitsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trDueDateForVisitsRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork.HasValue && Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork != null && Model.CurrentNotice.Value.AllowVisitsToThePlaceOfWork.Value ==  true),
                    ParentElement = _fdsVisitsTblVisitsTable,
                };
                // The order of the Add calls below fixes the column order as label, field, then
                // validation. Building the label cell before the field cell also ensures the label
                // exists when the date box links its AssociatedLabel.
                _trDueDateForVisitsRow.Cells = new MVCViewTableCellCollection();
                InitializeDueDateForVisitsLabelCellElement ();
                this._trDueDateForVisitsRow.Cells.Add (this._tdDueDateForVisitsLabelCell);
                InitializeDueDateForVisitsFieldCellElement ();
                this._trDueDateForVisitsRow.Cells.Add (this._tdDueDateForVisitsFieldCell);
                InitializeDueDateForVisitsRowCell3Element ();
                this._trDueDateForVisitsRow.Cells.Add(this._trDueDateForVisitsRowTdCell3);
            }
        }
        /// <summary>
        /// Creates the label cell with an empty ChildElements collection in its initializer, so the
        /// label can be added right after it is built.
        /// </summary>
        public virtual void InitializeDueDateForVisitsLabelCellElement () 
        {
            if( _tdDueDateForVisitsLabelCell == null ) 
            {
                _tdDueDateForVisitsLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tdDueDateForVisitsLabelCell",
                    CssClass = "Label",
                    ParentElement = _trDueDateForVisitsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                 // The label initializer reads _tdDueDateForVisitsLabelCell as its parent, and
                 // that field has already been assigned by the statement above.
                 InitializeDueDateForVisitsLabelElement ();
                this._tdDueDateForVisitsLabelCell.ChildElements.Add (this._lblDueDateForVisitsLabel);

            }
        }

        /// <summary>
        /// Creates the caption for the due date. AssociatedElementId must equal the Id given to the
        /// date box in InitializeDueDateForVisitsFieldElement, or the label will point at no
        /// element.
        /// </summary>
        public virtual void InitializeDueDateForVisitsLabelElement () 
        {
            if( _lblDueDateForVisitsLabel == null )
            {
                var value_lblDueDateForVisitsLabel_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Due date for visits:");
                this._lblDueDateForVisitsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDueDateForVisitsLabel")
                {
                    Controller = this,
                    Id = "lblDueDateForVisitsLabel",
                    ParentElement = _tdDueDateForVisitsLabelCell,
                    HelpText = value_lblDueDateForVisitsLabel_Text, 
                    Title = value_lblDueDateForVisitsLabel_Text,
                    Text = value_lblDueDateForVisitsLabel_Text, 
                    AssociatedElementId = "dtmbDueDateForVisitsField",
                };
                // The same data-sentencevalues serialization as for the spans, applied to the
                // label text.
                if (this._lblDueDateForVisitsLabel.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper o = this._lblDueDateForVisitsLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in o.Values)
                    {
                        list.Add(new {
                            parameterName = string.Empty,
                            parameterValue = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    this._lblDueDateForVisitsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        /// <summary>
        /// Creates the field cell, styled with the "Field" CSS class, and places the date box
        /// inside it as its only child.
        /// </summary>
        public virtual void InitializeDueDateForVisitsFieldCellElement () 
        {
            if( _tdDueDateForVisitsFieldCell == null ) 
            {
                _tdDueDateForVisitsFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "tdDueDateForVisitsFieldCell",
                    CssClass = "Field",
                    ParentElement = _trDueDateForVisitsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                 // If this cell is built on its own before the label cell, the date box's
                 // AssociatedLabel is set from a still-null label field. Going through
                 // InitializeDueDateForVisitsRowElement avoids that.
                 InitializeDueDateForVisitsFieldElement ();
                this._tdDueDateForVisitsFieldCell.ChildElements.Add (this._dtmbDueDateForVisitsField);

            }
        }
        /// <summary>
        /// Creates a disabled date box for the notice's due date. ValueNode is a delegate read
        /// later, while Value and TimeZoneCode are copied from the model at this point. The
        /// initializer reads Model.CurrentNotice.Value directly, so it relies on the notice being
        /// present when it runs.
        /// </summary>
        public virtual void InitializeDueDateForVisitsFieldElement () 
        {
            if( _dtmbDueDateForVisitsField == null )
            {
                var value_dtmbDueDateForVisitsField_txtTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._dtmbDueDateForVisitsField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbDueDateForVisitsField")
                {
                    Controller = this,
                    Id = "dtmbDueDateForVisitsField",
                    Name = "dtmbDueDateForVisitsField",
                    ValueNode = () => Model.CurrentNotice.Value.DueDateForVisits,
                    IsEnabled = false, 
                    ParentElement = _tdDueDateForVisitsFieldCell,
                    HelpText = value_dtmbDueDateForVisitsField_txtTitle, 
                    Title = value_dtmbDueDateForVisitsField_txtTitle,
                    Value = Model.CurrentNotice.Value.DueDateForVisits, 
                    TimeZoneCode = Model.TimeZone,
                };
                // Links the box back to its caption, the reverse of the label's
                // AssociatedElementId.
                _dtmbDueDateForVisitsField.AssociatedLabel = this._lblDueDateForVisitsLabel;
                // ValidateWorkingHours is called once here with the model-path key, and its result
                // is wrapped as a fixed value. Later model changes therefore do not update this
                // setting.
                _dtmbDueDateForVisitsField.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours (_dtmbDueDateForVisitsField, "Model_CurrentNotice_DueDateForVisits"));
                
                // The model node is tagged only when the notice exists, the due-date node is not
                // null and the node is enabled. Otherwise NodeId is left untouched.
                if (Model.CurrentNotice.HasValue &&
                    Model.CurrentNotice.Value.DueDateForVisits != null &&
                    Model.CurrentNotice.Value.DueDateForVisits.IsEnabled)
                {
                    // The identifier repeats the label's text and sentence code. If the caption or
                    // its code changes in InitializeDueDateForVisitsLabelElement, it must change
                    // here too, or messages tied to this node will show a different name.
                    var identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DueDateForVisits) { 
                                    Name = "dtmbDueDateForVisitsField_txt",
                                    Label = new StringValueWrapper("Due date for visits:"),
                                    SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblDueDateForVisitsLabel")
                    };
                    // This writes to the model node itself, not to the view element, so the tag
                    // stays with Model.CurrentNotice after the controller's elements are
                    // discarded.
                    Model.CurrentNotice.Value.DueDateForVisits.NodeId = identifier; 
                }
            }
        }
        /// <summary>
        /// Empty third cell of the due-date row, styled with the "Validation" CSS class like the
        /// allow-visits row's third cell. It has no child elements.
        /// </summary>
        public virtual void InitializeDueDateForVisitsRowCell3Element () 
        {
            if( _trDueDateForVisitsRowTdCell3 == null ) 
            {
                _trDueDateForVisitsRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id =  "trDueDateForVisitsRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trDueDateForVisitsRow,
                };
                
            }
        }
    }
}
