/*
 * Builds, on first request, the view elements for part of the responsible-contact table. This
 * covers the field and validation cells of row 0, and all of row 1 with its phone label, phone
 * text box and validation cell. Each Initialize method creates its element only while the backing
 * field is null, and calls the initializers of its children before adding them. It then registers
 * the element under a key through AddViewElementInstance. Children set ParentElement from their
 * parent's field when they are built, so a parent must be assigned before its children are
 * initialized. The two text boxes bind to ContactName and ContactPhone of the model's current
 * plan.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.App.Elements;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.App.MVCModels.Generated;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Operation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.Routing;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Class that represents the Need support Page Controller
    /// </summary>
    public abstract partial class AddNeedSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {

        #region Initializers

        /// <summary>
        /// Builds the wide "Field" cell of row 0, which holds the contact name text box.
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow0Cell2Element()
        {
            // The null check makes repeated calls no-ops, so the cell, its child and its
            // registration are created only once per controller instance.
            if ((this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2 == null))
            {
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell2",
                    CssClass = "Field",
                    Width = new Unit("50%"),
                    ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0
                };
                // The child collection must exist before the text box is added to it below.
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This runs after the cell field is assigned, because the text box reads that
                // field for its ParentElement; with the order reversed, the text box would keep a
                // null parent.
                this.InitializeContactNameElement();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2.ChildElements.Add(this._txtContactName);
                // Registration happens after the children are attached, so the registered cell is
                // already complete.
                this.AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow0Cell2", this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2);
            }
        }

        /// <summary>
        /// Creates the contact name text box, limited to 80 characters, and links it back to the
        /// model node it edits.
        /// </summary>
        public virtual void InitializeContactNameElement()
        {
            if ((this._txtContactName == null))
            {
                // One empty wrapper instance serves as both HelpText and Title, so the two always
                // show the same text.
                StringValueWrapper contactNameHelpText = new StringValueWrapper("");
                this._txtContactName = new MVCViewTextBox("BusinessLine.App.AddNeed.txtContactName")
                {
                    Controller = this,
                    Id = "txtContactName",
                    Name = "txtContactName",
                    ValueNode = delegate()
                    {
                        // ValueNode is a delegate, so it looks up the node again each time it
                        // runs, while Value below holds the node that was current at construction.
                        return this.Model.CurrentAnnualPurchasingPlanN.Value.ContactName;
                    },
                    ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2,
                    HelpText = contactNameHelpText,
                    Title = contactNameHelpText,
                    Value = this.Model.CurrentAnnualPurchasingPlanN.Value.ContactName,
                    MaxLength = 80
                };
                // The checks short-circuit from left to right, so the null test and IsEnabled are
                // read only when the plan has a value. A missing or disabled ContactName node gets
                // no identifier here.
                if (((this.Model.CurrentAnnualPurchasingPlanN.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentAnnualPurchasingPlanN.Value.ContactName, null) 
                            && this.Model.CurrentAnnualPurchasingPlanN.Value.ContactName.IsEnabled))))
                {
                    // The identifier's Name matches the text box's Name, "txtContactName", which
                    // ties the model node to the field with that name.
                    MVCViewElementNodeIdentifier contactNameNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanN.Value.ContactName);
                    contactNameNodeId.Name = "txtContactName";
                    this.Model.CurrentAnnualPurchasingPlanN.Value.ContactName.NodeId = contactNameNodeId;
                }
                this.AddViewElementInstance("ContactName", this._txtContactName);
            }
        }

        /// <summary>
        /// Builds the narrow "Validation" cell of row 0, 15% wide and with no children, so next to
        /// the 50% field cell it spans 65% of the row.
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow0Cell3Element()
        {
            if ((this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3 == null))
            {
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    Width = new Unit("15%"),
                    ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0
                };
                this.AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow0Cell3", this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3);
            }
        }

        /// <summary>
        /// Builds row 1 of the contact table, holding the phone label, the phone text box and a
        /// validation cell.
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow1Element()
        {
            if ((this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1 == null))
            {
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        return this.Model.CurrentAnnualPurchasingPlanN.Value.ContactPhone.IsVisible;
                    }),
                    ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable
                };
                // Each cell is initialized just before it is added, which keeps the cells in the
                // order 1, 2, 3. The row field is already set, so every cell gets this row as its
                // parent.
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeNeedsContactsFieldSetResponsableContactInfoTableRow1Cell1Element();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells.Add(this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1);
                this.InitializeNeedsContactsFieldSetResponsableContactInfoTableRow1Cell2Element();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells.Add(this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2);
                this.InitializeNeedsContactsFieldSetResponsableContactInfoTableRow1Cell3Element();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells.Add(this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3);
                this.AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow1", this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1);
            }
        }

        /// <summary>
        /// Builds the "Label" cell of row 1 and places the phone label inside it.
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow1Cell1Element()
        {
            if ((this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1 == null))
            {
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1
                };
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeContactPhoneLabelElement();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1.ChildElements.Add(this._lblContactPhoneLabel);
                this.AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow1Cell1", this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Creates the phone label, whose text, help text and title all share one fixed "Phone
        /// number: " wrapper.
        /// </summary>
        public virtual void InitializeContactPhoneLabelElement()
        {
            if ((this._lblContactPhoneLabel == null))
            {
                StringValueWrapper contactPhoneLabelHelpText = new StringValueWrapper("Phone number: ");
                this._lblContactPhoneLabel = new MVCViewLabel("BusinessLine.App.AddNeed.lblContactPhoneLabel")
                {
                    Controller = this,
                    Id = "lblContactPhoneLabel",
                    ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1,
                    HelpText = contactPhoneLabelHelpText,
                    Title = contactPhoneLabelHelpText,
                    Text = contactPhoneLabelHelpText
                };
                // This branch runs only when the label's text wrapper is a
                // StringFormatValueWrapper. For example, values "a" and one without a value become
                // two entries with empty names and the values "a" and "".
                if ((this._lblContactPhoneLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper currentWrapper = this._lblContactPhoneLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in currentWrapper.Values)
                    {
                        // A value missing from the wrapper is written as an empty string, so each
                        // entry still has a string value.
                        sentenceValues.Add(new {
                                    name = string.Empty,
                                    value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The list is serialized into an HTML attribute, so the format values go out
                    // with the label's markup.
                    this._lblContactPhoneLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("ContactPhoneLabel", this._lblContactPhoneLabel);
            }
        }

        /// <summary>
        /// Builds the "Field" cell of row 1 and places the phone text box inside it. Unlike row 0's
        /// cells, it sets no explicit width.
        /// </summary>
        public virtual void InitializeNeedsContactsFieldSetResponsableContactInfoTableRow1Cell2Element()
        {
            if ((this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2 == null))
            {
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNeedsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1
                };
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeContactPhoneElement();
                this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2.ChildElements.Add(this._txtContactPhone);
                this.AddViewElementInstance("NeedsContactsFieldSetResponsableContactInfoTableRow1Cell2", this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Creates the phone text box, limited to 15 characters, in the same way as the contact
        /// name box.
        /// </summary>
        public virtual void InitializeContactPhoneElement()
        {
            if ((this._txtContactPhone == null))
            {
                StringValueWrapper contactPhoneHelpText = new StringValueWrapper("");
                this._txtContactPhone = new MVCViewTextBox("BusinessLine.App.AddNeed.txtContactPhone")
                {
                    Controller = this,
                    Id = "txtContactPhone",
                    Name = "txtContactPhone",
                    ValueNode = delegate()
                    {
                        // ContactPhone is the same node that controls row 1's visibility, so the
                        // row and this box depend on one model node.
                        return this.Model.CurrentAnnualPurchasingPlanN.Value.ContactPhone;
                    },
                    ParentElement = this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2,
                    HelpText = contactPhoneHelpText,
                    Title = contactPhoneHelpText,
                    Value = this.Model.CurrentAnnualPurchasingPlanN.Value.ContactPhone,
                    MaxLength = 15
                };
                // A NodeId is stamped only on a phone node that exists and is enabled, using the
                // same short-circuit order as the contact name box.
                if (((this.Model.CurrentAnnualPurchasingPlanN.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentAnnualPurchasingPlanN.Value.ContactPhone, null) 
                            && this.Model.CurrentAnnualPurchasingPlanN.Value.ContactPhone.IsEnabled))))
                {
                    MVCViewElementNodeIdentifier contactPhoneNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanN.Value.ContactPhone);
                    contactPhoneNodeId.Name = "txtContactPhone";
                    // The identifier is named "txtContactPhone" after the text box, which pairs
                    // the model node with this field's name.
                    this.Model.CurrentAnnualPurchasingPlanN.Value.ContactPhone.NodeId = contactPhoneNodeId;
                }
                this.AddViewElementInstance("ContactPhone", this._txtContactPhone);
            }
        }
        #endregion
    }
}
