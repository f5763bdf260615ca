/*
 * Builds, on first request, the view elements for the sample-submission questions of the contract
 * notice view: a "No" span that shows when samples are not required, a validation cell for that
 * row, and a row with a label cell, a disabled dropdown cell and a validation cell that shows when
 * samples are required. Each Initialize method returns at once when its field is already set.
 * Otherwise it creates the element, stores it in the field, and then calls the initializers of its
 * children, adding each child's field to its own collection. A child finds its parent by reading
 * the parent's field, so a parent must be stored before its children are built. Visibility, the
 * dropdown's value and option selection are delegates that read Model.CurrentNotice each time the
 * framework evaluates them, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Client;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Session;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.ErrorHandling;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Validators;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Validation;







using Fenlalio.ReferenceData.Mvc.Controllers;

using Fenlalio.ReferenceData.Mvc;

using AlneDex.ReferenceData.Mvc.Client.Models;

using AlneDex.Services.Common.Contracts;

using AlneDex.CommonBusiness.Mvc.Controllers;


using AlneDex.Mvc.Community.Tendering.Models.Generated;

using AlneDex.Mvc.Community.Tendering.Controllers.Generated;


using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the generated base class for controller associated with 'ContractNoticeView.aspx' view.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// Represents the member that stores the instance of 'TableRow' for the elements structure within the current controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRequireSubmissionOfSamplesRow;

        /// <summary>
        /// Represents the member that stores the instance of 'TableCell' for the elements structure within the current controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdRequireSubmissionOfSamplesFieldCell;

        /// <summary>
        /// Represents the member that stores the instance of 'Span' for the elements structure within the current controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRequireSubmissionOfSamplesFieldFalse;

        /// <summary>
        /// Represents the member that stores the instance of 'TableCell' for the elements structure within the current controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRequireSubmissionOfSamplesRowTdCell3;

        /// <summary>
        /// Represents the member that stores the instance of 'TableRow' for the elements structure within the current controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trWhenWillSampleSubmissionBeRequiredRow;

        /// <summary>
        /// Represents the member that stores the instance of 'TableCell' for the elements structure within the current controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdWhenWillSampleSubmissionBeRequiredLabelCell;

        /// <summary>
        /// Represents the member that stores the instance of 'Label' for the elements structure within the current controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblWhenWillSampleSubmissionBeRequiredLabel;

        /// <summary>
        /// Represents the member that stores the instance of 'TableCell' for the elements structure within the current controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdWhenWillSampleSubmissionBeRequiredFieldCell;

        /// <summary>
        /// Represents the member that stores the instance of 'Select' for the elements structure within the current controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selWhenWillSampleSubmissionBeRequiredField;

        /// <summary>
        /// Represents the member that stores the instance of 'TableCell' for the elements structure within the current controller.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trWhenWillSampleSubmissionBeRequiredRowTdCell3;

        /// <summary>
        /// Initializes the element 'RequireSubmissionOfSamplesFieldFalse' located within the current controller.
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesFieldFalseElement()
        {
            // A non-null field means the span was already built, so repeated calls return without
            // creating a second element or overwriting the stored one.
            if ((this._spnRequireSubmissionOfSamplesFieldFalse == null))
            {
                
				/// Initializes the 'Text' of the 'Span' control.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper i_spnRequireSubmissionOfSamplesFieldFalse_valTextToStr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"No");

                // The local declared below has the same name as the field and hides it, so the
                // field can only be written through this reference or through this.
                ContractNoticeViewControllerGenerated antiDeadlock = this;

                
                // The constructor string is the sentence code for this element, in the same
                // "BusinessLine.Tendering.ContractNoticeView." form used by the label and the
                // select below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRequireSubmissionOfSamplesFieldFalse =
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeView.spnRequireSubmissionOfSamplesFieldFalse");
_spnRequireSubmissionOfSamplesFieldFalse.Controller = this;
_spnRequireSubmissionOfSamplesFieldFalse.Id = "spnRequireSubmissionOfSamplesFieldFalse";

// The delegate is evaluated against the model whenever visibility is read. A null
// RequireSubmissionOfSamples hides the span, false shows it, and true hides it. For example, false
// gives HasValue true and Value == false true, so the span shows.
_spnRequireSubmissionOfSamplesFieldFalse.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate {
 return (Model.CurrentNotice.Value.RequireSubmissionOfSamples.HasValue && (Model.CurrentNotice.Value.RequireSubmissionOfSamples.Value == false));
                    });
// This reads the cell field at the moment of the call. If the cell's own initializer has not
// stored it yet, the span's parent is null.
_spnRequireSubmissionOfSamplesFieldFalse.ParentElement = _tdRequireSubmissionOfSamplesFieldCell;

// One wrapper instance serves as help text, title and text, so all three show the same "No"
// string.
_spnRequireSubmissionOfSamplesFieldFalse.HelpText = i_spnRequireSubmissionOfSamplesFieldFalse_valTextToStr;

_spnRequireSubmissionOfSamplesFieldFalse.Title = i_spnRequireSubmissionOfSamplesFieldFalse_valTextToStr;

///Initialize Text

_spnRequireSubmissionOfSamplesFieldFalse.Text = i_spnRequireSubmissionOfSamplesFieldFalse_valTextToStr;


                // The field is set only after every property is assigned, so other code never sees
                // a half-configured span in the field.
                antiDeadlock._spnRequireSubmissionOfSamplesFieldFalse = _spnRequireSubmissionOfSamplesFieldFalse;
                // This branch runs only when Text is a StringFormatValueWrapper. It then exposes
                // the format arguments to the client through an HTML data attribute.
                if ((_spnRequireSubmissionOfSamplesFieldFalse.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
// The list gets one anonymous entry for each wrapped value, in the order of Values. Content is the
// wrapper's value, or an empty string when the wrapper has none, and Value is always empty. Three
// wrapped values, for example, give three entries.
var wrappedValues = new List<object>();
   var composite_valTextToFormat = _spnRequireSubmissionOfSamplesFieldFalse.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
   foreach(var wrapper in composite_valTextToFormat.Values)
   {
       wrappedValues.Add(new {
           Value = string.Empty,
           Content = wrapper.HasValue ? wrapper.Value : string.Empty
       });
   }

                    // The JSON helper turns the entry list into a string suitable for an attribute
                    // value and stores it under data-sentencevalues.
                    _spnRequireSubmissionOfSamplesFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappedValues);
                }
            }
        }

        /// <summary>
        /// Initializes the element '[AnonymousViewElement]' located within the current controller.
        /// </summary>
        public virtual void InitializeRequireSubmissionOfSamplesRowCell3Element()
        {
            // The cell is created only once, and a second call leaves the stored cell unchanged.
            if ((this._trRequireSubmissionOfSamplesRowTdCell3 == null))
            {
                
                ContractNoticeViewControllerGenerated antiDeadlock = this;

                
                // This cell holds no children and no text. It only gets an id, the Validation CSS
                // class and a parent row.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRequireSubmissionOfSamplesRowTdCell3 =
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
_trRequireSubmissionOfSamplesRowTdCell3.Controller = this;
// The id has an underscore between the row id and "tdCell3", unlike the other cell ids, which
// scripts or styles that look it up by id must match.
_trRequireSubmissionOfSamplesRowTdCell3.Id = "trRequireSubmissionOfSamplesRow_tdCell3";
_trRequireSubmissionOfSamplesRowTdCell3.CssClass = "Validation";
// This reads the row field at call time, so the row's initializer should store the row before
// calling this method, or the parent is null.
_trRequireSubmissionOfSamplesRowTdCell3.ParentElement = _trRequireSubmissionOfSamplesRow;
antiDeadlock._trRequireSubmissionOfSamplesRowTdCell3 = _trRequireSubmissionOfSamplesRowTdCell3;
            }
        }

        /// <summary>
        /// Initializes the element 'WhenWillSampleSubmissionBeRequiredRow' located within the current controller.
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredRowElement()
        {
            // The row and its whole cell subtree are built only on the first call. Later calls
            // skip the child initializers as well.
            if ((this._trWhenWillSampleSubmissionBeRequiredRow == null))
            {
                
                ContractNoticeViewControllerGenerated antiDeadlock = this;

                
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trWhenWillSampleSubmissionBeRequiredRow =
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
_trWhenWillSampleSubmissionBeRequiredRow.Controller = this;
_trWhenWillSampleSubmissionBeRequiredRow.Id = "trWhenWillSampleSubmissionBeRequiredRow";

// This condition is the opposite of the "No" span's for a non-null value. True shows this row and
// false hides it, and null hides both, so the view shows at most one of the two.
_trWhenWillSampleSubmissionBeRequiredRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate {
 return (Model.CurrentNotice.Value.RequireSubmissionOfSamples.HasValue && (Model.CurrentNotice.Value.RequireSubmissionOfSamples.Value == true));
                    });
// The parent is the field _fdsBiddingRulesP2GenTblDetail as it stands when this method runs, so
// that element's initializer has to come first for the row to have a parent.
_trWhenWillSampleSubmissionBeRequiredRow.ParentElement = _fdsBiddingRulesP2GenTblDetail;
// The row is stored before its children are built because the label cell and the field cell set
// their ParentElement from this field. Moving this line below the child calls would leave both
// cells with a null parent on the first build.
antiDeadlock._trWhenWillSampleSubmissionBeRequiredRow = _trWhenWillSampleSubmissionBeRequiredRow;
// A new collection is created only inside the first-build branch, so repeated calls never add the
// same cells twice.
_trWhenWillSampleSubmissionBeRequiredRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
// The label cell, which also builds the label, comes before the field cell. The select links
// itself to the label field, and that field must already be set when the select is built.
this.InitializeWhenWillSampleSubmissionBeRequiredLabelCellElement();
// Cells are added in the order label, field, validation, which is the left-to-right order of the
// row. The added value is the field the initializer just stored.
_trWhenWillSampleSubmissionBeRequiredRow.Cells.Add(_tdWhenWillSampleSubmissionBeRequiredLabelCell);
this.InitializeWhenWillSampleSubmissionBeRequiredFieldCellElement();
_trWhenWillSampleSubmissionBeRequiredRow.Cells.Add(_tdWhenWillSampleSubmissionBeRequiredFieldCell);
// The validation cell's initializer is defined elsewhere in the class. Whatever it stores in
// _trWhenWillSampleSubmissionBeRequiredRowTdCell3 is what the row adds next.
this.InitializeWhenWillSampleSubmissionBeRequiredRowCell3Element();
_trWhenWillSampleSubmissionBeRequiredRow.Cells.Add(_trWhenWillSampleSubmissionBeRequiredRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the element 'WhenWillSampleSubmissionBeRequiredLabelCell' located within the current controller.
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredLabelCellElement()
        {
            // If the cell already exists, the label is not initialized again and is not added a
            // second time.
            if ((this._tdWhenWillSampleSubmissionBeRequiredLabelCell == null))
            {
                
                ContractNoticeViewControllerGenerated antiDeadlock = this;

                
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdWhenWillSampleSubmissionBeRequiredLabelCell =
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
_tdWhenWillSampleSubmissionBeRequiredLabelCell.Controller = this;
_tdWhenWillSampleSubmissionBeRequiredLabelCell.Id = "tdWhenWillSampleSubmissionBeRequiredLabelCell";
// The Label class here and Field on the sibling cell set the styling of the two columns, and the
// third cell uses Validation.
_tdWhenWillSampleSubmissionBeRequiredLabelCell.CssClass = "Label";
// The parent comes from the row field, which the row's initializer stores before calling this
// method.
_tdWhenWillSampleSubmissionBeRequiredLabelCell.ParentElement = _trWhenWillSampleSubmissionBeRequiredRow;
// The cell is stored before the label is built because the label takes its ParentElement from this
// field.
antiDeadlock._tdWhenWillSampleSubmissionBeRequiredLabelCell = _tdWhenWillSampleSubmissionBeRequiredLabelCell;
_tdWhenWillSampleSubmissionBeRequiredLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
// Building the label here, inside the label cell, is what puts the label field in place before the
// field cell and the select are built.
this.InitializeWhenWillSampleSubmissionBeRequiredLabelElement();
_tdWhenWillSampleSubmissionBeRequiredLabelCell.ChildElements.Add(_lblWhenWillSampleSubmissionBeRequiredLabel);
            }
        }

        /// <summary>
        /// Initializes the element 'WhenWillSampleSubmissionBeRequiredLabel' located within the current controller.
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredLabelElement()
        {
            // The label is created once, and the text wrapper below is only allocated on that
            // first build.
            if ((this._lblWhenWillSampleSubmissionBeRequiredLabel == null))
            {
                
				/// Initializes the 'Text' of the 'Label' control.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper i_lblWhenWillSampleSubmissionBeRequiredLabel_valTextToStr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"When will sample submission be required?");

                ContractNoticeViewControllerGenerated antiDeadlock = this;

                
                // The sentence code given here is repeated as the SentenceCode of the node
                // identifier set in the select's initializer. Changing one without the other puts
                // them out of step.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblWhenWillSampleSubmissionBeRequiredLabel =
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblWhenWillSampleSubmissionBeRequiredLabel");
_lblWhenWillSampleSubmissionBeRequiredLabel.Controller = this;
_lblWhenWillSampleSubmissionBeRequiredLabel.Id = "lblWhenWillSampleSubmissionBeRequiredLabel";
// The parent is the label cell field, which that cell's initializer stores before calling this
// method.
_lblWhenWillSampleSubmissionBeRequiredLabel.ParentElement = _tdWhenWillSampleSubmissionBeRequiredLabelCell;

// Help text, title and text share one wrapper holding the question text. The same literal text
// appears again as the identifier Label in the select's initializer.
_lblWhenWillSampleSubmissionBeRequiredLabel.HelpText = i_lblWhenWillSampleSubmissionBeRequiredLabel_valTextToStr;

_lblWhenWillSampleSubmissionBeRequiredLabel.Title = i_lblWhenWillSampleSubmissionBeRequiredLabel_valTextToStr;

///Initialize Text

_lblWhenWillSampleSubmissionBeRequiredLabel.Text = i_lblWhenWillSampleSubmissionBeRequiredLabel_valTextToStr;
// The id string must equal the select's Id set in its initializer, so that the label is tied to
// the dropdown. Renaming the select's id needs this string changed too.
_lblWhenWillSampleSubmissionBeRequiredLabel.AssociatedElementId = "selWhenWillSampleSubmissionBeRequiredField";


                // The label is stored before the format-values check, and the select later reads
                // this field to set its AssociatedLabel.
                antiDeadlock._lblWhenWillSampleSubmissionBeRequiredLabel = _lblWhenWillSampleSubmissionBeRequiredLabel;
                // This is the same format-argument handling as for the "No" span. It has an effect
                // only when the label text is a StringFormatValueWrapper.
                if ((_lblWhenWillSampleSubmissionBeRequiredLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
var wrappedValues = new List<object>();
   var composite_valTextToFormat = _lblWhenWillSampleSubmissionBeRequiredLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
   foreach(var wrapper in composite_valTextToFormat.Values)
   {
       wrappedValues.Add(new {
           Value = string.Empty,
           Content = wrapper.HasValue ? wrapper.Value : string.Empty
       });
   }

                    // Each wrapped value becomes an entry with an empty Value and its Content, or
                    // an empty string when the wrapper has no value, serialized into the
                    // data-sentencevalues attribute.
                    _lblWhenWillSampleSubmissionBeRequiredLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappedValues);
                }
            }
        }

        /// <summary>
        /// Initializes the element 'WhenWillSampleSubmissionBeRequiredFieldCell' located within the current controller.
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredFieldCellElement()
        {
            // The field cell and its select are built only once, and the select is added to the
            // cell's children only on that first build.
            if ((this._tdWhenWillSampleSubmissionBeRequiredFieldCell == null))
            {
                
                ContractNoticeViewControllerGenerated antiDeadlock = this;

                
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdWhenWillSampleSubmissionBeRequiredFieldCell =
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
_tdWhenWillSampleSubmissionBeRequiredFieldCell.Controller = this;
_tdWhenWillSampleSubmissionBeRequiredFieldCell.Id = "tdWhenWillSampleSubmissionBeRequiredFieldCell";
_tdWhenWillSampleSubmissionBeRequiredFieldCell.CssClass = "Field";
_tdWhenWillSampleSubmissionBeRequiredFieldCell.ParentElement = _trWhenWillSampleSubmissionBeRequiredRow;
// The cell is stored first because the select takes its ParentElement from this field.
antiDeadlock._tdWhenWillSampleSubmissionBeRequiredFieldCell = _tdWhenWillSampleSubmissionBeRequiredFieldCell;
_tdWhenWillSampleSubmissionBeRequiredFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
// The select's initializer reads the label field as well, which the row's initializer has already
// filled by building the label cell first.
this.InitializeWhenWillSampleSubmissionBeRequiredFieldElement();
_tdWhenWillSampleSubmissionBeRequiredFieldCell.ChildElements.Add(_selWhenWillSampleSubmissionBeRequiredField);
            }
        }

        /// <summary>
        /// Initializes the element 'WhenWillSampleSubmissionBeRequiredField' located within the current controller.
        /// </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredFieldElement()
        {
            // A non-null field skips the whole setup, including the screen-code registration and
            // the node identifier assignment further down.
            if ((this._selWhenWillSampleSubmissionBeRequiredField == null))
            {
                
				/// Initializes the 'EmptyOptionText' of the ''Select''.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper i_selWhenWillSampleSubmissionBeRequiredField_valEmptyOptionTextToStr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

                ContractNoticeViewControllerGenerated antiDeadlock = this;

                
                // The constructor argument is the select's sentence code. The identifier set later
                // uses the label's sentence code, not this one.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selWhenWillSampleSubmissionBeRequiredField =
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.ContractNoticeView.selWhenWillSampleSubmissionBeRequiredField");
_selWhenWillSampleSubmissionBeRequiredField.Controller = this;
_selWhenWillSampleSubmissionBeRequiredField.Id = "selWhenWillSampleSubmissionBeRequiredField";
// Id and Name are the same string. The label's AssociatedElementId and the identifier's Name both
// repeat it.
_selWhenWillSampleSubmissionBeRequiredField.Name = "selWhenWillSampleSubmissionBeRequiredField";
// The delegate returns the node from the current model each time the framework asks for it. It
// reads CurrentNotice.Value without checking, so CurrentNotice has to have a value whenever the
// delegate runs.
_selWhenWillSampleSubmissionBeRequiredField.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(delegate {
 return Model.CurrentNotice.Value.WhenWillSampleSubmissionBeRequired;
                    });
// The dropdown is always rendered disabled, so it only displays the stored choice. This is
// separate from the node's own IsEnabled, which is tested later in this method.
_selWhenWillSampleSubmissionBeRequiredField.IsEnabled = false;
_selWhenWillSampleSubmissionBeRequiredField.ParentElement = _tdWhenWillSampleSubmissionBeRequiredFieldCell;

// Help text and title reuse the wrapper created for the empty option text.
_selWhenWillSampleSubmissionBeRequiredField.HelpText = i_selWhenWillSampleSubmissionBeRequiredField_valEmptyOptionTextToStr;

_selWhenWillSampleSubmissionBeRequiredField.Title = i_selWhenWillSampleSubmissionBeRequiredField_valEmptyOptionTextToStr;
// With LoadMSDropdownScript false the select does not request that dropdown script, and
// DropDownOrientation Auto leaves the opening direction to the control.
_selWhenWillSampleSubmissionBeRequiredField.LoadMSDropdownScript = false;
_selWhenWillSampleSubmissionBeRequiredField.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto;


// The options come from Model.WhenWillSampleSubmissionBeRequiredList, and the creator below turns
// each enum value node into one option, in the list's order.
_selWhenWillSampleSubmissionBeRequiredField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.WhenWillSampleSubmissionBeRequiredEnumDataContract>>(base.Model.WhenWillSampleSubmissionBeRequiredList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNode>(delegate (Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNode itemWhenWillSampleSubmissionBeRequiredField) {
    // Each option's sentence code is
    // "CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum." followed by the enum member's
    // name, and its text is that name. Its value is the member's underlying integer, so a member
    // whose integer is 3 gives Value "3". The cast reads Value.Value, so every item in the list
    // must hold a value or an InvalidOperationException is thrown. Selected is true only when the
    // notice has a value and it equals the item's value, so a null choice leaves no option
    // selected.
    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum." + itemWhenWillSampleSubmissionBeRequiredField.Value.ToString())
    {
        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemWhenWillSampleSubmissionBeRequiredField.Value.ToString()),
        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemWhenWillSampleSubmissionBeRequiredField.Value.Value).ToString()),
        Selected = ((Model.CurrentNotice.Value.WhenWillSampleSubmissionBeRequired.HasValue && Model.CurrentNotice.Value.WhenWillSampleSubmissionBeRequired.Value.Equals(itemWhenWillSampleSubmissionBeRequiredField.Value)) == true)
    };
}));


                // The select is stored before the code below, which links it to the label and may
                // assign a node identifier.
                antiDeadlock._selWhenWillSampleSubmissionBeRequiredField = _selWhenWillSampleSubmissionBeRequiredField;

                // The registered code is the same prefix that the option creator puts before every
                // option's sentence code.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum");
#region Set 'LabelWithAssociatedValueField' properties


					// The label field was stored by the label initializer, which the row calls
					// through the label cell before the field cell. Calling this initializer on
					// its own before the label exists would leave AssociatedLabel null.
					_selWhenWillSampleSubmissionBeRequiredField.AssociatedLabel = _lblWhenWillSampleSubmissionBeRequiredLabel;
#endregion


 				
				// An identifier is attached only when the notice has a value, its
				// WhenWillSampleSubmissionBeRequired node is non-null and that node is enabled.
				// The node's IsEnabled is checked, not the select's, which was set to false above.
				if ((((this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.WhenWillSampleSubmissionBeRequired != null) && (this.Model.CurrentNotice.Value.WhenWillSampleSubmissionBeRequired.IsEnabled == true)) == true))
                {
                    // The identifier wraps the same node that the select's ValueNode delegate
                    // returns, and then gets the select's name and the label's text and sentence
                    // code.
                    var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.WhenWillSampleSubmissionBeRequired);
                    identifier.Name = "selWhenWillSampleSubmissionBeRequiredField";
                    identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("When will sample submission be required?");
                    identifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblWhenWillSampleSubmissionBeRequiredLabel");
                    // The identifier is assigned to the node itself, so the node now carries the
                    // select's name and the label's text and sentence code. This happens only on
                    // the first build, when the condition holds at that moment.
                    this.Model.CurrentNotice.Value.WhenWillSampleSubmissionBeRequired.NodeId = identifier;
                }
            }
        }
    }
}
