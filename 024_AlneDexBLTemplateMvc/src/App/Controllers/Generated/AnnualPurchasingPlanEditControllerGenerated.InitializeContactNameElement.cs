/*
 * Builds the view elements for part of the contact-info table on the annual purchasing plan edit
 * form: the contact name text box, the third cell of row 0, and all of row 1 (phone label, phone
 * text box and a validation cell). Every initializer checks its backing field for null, fills a
 * temporary element, stores it in the field and registers it by key with AddViewElementInstance,
 * so a second call does nothing. Containers assign their own field before calling their children's
 * initializers, because each child reads that field as its ParentElement at that moment. Text
 * boxes bind to nodes of Model.CurrentAnnualPurchasingPlan.Value, and each is enabled only when
 * its node allows it and the current user is not in administrator mode.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using EntityModels = AlneDex.BLTemplate.Mvc.App.Models;
    using Models = AlneDex.Mvc.Marketplace.App.Models.Generated;
    using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using MVCViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Elements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Creates and registers the contact name text box once, inside the row 0, cell 2
        /// container.
        /// </summary>
        public virtual void InitializeContactNameElement()
        {
            #region ContactName
            
            // This null check makes repeat calls return early, so the element is never rebuilt or
            // registered twice.
            if ((this._txtContactName == null))
            {
                // One empty-string wrapper instance serves as both HelpText and Title below.
                Expressions.StringValueWrapper helpTextValueWrapper12 = new Expressions.StringValueWrapper("");
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated thisAnnualPurchasingPlanEditControllerGenerated = this;
                Elements.MVCViewTextBox _txtContactNameTemp = new Elements.MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanEdit.txtContactName");
                _txtContactNameTemp.Controller = this;
                _txtContactNameTemp.Id = "txtContactName";
                _txtContactNameTemp.Name = "txtContactName";
                // ValueNode is a delegate, so the ContactName node is read from the current model
                // each time the element asks for it, not captured here.
                _txtContactNameTemp.ValueNode = (() => 
                {
                    return this.Model.CurrentAnnualPurchasingPlan.Value.ContactName;
                });
                // Computed once at build time, unlike ValueNode. It reads Value.ContactName
                // directly, so the plan and its ContactName node must already exist here; the
                // HasValue and null checks further down do not cover this line. Written as !=
                // true, so a null flag, if the flag is nullable, counts as not being in
                // administrator mode.
                _txtContactNameTemp.IsEnabled = (this.Model.CurrentAnnualPurchasingPlan.Value.ContactName.IsEnabled && (Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.InAnAdministratorMode != true));
                // Reads the cell field as it is now, so the row 0, cell 2 initializer must run
                // first or ParentElement is left null.
                _txtContactNameTemp.ParentElement = this._fdsContactInfoTblContactInfoTableTrRow0TdCell2;
                _txtContactNameTemp.HelpText = helpTextValueWrapper12;
                _txtContactNameTemp.Title = helpTextValueWrapper12;
                // Sets Value to the same node the ValueNode delegate returns, taken at build time.
                _txtContactNameTemp.Value = this.Model.CurrentAnnualPurchasingPlan.Value.ContactName;
                // Limits input to 80 characters.
                _txtContactNameTemp.MaxLength = 80;
                // The field is set before the node-id step and registration, so the null check
                // above treats the element as built from here on.
                thisAnnualPurchasingPlanEditControllerGenerated._txtContactName = _txtContactNameTemp;
                // A node identifier is attached only when the plan has a value, ContactName is
                // non-null and the node is enabled. A disabled node keeps whatever NodeId it had
                // before.
                if ((this.Model.CurrentAnnualPurchasingPlan.HasValue && ((this.Model.CurrentAnnualPurchasingPlan.Value.ContactName != null) 
                            && this.Model.CurrentAnnualPurchasingPlan.Value.ContactName.IsEnabled)))
                {
                    // The identifier wraps the model node and carries the text box's name, linking
                    // the model node back to this element.
                    TreeModel.MVCViewElementNodeIdentifier txtContactNameNodeId = new TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.ContactName);
                    txtContactNameNodeId.Name = "txtContactName";
                    this.Model.CurrentAnnualPurchasingPlan.Value.ContactName.NodeId = txtContactNameNodeId;
                }
                // Registered under the key "ContactName", which differs from the element Id
                // "txtContactName".
                this.AddViewElementInstance("ContactName", this._txtContactName);
            }
            
            #endregion
        }

        /// <summary>
        /// Builds the third cell of row 0, which has only a CSS class of "Validation" and gets no
        /// child elements here.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow0Cell3Element()
        {
            #region ContactInfoContactInfoTableRow0Cell3
            
            if ((this._fdsContactInfoTblContactInfoTableTrRow0TdCell3 == null))
            {
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated thisAnnualPurchasingPlanEditControllerGenerated = this;
                // The constructor gets null, unlike the text boxes and label, which get a dotted
                // key.
                Elements.MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell3Temp = new Elements.MVCViewTableCell(null);
                _fdsContactInfoTblContactInfoTableTrRow0TdCell3Temp.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow0TdCell3Temp.Id = "fdsContactInfo_tblContactInfoTable_trRow0_tdCell3";
                _fdsContactInfoTblContactInfoTableTrRow0TdCell3Temp.CssClass = "Validation";
                // Row 0 must already be built, since its field is read here as the parent.
                _fdsContactInfoTblContactInfoTableTrRow0TdCell3Temp.ParentElement = this._fdsContactInfoTblContactInfoTableTrRow0;
                thisAnnualPurchasingPlanEditControllerGenerated._fdsContactInfoTblContactInfoTableTrRow0TdCell3 = _fdsContactInfoTblContactInfoTableTrRow0TdCell3Temp;
                this.AddViewElementInstance("ContactInfoContactInfoTableRow0Cell3", this._fdsContactInfoTblContactInfoTableTrRow0TdCell3);
            }
            
            #endregion
        }

        /// <summary>
        /// Builds row 1 and, through the three cell initializers, everything inside it.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow1Element()
        {
            #region ContactInfoContactInfoTableRow1
            
            if ((this._fdsContactInfoTblContactInfoTableTrRow1 == null))
            {
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated thisAnnualPurchasingPlanEditControllerGenerated = this;
                Elements.MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow1Temp = new Elements.MVCViewTableRow(null);
                _fdsContactInfoTblContactInfoTableTrRow1Temp.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow1Temp.Id = "fdsContactInfo_tblContactInfoTable_trRow1";
                // Row visibility is a delegate over ContactPhone's IsVisible, so the whole phone
                // row shows or hides with that node each time it is evaluated.
                _fdsContactInfoTblContactInfoTableTrRow1Temp.IsVisible = new Expressions.DelegateValueWrapper<bool?>(() => 
                {
                    return this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.IsVisible;
                });
                // The parent is the table field, so the table must be built before this row.
                _fdsContactInfoTblContactInfoTableTrRow1Temp.ParentElement = this._fdsContactInfoTblContactInfoTable;
                thisAnnualPurchasingPlanEditControllerGenerated._fdsContactInfoTblContactInfoTableTrRow1 = _fdsContactInfoTblContactInfoTableTrRow1Temp;
                // The cell collection is created after the row field is set, because each cell
                // initializer reads that field as its parent. Each initializer call is followed by
                // adding the field it filled. The call order (label, field, validation) sets the
                // column order. If a cell was already built, its initializer returns early and the
                // existing cell is added again.
                this._fdsContactInfoTblContactInfoTableTrRow1.Cells = new Elements.MVCViewTableCellCollection();
                this.InitializeContactInfoContactInfoTableRow1Cell1Element();
                this._fdsContactInfoTblContactInfoTableTrRow1.Cells.Add(this._fdsContactInfoTblContactInfoTableTrRow1TdCell1);
                this.InitializeContactInfoContactInfoTableRow1Cell2Element();
                this._fdsContactInfoTblContactInfoTableTrRow1.Cells.Add(this._fdsContactInfoTblContactInfoTableTrRow1TdCell2);
                this.InitializeContactInfoContactInfoTableRow1Cell3Element();
                this._fdsContactInfoTblContactInfoTableTrRow1.Cells.Add(this._fdsContactInfoTblContactInfoTableTrRow1TdCell3);
                this.AddViewElementInstance("ContactInfoContactInfoTableRow1", this._fdsContactInfoTblContactInfoTableTrRow1);
            }
            
            #endregion
        }

        /// <summary>
        /// Builds row 1's label cell (CSS class "Label") and places the phone label inside it.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow1Cell1Element()
        {
            #region ContactInfoContactInfoTableRow1Cell1
            
            if ((this._fdsContactInfoTblContactInfoTableTrRow1TdCell1 == null))
            {
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated thisAnnualPurchasingPlanEditControllerGenerated = this;
                Elements.MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell1Temp = new Elements.MVCViewTableCell(null);
                _fdsContactInfoTblContactInfoTableTrRow1TdCell1Temp.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow1TdCell1Temp.Id = "fdsContactInfo_tblContactInfoTable_trRow1_tdCell1";
                _fdsContactInfoTblContactInfoTableTrRow1TdCell1Temp.CssClass = "Label";
                _fdsContactInfoTblContactInfoTableTrRow1TdCell1Temp.ParentElement = this._fdsContactInfoTblContactInfoTableTrRow1;
                thisAnnualPurchasingPlanEditControllerGenerated._fdsContactInfoTblContactInfoTableTrRow1TdCell1 = _fdsContactInfoTblContactInfoTableTrRow1TdCell1Temp;
                // The child collection must exist before the label initializer runs, because the
                // Add below uses it right after.
                this._fdsContactInfoTblContactInfoTableTrRow1TdCell1.ChildElements = new MVCViewElements.MVCViewElementCollection<MVCViewElements.MVCViewElement>();
                this.InitializeContactPhoneLabelElement();
                this._fdsContactInfoTblContactInfoTableTrRow1TdCell1.ChildElements.Add(this._lblContactPhoneLabel);
                this.AddViewElementInstance("ContactInfoContactInfoTableRow1Cell1", this._fdsContactInfoTblContactInfoTableTrRow1TdCell1);
            }
            
            #endregion
        }

        /// <summary>
        /// Creates and registers the static phone label once.
        /// </summary>
        public virtual void InitializeContactPhoneLabelElement()
        {
            #region ContactPhoneLabel
            
            if ((this._lblContactPhoneLabel == null))
            {
                // A fixed text wrapper that is shared as HelpText, Title and display Text.
                Expressions.StringValueWrapper helpTextValueWrapper = new Expressions.StringValueWrapper("Phone number: ");
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated thisAnnualPurchasingPlanEditControllerGenerated = this;
                Elements.MVCViewLabel _lblContactPhoneLabelTemp = new Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblContactPhoneLabel");
                _lblContactPhoneLabelTemp.Controller = this;
                _lblContactPhoneLabelTemp.Id = "lblContactPhoneLabel";
                _lblContactPhoneLabelTemp.ParentElement = this._fdsContactInfoTblContactInfoTableTrRow1TdCell1;
                _lblContactPhoneLabelTemp.HelpText = helpTextValueWrapper;
                _lblContactPhoneLabelTemp.Title = helpTextValueWrapper;
                _lblContactPhoneLabelTemp.Text = helpTextValueWrapper;
                thisAnnualPurchasingPlanEditControllerGenerated._lblContactPhoneLabel = _lblContactPhoneLabelTemp;
                // Runs only when Text is a StringFormatValueWrapper. It then builds one entry per
                // wrapped value for client-side use.
                if ((this._lblContactPhoneLabel.Text is Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> valueAsList = new System.Collections.Generic.List<object>();
                    Expressions.StringFormatValueWrapper sentenceAssembly = (this._lblContactPhoneLabel.Text as Expressions.StringFormatValueWrapper);
                    foreach (Expressions.IValueWrapper<string> ass in sentenceAssembly.Values)
                    {
                        // Each entry has an empty SentenceClass and the wrapped string, or an
                        // empty string when that wrapper has no value.
                        valueAsList.Add(new { SentenceClass = string.Empty, SentenceValue = (ass.HasValue ? ass.Value : string.Empty) });
                    }
                    // The list is serialized with the library's HTML-attribute JSON helper and
                    // stored as the data-sentencevalues attribute on the label.
                    this._lblContactPhoneLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueAsList);
                }
                // Registered under "ContactPhoneLabel", while the element Id is
                // "lblContactPhoneLabel".
                this.AddViewElementInstance("ContactPhoneLabel", this._lblContactPhoneLabel);
            }
            
            #endregion
        }

        /// <summary>
        /// Builds row 1's input cell (CSS class "Field") and places the phone text box inside it.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow1Cell2Element()
        {
            #region ContactInfoContactInfoTableRow1Cell2
            
            if ((this._fdsContactInfoTblContactInfoTableTrRow1TdCell2 == null))
            {
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated thisAnnualPurchasingPlanEditControllerGenerated = this;
                Elements.MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell2Temp = new Elements.MVCViewTableCell(null);
                _fdsContactInfoTblContactInfoTableTrRow1TdCell2Temp.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow1TdCell2Temp.Id = "fdsContactInfo_tblContactInfoTable_trRow1_tdCell2";
                _fdsContactInfoTblContactInfoTableTrRow1TdCell2Temp.CssClass = "Field";
                _fdsContactInfoTblContactInfoTableTrRow1TdCell2Temp.ParentElement = this._fdsContactInfoTblContactInfoTableTrRow1;
                thisAnnualPurchasingPlanEditControllerGenerated._fdsContactInfoTblContactInfoTableTrRow1TdCell2 = _fdsContactInfoTblContactInfoTableTrRow1TdCell2Temp;
                // The collection is created first so the phone text box can be added right after
                // its initializer returns.
                this._fdsContactInfoTblContactInfoTableTrRow1TdCell2.ChildElements = new MVCViewElements.MVCViewElementCollection<MVCViewElements.MVCViewElement>();
                this.InitializeContactPhoneElement();
                this._fdsContactInfoTblContactInfoTableTrRow1TdCell2.ChildElements.Add(this._txtContactPhone);
                this.AddViewElementInstance("ContactInfoContactInfoTableRow1Cell2", this._fdsContactInfoTblContactInfoTableTrRow1TdCell2);
            }
            
            #endregion
        }

        /// <summary>
        /// Creates and registers the contact phone text box once, using the same pattern as the
        /// contact name box.
        /// </summary>
        public virtual void InitializeContactPhoneElement()
        {
            #region ContactPhone
            
            if ((this._txtContactPhone == null))
            {
                Expressions.StringValueWrapper helpTextValueWrapper2 = new Expressions.StringValueWrapper("");
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated thisAnnualPurchasingPlanEditControllerGenerated = this;
                Elements.MVCViewTextBox _txtContactPhoneTemp = new Elements.MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanEdit.txtContactPhone");
                _txtContactPhoneTemp.Controller = this;
                _txtContactPhoneTemp.Id = "txtContactPhone";
                _txtContactPhoneTemp.Name = "txtContactPhone";
                // Like the name box, this reads the ContactPhone node from the model on each call
                // of the delegate.
                _txtContactPhoneTemp.ValueNode = (() => 
                {
                    return this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone;
                });
                // Evaluated once. It reads ContactPhone without a null check, so the node must
                // exist when this runs; administrator mode always disables the box.
                _txtContactPhoneTemp.IsEnabled = (this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.IsEnabled && (Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.InAnAdministratorMode != true));
                // The parent is the row 1, cell 2 field, which its cell initializer sets before
                // calling this method.
                _txtContactPhoneTemp.ParentElement = this._fdsContactInfoTblContactInfoTableTrRow1TdCell2;
                _txtContactPhoneTemp.HelpText = helpTextValueWrapper2;
                _txtContactPhoneTemp.Title = helpTextValueWrapper2;
                _txtContactPhoneTemp.Value = this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone;
                // Limits input to 15 characters.
                _txtContactPhoneTemp.MaxLength = 15;
                thisAnnualPurchasingPlanEditControllerGenerated._txtContactPhone = _txtContactPhoneTemp;
                // Same guard as for the name box: the NodeId is set only for a present, non-null,
                // enabled phone node.
                if ((this.Model.CurrentAnnualPurchasingPlan.HasValue && ((this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone != null) 
                            && this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.IsEnabled)))
                {
                    TreeModel.MVCViewElementNodeIdentifier txtContactPhoneNodeId = new TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone);
                    txtContactPhoneNodeId.Name = "txtContactPhone";
                    this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.NodeId = txtContactPhoneNodeId;
                }
                // Registered under "ContactPhone", while the element Id is "txtContactPhone".
                this.AddViewElementInstance("ContactPhone", this._txtContactPhone);
            }
            
            #endregion
        }

        /// <summary>
        /// Builds row 1's third cell, an empty cell with CSS class "Validation", matching the third
        /// cell of row 0.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow1Cell3Element()
        {
            #region ContactInfoContactInfoTableRow1Cell3
            
            if ((this._fdsContactInfoTblContactInfoTableTrRow1TdCell3 == null))
            {
                AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated thisAnnualPurchasingPlanEditControllerGenerated = this;
                Elements.MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow1TdCell3Temp = new Elements.MVCViewTableCell(null);
                _fdsContactInfoTblContactInfoTableTrRow1TdCell3Temp.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow1TdCell3Temp.Id = "fdsContactInfo_tblContactInfoTable_trRow1_tdCell3";
                _fdsContactInfoTblContactInfoTableTrRow1TdCell3Temp.CssClass = "Validation";
                // The parent is row 1, whose field is assigned before this initializer is called
                // from the row method.
                _fdsContactInfoTblContactInfoTableTrRow1TdCell3Temp.ParentElement = this._fdsContactInfoTblContactInfoTableTrRow1;
                thisAnnualPurchasingPlanEditControllerGenerated._fdsContactInfoTblContactInfoTableTrRow1TdCell3 = _fdsContactInfoTblContactInfoTableTrRow1TdCell3Temp;
                this.AddViewElementInstance("ContactInfoContactInfoTableRow1Cell3", this._fdsContactInfoTblContactInfoTableTrRow1TdCell3);
            }
            
            #endregion
        }
    }
}
