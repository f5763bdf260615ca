/*
 * Builds, on demand, part of the view element tree for the general information fieldset: the
 * warranty type radio button group, a validation cell, a spacer row holding a line break, and the
 * insurance company row with its label and field cells. Each Initialize method returns at once if
 * its backing field is already set, so every element is created at most once per controller
 * instance. A container method assigns its own field first, then creates its child collection,
 * calls each child's Initialize method and adds the resulting field, so each child's ParentElement
 * points at the new container. The elements read the shared Model and controller fields at build
 * time, except values wrapped in lambdas, which are read later.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
    {
        #region Initialize methods for [fdsGeneralInformationFieldset] elements

        /// <summary>
        /// Initializes the radiobuttongroup element [rdbgWarrantyTypeRadioButtonGroup]
        /// </summary>
        public virtual void InitializeWarrantyTypeRadioButtonGroupElement()
        {
            // Guard that makes repeated calls no-ops, so the group already added to its parent
            // cell is never replaced by a second instance.
            if (this._rdbgWarrantyTypeRadioButtonGroup != null)
            {
                return;
            }

            // ValueNode is a lambda and is read when used, but IsEnabled is computed once here: it
            // is true only if the warranty type node is enabled, IsBuyerSide has a value, and that
            // inner value is false, so a buyer-side model always gets a disabled group.
            // ParentElement copies _trWarrantyTypeRowTdCell2 as it is now, so that cell must
            // already be set or the parent stays null.
            this._rdbgWarrantyTypeRadioButtonGroup = new MVCViewRadioButtonGroup()
            {
                Controller = this,
                Id = "rdbgWarrantyTypeRadioButtonGroup",
                Name = "rdbgWarrantyTypeRadioButtonGroup",
                ValueNode = () => this.Model.CurrentWarranty.Value.WarrantyType,
                IsEnabled = this.Model.CurrentWarranty.Value.WarrantyType.IsEnabled && this.Model.IsBuyerSide.HasValue && !this.Model.IsBuyerSide.Value.Value,
                ParentElement = this._trWarrantyTypeRowTdCell2,
                DisplayVertical = true
            };
            // A click posts back to the OnWarrantyTypeChanged action over Ajax, submits the form
            // (BypassFormSubmit is false) and blocks the form while the request runs.
            this._rdbgWarrantyTypeRadioButtonGroup.OnClick.Add(new MVCViewElementPostBackTrigger 
                { 
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "OnWarrantyTypeChanged", 
                    UseAjax = true, 
                    BlockForm = true 
                });

            // Creates one radio button per entry of Model.WarrantyTypes. The screen code key and
            // Text use the enum member name, while Value holds its integer, so a member whose
            // underlying value is 2 posts "2". A button is checked only when the current warranty
            // type has a value equal to the item's value, so with no selection none is checked.
            this._rdbgWarrantyTypeRadioButtonGroup.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyTypeValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.WarrantyTypeDataContract>>(this.Model.WarrantyTypes, itemWarrantyTypeRadioButtonGroup => 
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.WarrantyType." + itemWarrantyTypeRadioButtonGroup.Value.ToString()) 
                {
                    Text = new StringValueWrapper(itemWarrantyTypeRadioButtonGroup.Value.ToString()),
                    Value = new StringValueWrapper(((int)itemWarrantyTypeRadioButtonGroup.Value.Value).ToString()),
                    Checked = this.Model.CurrentWarranty.Value.WarrantyType.HasValue && this.Model.CurrentWarranty.Value.WarrantyType.Value.Equals(itemWarrantyTypeRadioButtonGroup.Value)
                });

            // Registers the screen-code prefix shared by the per-item keys built above; AddIfNew
            // keeps the list free of duplicates.
            this.IncludedScreenCodes.AddIfNew("Community.Tendering.WarrantyType");

            // Only an existing current warranty whose warranty type node is non-null and enabled
            // gets a node identifier; a disabled node is left without a NodeId.
            if (this.Model.CurrentWarranty.HasValue && this.Model.CurrentWarranty.Value.WarrantyType != null && this.Model.CurrentWarranty.Value.WarrantyType.IsEnabled)
            {
                // The identifier wraps the model node and is named after the group, tying the node
                // to this element's name.
                MVCViewElementNodeIdentifier mvcViewElementNodeIdentifierForWarrantyType = new MVCViewElementNodeIdentifier(this.Model.CurrentWarranty.Value.WarrantyType);
                mvcViewElementNodeIdentifierForWarrantyType.Name = "rdbgWarrantyTypeRadioButtonGroup";
                this.Model.CurrentWarranty.Value.WarrantyType.NodeId = mvcViewElementNodeIdentifierForWarrantyType;
            }

            // Applies the service action configuration for the code that matches the click
            // trigger's action to this element.
            this.GetServiceActionConfiguration
                (
                    actionCodes: new List<string>() 
                        { 
                            "SupplierWarrantyView.OnWarrantyTypeChanged" 
                        },
                    element: this._rdbgWarrantyTypeRadioButtonGroup
                );
        }

        /// <summary>
        /// Initializes the table element [trWarrantyTypeRow_tdValidation]
        /// </summary>
        public virtual void InitializeWarrantyTypeRowValidationElement()
        {
            // Same create-once guard as the other initializers.
            if (this._trWarrantyTypeRowTdValidation != null)
            {
                return;
            }

            // Validation cell of the warranty type row; it is given no child collection here.
            this._trWarrantyTypeRowTdValidation = new MVCViewTableCell()
            {
                Controller = this,
                Id = "trWarrantyTypeRow_tdValidation",
                CssClass = "Validation",
                ParentElement = this._trWarrantyTypeRow
            };
        }

        /// <summary>
        /// Initializes the table element [trEmptyRow]
        /// </summary>
        public virtual void InitializeEmptyRowElement()
        {
            if (this._trEmptyRow != null)
            {
                return;
            }

            // Spacer row in the generic contract information table, made of one cell that holds a
            // line break.
            this._trEmptyRow = new MVCViewTableRow()
            {
                Controller = this,
                Id = "trEmptyRow",
                ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformation
            };

            // The collection must exist before the child is added below.
            this._trEmptyRow.Cells = new MVCViewTableCellCollection();

            // The row field is already assigned, so the cell created here takes this row as its
            // parent.
            this.InitializeEmptyRowCell1Element();
            this._trEmptyRow.Cells.Add(this._trEmptyRowTdCell1);
        }

        /// <summary>
        /// Initializes the table element [trEmptyRow_tdCell1]
        /// </summary>
        public virtual void InitializeEmptyRowCell1Element()
        {
            // Create-once guard for the spacer cell.
            if (this._trEmptyRowTdCell1 != null)
            {
                return;
            }

            this._trEmptyRowTdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "trEmptyRow_tdCell1",
                ParentElement = this._trEmptyRow
            };

            // Child collection created before the breakline is added to it.
            this._trEmptyRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Runs after the cell field is set, so the breakline's parent is this cell.
            this.InitializeEmptyRowCell1Breakline1Element();
            this._trEmptyRowTdCell1.ChildElements.Add(this._trEmptyRowTdCell1BrkBreakline1);
        }

        /// <summary>
        /// Initializes the breakline element [trEmptyRow_tdCell1_brkBreakline1]
        /// </summary>
        public virtual void InitializeEmptyRowCell1Breakline1Element()
        {
            // Create-once guard for the breakline.
            if (this._trEmptyRowTdCell1BrkBreakline1 != null)
            {
                return;
            }

            // Leaf element with no children; it only records its parent cell.
            this._trEmptyRowTdCell1BrkBreakline1 = new MVCViewBreakline()
            {
                Controller = this,
                Id = "trEmptyRow_tdCell1_brkBreakline1",
                ParentElement = this._trEmptyRowTdCell1
            };
        }

        /// <summary>
        /// Initializes the table element [fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuranceCompanyRow]
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuranceCompanyRowElement()
        {
            // Create-once guard for the insurance company row.
            if (this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRow != null)
            {
                return;
            }

            // IsVisible is a delegate, so it is evaluated on each read: the row shows only when
            // the warranty type node is visible, IsSeriousnessOfTheOffer's inner value is false,
            // and the selected type equals the enum member with underlying value 0. A type cast
            // from 1, or no selection (null never equals 0), hides it.
            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRow = new MVCViewTableRow()
            {
                Controller = this,
                Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuranceCompanyRow",
                IsVisible = new DelegateValueWrapper<bool?>( () => 
                    this.Model.CurrentWarranty.Value.WarrantyType.IsVisible && 
                    !this.Model.IsSeriousnessOfTheOffer.Value.Value && 
                    (this.Model.CurrentWarranty.Value.WarrantyType.Value == (AlneDex.Services.Community.Contracts.Tendering.WarrantyTypeDataContract)(0))
                    ) 
                    ,
                ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformation
            };

            // Cells collection must exist before the two cells are added.
            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRow.Cells = new MVCViewTableCellCollection();

            // Label cell is added before the field cell, which sets their order in the row.
            this.InitializeGeneralInformationFieldsetGenericContractInformationInsuranceCompanyRowCell1Element();
            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRow.Cells.Add(this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell1);
            this.InitializeGeneralInformationFieldsetGenericContractInformationInsuranceCompanyRowCell2Element();
            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRow.Cells.Add(this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell2);
        }

        /// <summary>
        /// Initializes the table element [fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuranceCompanyRow_tdCell1]
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuranceCompanyRowCell1Element()
        {
            // Create-once guard for the label cell.
            if (this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell1 != null)
            {
                return;
            }

            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuranceCompanyRow_tdCell1",
                CssClass = "Label",
                ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRow
            };

            // Child collection created before the label span is added.
            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Cell field is already set, so the span takes this cell as its parent.
            this.InitializeInsuranceCompanyLabelElement();
            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell1.ChildElements.Add(this._spnInsuranceCompanyLabel);
        }

        /// <summary>
        /// Initializes the span element [spnInsuranceCompanyLabel]
        /// </summary>
        public virtual void InitializeInsuranceCompanyLabelElement()
        {
            // Create-once guard for the label span.
            if (this._spnInsuranceCompanyLabel != null)
            {
                return;
            }

            // One wrapper is shared by HelpText, Title and Text, so all three show the same
            // "Insurance Company" string.
            var spnInsuranceCompanyLabelValue = new StringValueWrapper("Insurance Company");
            this._spnInsuranceCompanyLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnInsuranceCompanyLabel")
            {
                Controller = this,
                Id = "spnInsuranceCompanyLabel",
                ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell1,
                HelpText = spnInsuranceCompanyLabelValue,
                Title = spnInsuranceCompanyLabelValue,
                Text = spnInsuranceCompanyLabelValue
            };

            // Runs only when Text is a StringFormatValueWrapper; the text is a StringValueWrapper,
            // so the branch depends on that type check.
            if (this._spnInsuranceCompanyLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valueslspnInsuranceCompanyLabel = new List<object>();
                var valuepairspnInsuranceCompanyLabel = this._spnInsuranceCompanyLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each format value becomes an object with an empty name and its value, or an
                // empty string when it has no value.
                foreach(var valueformattedtandValuespnInsuranceCompanyLabel in valuepairspnInsuranceCompanyLabel.Values)
                {
                    valueslspnInsuranceCompanyLabel.Add( 
                        new 
                            {
                                name = string.Empty,
                                value = valueformattedtandValuespnInsuranceCompanyLabel.HasValue ? valueformattedtandValuespnInsuranceCompanyLabel.Value : ""
                            }
                        );
                }
                // The collected values are serialized into the data-sentencevalues HTML attribute
                // of the span.
                this._spnInsuranceCompanyLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueslspnInsuranceCompanyLabel);
            }
        }

        /// <summary>
        /// Initializes the table element [fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuranceCompanyRow_tdCell2]
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetGenericContractInformationInsuranceCompanyRowCell2Element()
        {
            // Create-once guard for the field cell.
            if (this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell2 != null)
            {
                return;
            }

            // Field cell that holds the input; its CssClass is Field where the label cell's is
            // Label.
            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsGeneralInformationFieldset_tblGenericContractInformation_trInsuranceCompanyRow_tdCell2",
                CssClass = "Field",
                ParentElement = this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRow
            };

            // Child collection created before the input and marker are added.
            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The text input is added first, so the required marker span comes after it in child
            // order.
            this.InitializeInsuranceCompanyValueElement();
            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell2.ChildElements.Add(this._txtInsuranceCompanyValue);
            // Adds the required marker span after the text input in the same cell.
            this.InitializespanRequiredInsuranceCompanyElement();
            this._fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell2.ChildElements.Add(this._spnspanRequiredInsuranceCompany);
        }


        #endregion
    }
}
