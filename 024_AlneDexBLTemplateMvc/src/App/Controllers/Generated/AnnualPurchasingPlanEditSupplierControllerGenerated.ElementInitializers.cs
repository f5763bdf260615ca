/*
 * Lazily builds the view elements for the contact-information table and the budget fieldset of the
 * supplier edit form, and attaches each element to its parent container. An initializer creates
 * its element only while the backing field is still null, so calling it again reuses the first
 * instance. Container initializers (the second row, its cells and the budget fieldset) assign
 * their own field first, then call the child initializers and add the resulting fields to their
 * Cells or ChildElements collections. Each child's ParentElement is copied from a field at
 * construction time, so a parent that has not been built yet leaves that child's parent null. The
 * span initializers also copy the model value into the span's Text and stamp a node identifier
 * onto that model value.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.App;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Class generated to group AnnualPurchasingPlanEditSupplierController controller constants.
    /// </summary>
    /// <remarks>
    /// Values kept here should not be changed in code. They represent design time defined structure.
    /// </remarks>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated: BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        #region Element Initializers

        /// <summary>
        /// Method used internally for initializing Model.CurrentAnnualPurchasingPlan.ContactPhone element.
        /// </summary>
        public virtual void InitializeContactPhoneElement()
        {
            // The null guard makes this idempotent: if a container initializer and another caller
            // both run it, the same span is returned and the model value's NodeId is not
            // reassigned.
            if (_spnContactPhone == null)
            {
        
                #pragma warning disable
                // ValueNode is a lambda, so it is evaluated whenever a consumer invokes it and
                // reflects the model at that moment, not at construction.
                _spnContactPhone = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContactPhone",
                    ValueNode = ()=>Model.CurrentAnnualPurchasingPlan.Value.ContactPhone,
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow1TdCell2,
                };
                #pragma warning restore
                        // Text gets the ContactPhone wrapper only when both the plan and
                        // ContactPhone have values. For example, if a plan is present but
                        // ContactPhone has no value, Text is null, and the format-wrapper branch
                        // below is skipped.
                        this._spnContactPhone.Text = this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.HasValue ? this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone : null;
                // For a format wrapper, each of its values becomes an entry with an empty key, and
                // missing values become "". For example, values ("A", none) serialize to
                // [{key:"",value:"A"},{key:"",value:""}] in data-sentencevalues.
                if (_spnContactPhone.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();
                    var stringFormat = _spnContactPhone.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in stringFormat.Values)
                    {
                      attributeValues.Add(new { key = "", value = sentenceValue.HasValue? sentenceValue.Value : ""});
                    }
                    _spnContactPhone.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
                // The node identifier is attached only when the plan exists, ContactPhone is
                // non-null and ContactPhone is enabled. A disabled phone value gets no NodeId from
                // this method.
                if (Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.ContactPhone != null && Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlan.Value.ContactPhone);
                    // The identifier's Name is the same string as the span's Id, spnContactPhone.
                    nodeIdentifier.Name = "spnContactPhone";
        
                    Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.NodeId = nodeIdentifier;
                }

            }
        }
  
        /// <summary>
        /// Method used internally for initializing Model.CurrentAnnualPurchasingPlan.ContactEmailLabel element.
        /// </summary>
        public virtual void InitializeContactEmailLabelElement()
        {
            if (_lblContactEmailLabel == null)
            {
        
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // carry the same text. The sentence code passed to the constructor is a separate
                // string.
                var property = new StringValueWrapper("e-mail: ");
                #pragma warning disable
                _lblContactEmailLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblContactEmailLabel")
                {
                    Controller = this,
                    Id = "lblContactEmailLabel",
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow2TdCell1,
                    HelpText = property,
                    Title = property,
                    Text = property,
                };
                #pragma warning restore
                if (_lblContactEmailLabel.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();
                    var stringFormat = _lblContactEmailLabel.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in stringFormat.Values)
                    {
                      attributeValues.Add(new { key = "", value = sentenceValue.HasValue? sentenceValue.Value : ""});
                    }
                    _lblContactEmailLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
            }
        }
  
        /// <summary>
        /// Method used internally for initializing Model.CurrentAnnualPurchasingPlan.ContactEmail element.
        /// </summary>
        public virtual void InitializeContactEmailElement()
        {
            if (_spnContactEmail == null)
            {
        
                #pragma warning disable
                // ValueNode is deferred in the same way as for the phone span and reads
                // ContactEmail from the current plan when invoked.
                _spnContactEmail = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContactEmail",
                    ValueNode = ()=>Model.CurrentAnnualPurchasingPlan.Value.ContactEmail,
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow2TdCell2,
                };
                #pragma warning restore
                        // As with the phone span, Text stays null unless both the plan and
                        // ContactEmail have values.
                        this._spnContactEmail.Text = this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.HasValue ? this.Model.CurrentAnnualPurchasingPlan.Value.ContactEmail : null;
                // The same serialization as for the phone span, written to this span's own
                // data-sentencevalues attribute.
                if (_spnContactEmail.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();
                    var stringFormat = _spnContactEmail.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in stringFormat.Values)
                    {
                      attributeValues.Add(new { key = "", value = sentenceValue.HasValue? sentenceValue.Value : ""});
                    }
                    _spnContactEmail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
                // NodeId is set on ContactEmail only when it exists and is enabled. Its Name
                // matches the span Id, spnContactEmail.
                if (Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.ContactEmail != null && Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlan.Value.ContactEmail);
                    nodeIdentifier.Name = "spnContactEmail";
        
                    Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.NodeId = nodeIdentifier;
                }

            }
        }
  
        /// <summary>
        /// Method used internally for initializing ContactInfo_ContactInfoTable_tr_Row_1_td_Cell3 element.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow1Cell3Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow1TdCell3 == null)
            {
        
                #pragma warning disable
                // This is the third, validation-styled cell of row 1. It gets no child elements
                // here, and its parent is whatever row-1 field exists at this moment.
                _fdsContactInfoTblContactInfoTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow1,
                };
                #pragma warning restore

            }
        }
  
        /// <summary>
        /// Method used internally for initializing ContactInfo_ContactInfoTable_tr_Row_2 element.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow2 == null)
            {
        
                #pragma warning disable
                // The row is assigned to its field before any cell initializer runs, so each cell
                // below picks up this row as its ParentElement.
                _fdsContactInfoTblContactInfoTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable_trRow2",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () => { return Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.IsVisible; }
                    ),
                    ParentElement = _fdsContactInfoTblContactInfoTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // Cells are built and added in the order 1, 2, 3, which fixes their order in the
                // Cells collection: label, value, validation.
                InitializeContactInfoContactInfoTableRow2Cell1Element();
                _fdsContactInfoTblContactInfoTableTrRow2.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow2TdCell1);
                InitializeContactInfoContactInfoTableRow2Cell2Element();
                _fdsContactInfoTblContactInfoTableTrRow2.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow2TdCell2);
                InitializeContactInfoContactInfoTableRow2Cell3Element();
                _fdsContactInfoTblContactInfoTableTrRow2.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow2TdCell3);
                #pragma warning restore

            }
        }
  
        /// <summary>
        /// Method used internally for initializing ContactInfo_ContactInfoTable_tr_Row_2_td_Cell1 element.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Cell1Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow2TdCell1 == null)
            {
        
                #pragma warning disable
                // ChildElements starts as an empty collection, so the Add below has a list to
                // append to.
                _fdsContactInfoTblContactInfoTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    },
                };
                // The label is initialized before it is added. If it already existed, that same
                // instance is added, not a new one.
                InitializeContactEmailLabelElement();
                _fdsContactInfoTblContactInfoTableTrRow2TdCell1.ChildElements.Add(_lblContactEmailLabel);

            }
        }
  
        /// <summary>
        /// Method used internally for initializing ContactInfo_ContactInfoTable_tr_Row_2_td_Cell2 element.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Cell2Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow2TdCell2 == null)
            {
        
                #pragma warning disable
                // The value cell is created before the email span, so the span's ParentElement
                // resolves to this cell.
                _fdsContactInfoTblContactInfoTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    },
                };
                // The span initializer reads this cell's field as its parent, so it must run after
                // the assignment above.
                InitializeContactEmailElement();
                _fdsContactInfoTblContactInfoTableTrRow2TdCell2.ChildElements.Add(_spnContactEmail);

            }
        }
  
        /// <summary>
        /// Method used internally for initializing ContactInfo_ContactInfoTable_tr_Row_2_td_Cell3 element.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow2Cell3Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow2TdCell3 == null)
            {
        
                #pragma warning disable
                // The validation cell of row 2 has no child elements, the same as cell 3 of row 1.
                _fdsContactInfoTblContactInfoTableTrRow2TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsContactInfo_tblContactInfoTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsContactInfoTblContactInfoTableTrRow2,
                };
                #pragma warning restore

            }
        }
  
        /// <summary>
        /// Method used internally for initializing BudgetInfo element.
        /// </summary>
        public virtual void InitializeBudgetInfoElement()
        {
            if (_fdsBudgetInfo == null)
            {
        
                new StringValueWrapper("Related Info");
                #pragma warning disable
                // The fieldset's ParentElement comes from _stpGeneralInfoStep as it stands now.
                // The same sentence code is passed both to the constructor and to SentenceCode,
                // and the legend text is set directly.
                _fdsBudgetInfo = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsBudgetInfo")
                {
                    Controller = this,
                    Id = "fdsBudgetInfo",
                    ParentElement = _stpGeneralInfoStep,
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsBudgetInfo",
                    Legend = new StringValueWrapper("Related Info"),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    },
                };
                // The table is initialized after the fieldset field is assigned, so it can take
                // the fieldset as its parent, and the table is then appended as the fieldset's
                // child.
                InitializeBudgetInfoBudgetInfoTableElement();
                _fdsBudgetInfo.ChildElements.Add(_fdsBudgetInfoTblBudgetInfoTable);
                #pragma warning restore

            }
        }
  
        #endregion Element Initializers
    }
}
