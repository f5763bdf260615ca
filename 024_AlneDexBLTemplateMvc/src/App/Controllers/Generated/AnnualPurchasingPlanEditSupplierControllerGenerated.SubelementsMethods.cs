/*
 * Builds part of the contact information table in the view-element tree for editing a purchasing
 * plan supplier, covering the name row's label, value and validation cells and the phone row's
 * label and value cells. Each initializer creates its element only while its backing field is
 * null, sets controller, id, CSS class and parent, stores the element in the field, then calls the
 * initializers of its children and adds them to its own collection. Order matters: a parent field
 * must be assigned before its children are initialized, because each child reads that field once
 * as its ParentElement. Labels show fixed text, while the name span is bound to the model's
 * ContactName.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Content;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Rest;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ReferenceData;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        #region Subelements methods

        
        public virtual void InitializeContactNameLabelElement()
        {
            // The null guard makes repeat calls no-ops, so the label is built once per controller
            // instance and later calls keep the first element and its parent.
            if (_lblContactNameLabel == null)

            {
                // One wrapper instance backs HelpText, Title and Text, so all three show the same
                // string.
                var pLabelStringValueWrapper = new StringValueWrapper("Name: ");
                var pNewElement = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblContactNameLabel");

                pNewElement.Controller = this;
                pNewElement.Id = "lblContactNameLabel";
                // The parent is read from the field at this moment; if the cell has not been
                // initialized yet, ParentElement stays null and is not updated later.
                pNewElement.ParentElement = _fdsContactInfoTblContactInfoTableTrRow0TdCell1;
                pNewElement.HelpText = pLabelStringValueWrapper;
                pNewElement.Title = pLabelStringValueWrapper;

                pNewElement.Text = pLabelStringValueWrapper;
                
                
                // The element is stored before the metadata block because that block reads it back
                // through the field.
                _lblContactNameLabel = pNewElement;

                #region Text metadata support

                // The block acts only when Text is a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is written.
                if (_lblContactNameLabel.Text is StringFormatValueWrapper)
                {
                    var pData = new List<object>();

                    var pValueWrapper = _lblContactNameLabel.Text as StringFormatValueWrapper;

                    foreach (var pValue in pValueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty NavigationUrl; for
                        // example, values "A" and one with no value give
                        // [{NavigationUrl:"",Value:"A"},{NavigationUrl:"",Value:""}].
                        pData.Add(new { NavigationUrl = String.Empty, Value = (pValue).HasValue ? pValue.Value : String.Empty });
                    }

                    // The list is serialized as JSON fit for an HTML attribute.
                    _lblContactNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(pData);
                }

                #endregion
                
                
            }
        }
        
        public virtual void InitializeContactInfoContactInfoTableRow0Cell2Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow0TdCell2 == null)

            {
                // This cell, classed "Field", holds the value span, between the label cell and the
                // "Validation" cell of the same row.
                var pNewElement = new MVCViewTableCell(null);
                
                pNewElement.Controller = this;
                pNewElement.Id = "fdsContactInfo_tblContactInfoTable_trRow0_tdCell2";
                pNewElement.CssClass = "Field";

                pNewElement.ParentElement = _fdsContactInfoTblContactInfoTableTrRow0;
                
                // The cell is stored before its child is initialized so the span picks it up as
                // its ParentElement.
                _fdsContactInfoTblContactInfoTableTrRow0TdCell2 = pNewElement;
                
                _fdsContactInfoTblContactInfoTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // If the span was already initialized elsewhere, the guard returns the existing
                // span, whose parent may differ from this cell, and it is still added here.
                InitializeContactNameElement();
                _fdsContactInfoTblContactInfoTableTrRow0TdCell2.ChildElements.Add(_spnContactName);
            }
        }
        
        public virtual void InitializeContactNameElement()
        {
            if (_spnContactName == null)

            {
                var pNewElement = new MVCViewSpan(null);
                
                pNewElement.Controller = this;
                pNewElement.Id = "spnContactName";
        
                // ValueNode is a delegate, so the model is read each time it is evaluated, not
                // when the span is built.
                pNewElement.ValueNode = () => Model.CurrentAnnualPurchasingPlan.Value.ContactName;

                pNewElement.ParentElement = _fdsContactInfoTblContactInfoTableTrRow0TdCell2;
                
                _spnContactName = pNewElement;
                
                // Text is a snapshot taken now; it is null when there is no current plan or
                // ContactName has no value.
                _spnContactName.Text = Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.ContactName.HasValue ?  Model.CurrentAnnualPurchasingPlan.Value.ContactName : null;

                #region Node Metadata support

                if (_spnContactName.Text is StringFormatValueWrapper)
                {
                    var pData = new List<object>();

                    var pValueWrapper = _spnContactName.Text as StringFormatValueWrapper;

                    foreach (var pValue in pValueWrapper.Values)
                    {
                        pData.Add(new { NavigationUrl = String.Empty, Value = (pValue).HasValue ? pValue.Value : String.Empty });
                    }

                    _spnContactName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(pData);
                }

                // A node identifier is attached only when a plan is present, ContactName is not
                // null and it is enabled.
                if (Model.CurrentAnnualPurchasingPlan.HasValue && !Object.ReferenceEquals(Model.CurrentAnnualPurchasingPlan.Value.ContactName, null) && Model.CurrentAnnualPurchasingPlan.Value.ContactName.IsEnabled)
                {
                    // The identifier named "spnContactName" is stored on the model node, tying
                    // that node to this span.
                    var pNodeID = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlan.Value.ContactName);
                    pNodeID.Name = "spnContactName";

                    Model.CurrentAnnualPurchasingPlan.Value.ContactName.NodeId = pNodeID;
                }

                #endregion
                
            }
        }
        
        public virtual void InitializeContactInfoContactInfoTableRow0Cell3Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow0TdCell3 == null)

            {
                var pNewElement = new MVCViewTableCell(null);
                
                pNewElement.Controller = this;
                pNewElement.Id = "fdsContactInfo_tblContactInfoTable_trRow0_tdCell3";
                // The validation cell gets no ChildElements collection here, so it stays empty
                // unless something else fills it.
                pNewElement.CssClass = "Validation";

                pNewElement.ParentElement = _fdsContactInfoTblContactInfoTableTrRow0;
                
                _fdsContactInfoTblContactInfoTableTrRow0TdCell3 = pNewElement;
                
            }
        }
        
        public virtual void InitializeContactInfoContactInfoTableRow1Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow1 == null)

            {
                var pNewElement = new MVCViewTableRow(null);
                
                
                pNewElement.Controller = this;
                pNewElement.Id = "fdsContactInfo_tblContactInfoTable_trRow1";
                
                // Visibility is a delegate over ContactPhone.IsVisible, so the whole phone row
                // shows or hides with that field each time it is evaluated.
                pNewElement.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.IsVisible);

                pNewElement.ParentElement = _fdsContactInfoTblContactInfoTable;
                
                // The row is stored before its cells are built so each cell takes it as
                // ParentElement.
                _fdsContactInfoTblContactInfoTableTrRow1 = pNewElement;
                
                // Cells are added in the order label, value, validation, which is their order in
                // the collection.
                _fdsContactInfoTblContactInfoTableTrRow1.Cells = new MVCViewTableCellCollection();

                // Each initializer runs before its Add so the field holds an element when it is
                // added.
                InitializeContactInfoContactInfoTableRow1Cell1Element();
                _fdsContactInfoTblContactInfoTableTrRow1.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow1TdCell1);
                InitializeContactInfoContactInfoTableRow1Cell2Element();
                _fdsContactInfoTblContactInfoTableTrRow1.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow1TdCell2);
                InitializeContactInfoContactInfoTableRow1Cell3Element();
                _fdsContactInfoTblContactInfoTableTrRow1.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow1TdCell3);
            }
        }
        
        public virtual void InitializeContactInfoContactInfoTableRow1Cell1Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow1TdCell1 == null)

            {
                var pNewElement = new MVCViewTableCell(null);
                
                pNewElement.Controller = this;
                pNewElement.Id = "fdsContactInfo_tblContactInfoTable_trRow1_tdCell1";
                pNewElement.CssClass = "Label";

                pNewElement.ParentElement = _fdsContactInfoTblContactInfoTableTrRow1;
                
                _fdsContactInfoTblContactInfoTableTrRow1TdCell1 = pNewElement;
                
                // The label cell gets a child collection so the phone label can be appended after
                // it is built.
                _fdsContactInfoTblContactInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeContactPhoneLabelElement();
                _fdsContactInfoTblContactInfoTableTrRow1TdCell1.ChildElements.Add(_lblContactPhoneLabel);
            }
        }
        
        public virtual void InitializeContactPhoneLabelElement()
        {
            if (_lblContactPhoneLabel == null)

            {
                // Same pattern as the name label: one wrapper for help text, title and text.
                var pLabelStringValueWrapper = new StringValueWrapper("Phone number: ");
                var pNewElement = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblContactPhoneLabel");

                pNewElement.Controller = this;
                pNewElement.Id = "lblContactPhoneLabel";
                // Relies on the label cell already being stored, which
                // InitializeContactInfoContactInfoTableRow1Cell1Element does before calling this
                // method.
                pNewElement.ParentElement = _fdsContactInfoTblContactInfoTableTrRow1TdCell1;
                pNewElement.HelpText = pLabelStringValueWrapper;
                pNewElement.Title = pLabelStringValueWrapper;

                pNewElement.Text = pLabelStringValueWrapper;
                
                
                _lblContactPhoneLabel = pNewElement;

                #region Text metadata support

                // As with the name label, this block writes the attribute only when Text is a
                // StringFormatValueWrapper.
                if (_lblContactPhoneLabel.Text is StringFormatValueWrapper)
                {
                    var pData = new List<object>();

                    var pValueWrapper = _lblContactPhoneLabel.Text as StringFormatValueWrapper;

                    foreach (var pValue in pValueWrapper.Values)
                    {
                        pData.Add(new { NavigationUrl = String.Empty, Value = (pValue).HasValue ? pValue.Value : String.Empty });
                    }

                    // The serialized values go into the data-sentencevalues attribute of the phone
                    // label.
                    _lblContactPhoneLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(pData);
                }

                #endregion
                
                
            }
        }
        
        public virtual void InitializeContactInfoContactInfoTableRow1Cell2Element()
        {
            if (_fdsContactInfoTblContactInfoTableTrRow1TdCell2 == null)

            {
                var pNewElement = new MVCViewTableCell(null);
                
                pNewElement.Controller = this;
                pNewElement.Id = "fdsContactInfo_tblContactInfoTable_trRow1_tdCell2";
                pNewElement.CssClass = "Field";

                pNewElement.ParentElement = _fdsContactInfoTblContactInfoTableTrRow1;
                
                // The value cell is stored before the phone span is initialized so the span can
                // take it as its parent.
                _fdsContactInfoTblContactInfoTableTrRow1TdCell2 = pNewElement;
                
                _fdsContactInfoTblContactInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The phone span is built, or reused if already present, and then added as the
                // cell's only child.
                InitializeContactPhoneElement();
                _fdsContactInfoTblContactInfoTableTrRow1TdCell2.ChildElements.Add(_spnContactPhone);
            }
        }
 

        #endregion

    }
}
