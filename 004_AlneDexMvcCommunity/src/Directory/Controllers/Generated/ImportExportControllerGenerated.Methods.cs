/*
 * Builds, on demand, part of the element tree for the import/export form: the social security
 * select, the third cell of the first contribution base row, the whole second row (label, yes/no
 * radio group, validation cell) and the IP notifications email field set. Each Initialize method
 * creates its element only when the backing field is still null, so repeated calls return early
 * and reuse the first instance. A child's ParentElement is read from its parent's field when the
 * child is created, so container methods assign themselves before calling child initializers and
 * then add the children. Enabled model value nodes get a node identifier carrying the element
 * name, label and sentence code.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    #region Using Clauses

    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.ModelState;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewState;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    #endregion //Using Clauses

    #region Base Class Definition

    public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.ImportExportModel>
    {

        #region Methods

        /// <summary>
        /// Creates the select bound to Model.SocialSecurityValue and hangs it under row 1, cell 2
        /// by reading that cell's field at this moment; if the cell has not been created yet,
        /// ParentElement stays null because the null guard stops any later rebuild.
        /// </summary>
        public virtual void InitializeSocialSecurityValueComboElement()
        {
            if (this._selSocialSecurityValueCombo == null)
            {
                // One empty wrapper is shared as both help text and title. The item creator turns
                // each entry of Model.SocialSecurityValues into an option whose text is the enum
                // name and whose value is the underlying integer, so a member with value 3 posts
                // "3". An option is selected only when the model value is set and equals that
                // item. AddDefaultOption is false, so no blank first option is offered.
                StringValueWrapper voidCodeDefaultLabel = new StringValueWrapper(@"");
                // Create export ID social security
                this._selSocialSecurityValueCombo = new MVCViewSelect("Community.Directory.ImportExport.selSocialSecurityValueCombo") { Controller = this, Id = "selSocialSecurityValueCombo", Name = "selSocialSecurityValueCombo", ValueNode = delegate() { return this.Model.SocialSecurityValue; }, ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell2, HelpText = voidCodeDefaultLabel, Title = voidCodeDefaultLabel, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.List, AddDefaultOption = false, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Common.Models.SocialSecurityValueTypeValueNode, AlneDex.Services.Community.Contracts.Common.SocialSecurityValueTypeDataContract?> (this.Model.SocialSecurityValues, delegate(AlneDex.Mvc.Community.Common.Models.SocialSecurityValueTypeValueNode itemSocialSecurityValueCombo) { return new MVCViewOption("Community.Common.SocialSecurityValueType." + itemSocialSecurityValueCombo.Value.ToString()) { Text = new StringValueWrapper(itemSocialSecurityValueCombo.Value.ToString()), Value = new StringValueWrapper(((int)itemSocialSecurityValueCombo.Value.Value).ToString()), Selected  = (this.Model.SocialSecurityValue).HasValue && (this.Model.SocialSecurityValue).Value.Equals(itemSocialSecurityValueCombo.Value)  };}) };
                // Every option sentence code starts with this prefix, so the prefix is registered
                // alongside the form's own screen codes.
                this.IncludedScreenCodes.AddIfNew(@"Community.Common.SocialSecurityValueType");
                // The label field is read now; the select keeps null as its label if the label has
                // not been initialized first.
                this._selSocialSecurityValueCombo.AssociatedLabel = this._lblSocialSecurityValueComboLabel;

                // ReferenceEquals checks for null without going through any overloaded equality on
                // the node type. A null or disabled node gets no identifier and keeps whatever
                // NodeId it already had.
                if(!object.ReferenceEquals(Model.SocialSecurityValue, null) && Model.SocialSecurityValue.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId_selSocialSecurityValueCombo = new MVCViewElementNodeIdentifier(Model.SocialSecurityValue);
                    nodeId_selSocialSecurityValueCombo.Name = @"selSocialSecurityValueCombo";
                    nodeId_selSocialSecurityValueCombo.Label = new StringValueWrapper(@"Social security value");
                    nodeId_selSocialSecurityValueCombo.SentenceCode = new StringValueWrapper(@"Community.Directory.ImportExport.selSocialSecurityValueCombo");
                    Model.SocialSecurityValue.NodeId = nodeId_selSocialSecurityValueCombo;

                }

            }
        }

        /// <summary>
        /// Third cell of contribution row 1, styled "Validation"; it has no child collection, so
        /// nothing is added to it here.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow1Cell3Element()
        {
            if (this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell3 == null)
            {
                // Create export ID container
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell3 = new MVCViewTableCell(null) 
				{ 
					Controller = this, 					
					Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow1_tdCell3", 					
					CssClass = "Validation", 					
					ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1
                };

            }
        }

        /// <summary>
        /// Second contribution row. The row field is assigned before its cells are built, so each
        /// cell picks up this row as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow2Element()
        {
            if (this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2 == null)
            {
                // Create export ID container
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2 = new MVCViewTableRow(null) 
				{ 
					Controller = this, 					
					Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow2", 					
					ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable 
                };
                // The collection must exist before the Add calls below. Cells are added in call
                // order, which gives the column order label, field, validation.
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Cell 1 must be initialized before cell 2, because the radio group created under
                // cell 2 reads the label field built under cell 1.
                this.InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow2Cell1Element();
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell1);

                this.InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow2Cell2Element();
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell2);

                this.InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow2Cell3Element();
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell3);

            }
        }

        /// <summary>
        /// Label cell of row 2; its child collection is created up front so the label can be added
        /// right after it is built.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow2Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell1 == null)
            {
                // Create export ID container
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell1 = new MVCViewTableCell(null) 
				{ 
					Controller = this, 					
					Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow2_tdCell1", 					
					CssClass = "Label", 					
					ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Called after the cell field is set, so the label's ParentElement is this cell
                // and not null.
                this.InitializeInteroperabilityWithMinistryOfHealthLabelElement();
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell1.ChildElements.Add(this._lblInteroperabilityWithMinistryOfHealthLabel);


            }
        }

        /// <summary>
        /// Label for the interoperability radio group. AssociatedElementId matches the radio
        /// group's Id, and the sentence code used is the radio group's own code.
        /// </summary>
        public virtual void InitializeInteroperabilityWithMinistryOfHealthLabelElement()
        {
            if (this._lblInteroperabilityWithMinistryOfHealthLabel == null)
            {
                // Registers the form's screen code before the label that uses a code under that
                // prefix is created.
                this.IncludedScreenCodes.AddIfNew(@"Community.Directory.ImportExport");
                // Create export ID label
                this._lblInteroperabilityWithMinistryOfHealthLabel = new MVCViewLabel("Community.Directory.ImportExport.rdbgInteroperabilityWithMinistryOfHealth") 
				{ 
					Controller = this, 					
					Id = @"lblInteroperabilityWithMinistryOfHealthLabel", 					
					ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell1,
					AssociatedElementId = @"rdbgInteroperabilityWithMinistryOfHealth"
                };
                // Text is set to a plain string wrapper, and the branch below runs only when Text
                // is a format wrapper.
                this._lblInteroperabilityWithMinistryOfHealthLabel.Text = new StringValueWrapper(@"Interoperability with the ministry of health");
                
                // For a format wrapper, each inner value becomes an entry with an empty Code and
                // its value, or an empty string when it has none. For example, values "A" and one
                // with no value give [{Code:"",Value:"A"},{Code:"",Value:""}], which are
                // serialized into the data-sentencevalues attribute.
                if(this._lblInteroperabilityWithMinistryOfHealthLabel.Text is StringFormatValueWrapper)
                {
                    // Declared as object, so every use below casts back to List<object>.
                    object voidCodeFormatSentenceValues = new List<object>();
                    var voidCodeTextWrapper = this._lblInteroperabilityWithMinistryOfHealthLabel.Text as StringFormatValueWrapper;
                    // Entries keep the order of the wrapper's Values.
                    foreach (IValueWrapper<string> childWrapper in voidCodeTextWrapper.Values)
                    {
                        ((List<object>)voidCodeFormatSentenceValues).Add(new { Code = string.Empty, Value = (childWrapper.HasValue ? childWrapper.Value : string.Empty) });
                    }
                    this._lblInteroperabilityWithMinistryOfHealthLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute((List<object>)voidCodeFormatSentenceValues);
                }

            }
        }

        /// <summary>
        /// Field cell of row 2, styled "Field", which holds the radio group.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow2Cell2Element()
        {
            if (this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell2 == null)
            {
                // Create export ID container
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell2 = new MVCViewTableCell(null) 
				{ 
					Controller = this, 					
					Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow2_tdCell2", 					
					CssClass = "Field", 					
					ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Runs after the cell field is assigned, so the radio group is parented to this
                // cell.
                this.InitializeInteroperabilityWithMinistryOfHealthElement();
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell2.ChildElements.Add(this._rdbgInteroperabilityWithMinistryOfHealth);


            }
        }

        /// <summary>
        /// Creates the yes/no radio group bound to Model.InteroperabilityWithMinistryOfHealth. The
        /// constructor receives the FalseText sentence code, and both true and false codes are
        /// passed again to the item creator.
        /// </summary>
        public virtual void InitializeInteroperabilityWithMinistryOfHealthElement()
        {
            if (this._rdbgInteroperabilityWithMinistryOfHealth == null)
            {
                // Empty wrapper shared as help text and title, as for the select.
                StringValueWrapper voidCodeDefaultLabel = new StringValueWrapper(@"");
                // Create export ID radio button
                this._rdbgInteroperabilityWithMinistryOfHealth = new MVCViewRadioButtonGroup("Community.Directory.ImportExport.rdbgInteroperabilityWithMinistryOfHealthFalseText") 
				{ 
					Controller = this, 					
					Id = @"rdbgInteroperabilityWithMinistryOfHealth", 					
					Name = @"rdbgInteroperabilityWithMinistryOfHealth", 					
					ValueNode = delegate() { return this.Model.InteroperabilityWithMinistryOfHealth; }, 					
					ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell2, 					
					HelpText = voidCodeDefaultLabel, 					
					Title = voidCodeDefaultLabel, 					
                };



                // Links the label built earlier under cell 1; when this method is called through
                // the row 2 chain, that label already exists.
                this._rdbgInteroperabilityWithMinistryOfHealth.AssociatedLabel = this._lblInteroperabilityWithMinistryOfHealthLabel;
                // The ValueNode delegate reads this.Model again each time it is invoked, whereas
                // the creator receives the node that Model holds right now. Replacing Model later
                // leaves the creator on the old node. The creator labels its two options "Yes" and
                // "No".
                this._rdbgInteroperabilityWithMinistryOfHealth.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgInteroperabilityWithMinistryOfHealth, Model.InteroperabilityWithMinistryOfHealth, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), "Community.Directory.ImportExport.rdbgInteroperabilityWithMinistryOfHealthTrueText", "Community.Directory.ImportExport.rdbgInteroperabilityWithMinistryOfHealthFalseText");
                // Same rule as for the select: only a non-null, enabled node gets an identifier.
                // The label and sentence code match the ones used by the label element.
                if(!object.ReferenceEquals(Model.InteroperabilityWithMinistryOfHealth, null) && Model.InteroperabilityWithMinistryOfHealth.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId_rdbgInteroperabilityWithMinistryOfHealth = new MVCViewElementNodeIdentifier(Model.InteroperabilityWithMinistryOfHealth);
                    nodeId_rdbgInteroperabilityWithMinistryOfHealth.Name = @"rdbgInteroperabilityWithMinistryOfHealth";
                    nodeId_rdbgInteroperabilityWithMinistryOfHealth.Label = new StringValueWrapper(@"Interoperability with the ministry of health");
                    nodeId_rdbgInteroperabilityWithMinistryOfHealth.SentenceCode = new StringValueWrapper(@"Community.Directory.ImportExport.rdbgInteroperabilityWithMinistryOfHealth");
                    Model.InteroperabilityWithMinistryOfHealth.NodeId = nodeId_rdbgInteroperabilityWithMinistryOfHealth;

                }

            }
        }

        /// <summary>
        /// Third cell of row 2, styled "Validation", with no children, mirroring the third cell of
        /// row 1.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow2Cell3Element()
        {
            if (this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell3 == null)
            {
                // Create export ID container
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2TdCell3 = new MVCViewTableCell(null) 
				{ 
					Controller = this, 					
					Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow2_tdCell3", 					
					CssClass = "Validation", 					
					ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow2 
                };

            }
        }

        /// <summary>
        /// Field set for IP notification emails under the main form cell 1. Visibility is supplied
        /// by a delegate rather than a fixed bool, so the check is made when IsVisible is read, not
        /// when the field set is built.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetElement()
        {
            if (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSet == null)
            {
                // Create export ID FieldSet
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSet = new MVCViewFieldSet(null) 
				{ 
					Controller = this, 					
					Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSWidgetIPNotificationsEmailFieldSet", 					
                    IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                    {
                        // object.Equals returns false for a null PortalCode instead of throwing,
                        // and the match against "Colombia" is exact, so any other value, including
                        // a different casing, hides the field set.
                        return object.Equals(CommonSettings.PortalCode, "Colombia");
                    }),
					ParentElement = this._frmMainFormTblMainTableTrFormRowTdCell1, 					
					SentenceCode = @"Community.Directory.ImportExport.frmMainForm_tblMainTable_trFormRow_tdCell1_swSWidgetIPNotificationsEmail", 					
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The legend text is set after construction, while the SentenceCode set above
                // refers to the widget's code.
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSet.Legend = new StringValueWrapper(@"IP notifications email");
                // The inner table is built after the field set field is assigned, so it can take
                // the field set as its parent; it is then added as the only child.
                this.InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetSWidgetIPNotificationsEmailTableElement();
                this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTable);


            }
        }


        #endregion Methods
    }
    #endregion //Base Class Definition
}
