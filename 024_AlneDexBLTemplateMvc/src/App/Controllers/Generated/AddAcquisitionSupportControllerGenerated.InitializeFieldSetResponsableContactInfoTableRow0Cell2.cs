/*
 * Builds part of a view element tree for a contact form: the second and third cells of the first
 * row of a contact table, and the whole second row with its label, phone field and third cell. The
 * name and phone text boxes get their values from fields of the model's current annual purchasing
 * plan. Each Initialize method creates its element only once, guarded by a null check on the
 * backing field. It sets the element's id, CSS class and parent, stores it in that field, builds
 * and attaches any children, and then registers the element under a string key with
 * AddViewElementInstance. A child reads its parent from the parent's field, so each parent must be
 * stored in its field before its children are initialized. The row and table fields that the
 * outermost elements here use as parents must already hold elements, or ParentElement is set to
 * null.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    
    
    /// <summary>
    /// The AddAcquisitionSupport controller.
    /// </summary>
    public abstract partial class AddAcquisitionSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> {
        
        /// <summary>
        /// Initializes the '_fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell2' view element.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2Element() {
            // The null guard makes repeated calls no-ops: a second call neither rebuilds the cell
            // nor adds the name text box to it again.
            if ((_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2 == null)) {
                global::AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddAcquisitionSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell view;
                // The constructor is given null here, unlike the text boxes and the label, which
                // receive a dotted resource-style key.
                view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                view.Controller = this;
                view.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell2";
                view.CssClass = "Field";
                // Unit parses the percentage string, so this cell takes half the width of its row,
                // and the validation cell beside it takes 15%.
                view.Width = new System.Web.UI.WebControls.Unit("50%");
                view.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0;
                // The cell is stored in its field before its child is built, because
                // InitializeContactNameElement reads this field for the text box's ParentElement.
                // Swapping these two steps would leave the text box with a null parent.
                controller._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2 = view;
                view.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the text box already exists, this call does nothing, and the existing
                // instance is the one added on the next line.
                this.InitializeContactNameElement();
                _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2.ChildElements.Add(_txtContactName);
                // The registration key is the element's descriptive name, not its HTML id.
                this.AddViewElementInstance("AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell2", _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2);
            }
        }
        
        /// <summary>
        /// Initializes the 'BusinessLine.App.AddAcquisition.txtContactName' view element.
        /// </summary>
        public virtual void InitializeContactNameElement() {
            // Runs only when no text box has been built yet, so the value and max length below are
            // captured once per controller instance.
            if ((_txtContactName == null)) {
                // One wrapper around the empty string is shared by both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                global::AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddAcquisitionSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox view;
                view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.App.AddAcquisition.txtContactName");
                view.Controller = this;
                view.Id = "txtContactName";
                view.Name = "txtContactName";
                // ValueNode is a delegate, so the model node is looked up each time it is invoked,
                // not when this method runs. Value below is read immediately, once.
                view.ValueNode = () => {
                    return this.Model.CurrentAnnualPurchasingPlanA.Value.ContactName;
                };
                view.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2;
                view.HelpText = emptyString;
                view.Title = emptyString;
                view.Value = this.Model.CurrentAnnualPurchasingPlanA.Value.ContactName;
                // Caps the name input at 80 characters; the phone box below uses 15.
                view.MaxLength = 80;
                // The field is assigned before the node identifier step and the registration,
                // which both refer to the stored element.
                controller._txtContactName = view;
                // A node identifier is attached only when the plan has a value, the ContactName
                // node exists and that node is enabled. A disabled or missing node keeps whatever
                // NodeId it already had.
                if (((this.Model.CurrentAnnualPurchasingPlanA.HasValue && (this.Model.CurrentAnnualPurchasingPlanA.Value.ContactName != null)) 
                            && this.Model.CurrentAnnualPurchasingPlanA.Value.ContactName.IsEnabled)) {
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
                    // The identifier wraps the model node and is named after the text box, which
                    // links the node to this input by name.
                    nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanA.Value.ContactName);
                    nodeIdentifier.Name = "txtContactName";
                    this.Model.CurrentAnnualPurchasingPlanA.Value.ContactName.NodeId = nodeIdentifier;
                }
                // Registered under "ContactName", while its id and name are "txtContactName".
                this.AddViewElementInstance("ContactName", _txtContactName);
            }
        }
        
        /// <summary>
        /// Initializes the '_fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell3' view element.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell3Element() {
            // This cell has no child elements; it only reserves a 15% column with the "Validation"
            // CSS class next to the field cell.
            if ((_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3 == null)) {
                global::AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddAcquisitionSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell view;
                view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                view.Controller = this;
                view.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell3";
                view.CssClass = "Validation";
                view.Width = new System.Web.UI.WebControls.Unit("15%");
                view.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0;
                controller._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3 = view;
                // Unlike the other cells, no ChildElements collection is created here.
                this.AddViewElementInstance("AcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell3", _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the '_fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1' view element.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Element() {
            // Builds the second row and all three of its cells in order. Each cell is initialized
            // and then added, so Cells holds them as cell 1, cell 2, cell 3.
            if ((_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1 == null)) {
                global::AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddAcquisitionSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow view;
                view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                view.Controller = this;
                view.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1";
                // The visibility check is wrapped in a delegate, so it is evaluated when read. The
                // whole row, including label and validation cell, follows the IsVisible flag of
                // the ContactPhone model node.
                view.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    return this.Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone.IsVisible;
                });
                view.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable;
                // Stored before the cells are built, because each cell's initializer reads this
                // field as its ParentElement.
                controller._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1 = view;
                // The Cells collection must exist before the Add calls below, or they would
                // dereference null.
                _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell1Element();
                _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1);
                this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell2Element();
                _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2);
                this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell3Element();
                _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3);
                this.AddViewElementInstance("AcquisitionsContactsFieldSetResponsableContactInfoTableRow1", _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1);
            }
        }
        
        /// <summary>
        /// Initializes the '_fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell1' view element.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell1Element() {
            // Label cell of the second row, holding only the phone label.
            if ((_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1 == null)) {
                global::AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddAcquisitionSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell view;
                view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                view.Controller = this;
                view.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell1";
                view.CssClass = "Label";
                view.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1;
                controller._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1 = view;
                // The child collection is created before the label is initialized and added; the
                // Add on the line after next depends on it.
                view.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeContactPhoneLabelElement();
                _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1.ChildElements.Add(_lblContactPhoneLabel);
                this.AddViewElementInstance("AcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell1", _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the 'BusinessLine.App.AddAcquisition.lblContactPhoneLabel' view element.
        /// </summary>
        public virtual void InitializeContactPhoneLabelElement() {
            // The label text, help text and title are fixed strings, so the label has no model
            // binding.
            if ((_lblContactPhoneLabel == null)) {
                // Despite its name, this wrapper holds "Phone number: ", and the same wrapper
                // becomes the label's HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Phone number: ");
                global::AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddAcquisitionSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel view;
                view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AddAcquisition.lblContactPhoneLabel");
                view.Controller = this;
                view.Id = "lblContactPhoneLabel";
                view.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1;
                view.HelpText = emptyString;
                view.Title = emptyString;
                view.Text = emptyString;
                controller._lblContactPhoneLabel = view;
                // This branch runs only if Text holds a StringFormatValueWrapper, which carries a
                // list of format values.
                if ((_lblContactPhoneLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> formatValuesDict = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper = (_lblContactPhoneLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes an object with an empty AttributeName, and its
                    // value, or an empty string when it has none. For two values, "A" and one with
                    // no value, the list is [{"", "A"}, {"", ""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in formatValueWrapper.Values) {
                        formatValuesDict.Add(new { AttributeName = string.Empty, AttributeValue = (val.HasValue ? val.Value : string.Empty) });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // values reach the rendered markup.
                    _lblContactPhoneLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValuesDict);
                }
                this.AddViewElementInstance("ContactPhoneLabel", _lblContactPhoneLabel);
            }
        }
        
        /// <summary>
        /// Initializes the '_fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell2' view element.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell2Element() {
            // Field cell of the second row. Unlike the first row's field cell, it sets no width.
            if ((_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2 == null)) {
                global::AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddAcquisitionSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell view;
                view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                view.Controller = this;
                view.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell2";
                view.CssClass = "Field";
                view.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1;
                controller._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2 = view;
                // The child collection is created before the phone box is built and added.
                view.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeContactPhoneElement();
                _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2.ChildElements.Add(_txtContactPhone);
                this.AddViewElementInstance("AcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell2", _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Initializes the 'BusinessLine.App.AddAcquisition.txtContactPhone' view element.
        /// </summary>
        public virtual void InitializeContactPhoneElement() {
            // Mirrors InitializeContactNameElement, but binds to ContactPhone and caps input at 15
            // characters.
            if ((_txtContactPhone == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                global::AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AddAcquisitionSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox view;
                view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.App.AddAcquisition.txtContactPhone");
                view.Controller = this;
                view.Id = "txtContactPhone";
                view.Name = "txtContactPhone";
                // Deferred lookup of the ContactPhone node. The same node's IsVisible also drives
                // the visibility of the enclosing row.
                view.ValueNode = () => {
                    return this.Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone;
                };
                view.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2;
                view.HelpText = emptyString;
                view.Title = emptyString;
                view.Value = this.Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone;
                view.MaxLength = 15;
                controller._txtContactPhone = view;
                // As with the name box, NodeId is set only for an existing, enabled ContactPhone
                // node on a plan that has a value.
                if (((this.Model.CurrentAnnualPurchasingPlanA.HasValue && (this.Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone != null)) 
                            && this.Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone.IsEnabled)) {
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
                    nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone);
                    nodeIdentifier.Name = "txtContactPhone";
                    this.Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone.NodeId = nodeIdentifier;
                }
                // Registered under "ContactPhone"; the element's id stays "txtContactPhone".
                this.AddViewElementInstance("ContactPhone", _txtContactPhone);
            }
        }
    }
}
