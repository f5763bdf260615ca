/*
 * Builds, on first call, three view elements of the contract notice view: a read-only percentage
 * box bound to the current notice's financial settings, a table cell for a start-date label, and
 * that label. Each initializer returns at once if its backing field is already set. Otherwise it
 * stores the new element in the field before configuring it further, so later steps and other
 * initializers can read it through the field. The cell initializer stores the cell, then calls the
 * label initializer, which reads that cell as its parent, and then adds the label to the cell's
 * children. Every binding walks base.Model.CurrentNotice, then FinancialSettings, then a leaf
 * node, by casting each ValueNodeBase and taking its Value. The visibility delegate and ValueNode
 * re-read the model each time they are invoked, while Value, MinValue and MaxValue are read only
 * once, when the initializer runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewModels;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Parameters;
    using Fenlalio.CommonLibrary.MvcLib.Repositories;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Definitions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.BusinessItemLibrary.Mvc.Services;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel> {
        
        /// <summary>
        /// Holds the start-date label once InitializeComplianceInvestStartDateLabelElement has
        /// built it; while it is null, that method builds the label, and after that the method does
        /// nothing.
        /// </summary>
        protected MVCViewLabel _lblComplianceInvestStartDateLabel;
        
        /// <summary>
        /// Builds the percentage box once and binds its value, visibility, range and number format
        /// to ComplianceInvestPercentage and its sibling flags in the notice's financial settings.
        /// </summary>
        public virtual void InitializeComplianceInvestPercentageFieldElement() {
            // This guard makes repeated calls cheap and keeps the first instance, so changes made
            // to the box after creation are not reset by a later call.
            if ((this._nbxComplianceInvestPercentageField == null)) {
                // One empty wrapper is shared as both HelpText and Title below, so the box carries
                // no tooltip text.
                var helpText0 = new StringValueWrapper("");
                // The alias is used only for the final assignment of the built box to the
                // controller field.
                ContractNoticeViewControllerGenerated localController0 = this;
                MvcViewNumericBox localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0 = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceInvestPercentageField");
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.Controller = this;
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.Id = "nbxComplianceInvestPercentageField";
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.Name = "nbxComplianceInvestPercentageField";
                // Unlike the Value assignment further down, this delegate resolves the leaf node
                // each time it is called, so it follows the model if CurrentNotice or
                // FinancialSettings is later replaced.
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.ValueNode = delegate() {
                    return ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage;
                };
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.CssClass = "WidthPixel150 AlignTextRight";
                // The box is shown only when ComplianceInvestment has a value and that value is
                // true, and ComplianceInvestPercentageCheck also has a value. In that case the
                // check's own boolean decides. For example, investment true and check true gives
                // visible, investment true and check false gives hidden, and investment false
                // gives hidden without the check being read.
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                    if ((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestment.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestment != null))) {
                        // ComplianceInvestment's Value is itself nullable, so result1.Value on the
                        // next line reads the underlying boolean.
                        var result1 = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestment.Value;
                        // The && stops evaluation when result1.Value is false, so the check node
                        // is read only for a true investment flag.
                        if ((result1.Value && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentageCheck.HasValue)) {
                            return ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentageCheck.Value.Value;
                        }
                    }
                    // Reached when either condition above fails, so a missing or false investment
                    // flag, or a check with no value, always hides the box.
                    return false;
                });
                // The box is disabled no matter what the model holds. It shows the stored
                // percentage but does not take input from the user.
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.IsEnabled = false;
                // The parent is whatever _tdComplianceInvestPercentageFieldCell holds at this
                // moment. If that cell has not been built yet, the box's ParentElement stays null.
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.ParentElement = this._tdComplianceInvestPercentageFieldCell;
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.HelpText = helpText0;
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.Title = helpText0;
                // After this assignment, the rest of the method configures the box through the
                // field rather than the local variable.
                localController0._nbxComplianceInvestPercentageField = localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0;
                // The percentage mask works together with the 0 to 100 fallback range and the two
                // fixed decimals set below.
                this._nbxComplianceInvestPercentageField.MaskType = NumberDataMask.Percentage;
                // This assigns the leaf node object itself, taken once now. Replacing the notice
                // or its financial settings later does not rebind Value, although ValueNode above
                // would follow the change.
                this._nbxComplianceInvestPercentageField.Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage;
                // The model's own MinValue is used only when the percentage node exists and its
                // MinValue wrapper is non-null and holds a value. Otherwise the fallback of zero
                // applies, so an empty MinValue on the model still yields a lower bound.
                if (((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage != null) 
                            && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MinValue != null) 
                            && ((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MinValue).HasValue))) {
                    this._nbxComplianceInvestPercentageField.MinValue = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MinValue;
                }
                else {
                    // This is the fallback lower bound. Together with AllowNegativeValues set to
                    // false below, it keeps the box from going under zero.
                    this._nbxComplianceInvestPercentageField.MinValue = new DecimalValueWrapper(new System.Decimal(0));
                }
                // The upper bound is chosen in the same way. For example, a node whose MaxValue
                // wrapper is empty gives a range of 0 to 100, while a node with MaxValue 50 gives
                // 0 to 50, or MinValue to 50 when a MinValue is set.
                if (((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage != null) 
                            && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MaxValue != null) 
                            && ((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MaxValue).HasValue))) {
                    this._nbxComplianceInvestPercentageField.MaxValue = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MaxValue;
                }
                else {
                    // Fallback upper bound of 100, the full scale of a percentage.
                    this._nbxComplianceInvestPercentageField.MaxValue = new DecimalValueWrapper(new System.Decimal(100));
                }
                // Two decimal digits, kept fixed by FixedDecimalDigits, so a stored 12.5 is shown
                // with two digits after the point.
                this._nbxComplianceInvestPercentageField.DecimalDigits = new ShortValueWrapper(((short)(2)));
                this._nbxComplianceInvestPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                this._nbxComplianceInvestPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // A NodeId is attached only when the notice node and the financial settings node
                // both report HasValue, and the percentage node is non-null and enabled. A
                // disabled or missing node is left without an identifier pointing at this box.
                if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).HasValue 
                            && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).HasValue 
                            && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage != null) 
                            && ((((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.IsEnabled)))) {
                    // The identifier wraps the percentage node and is then named with the same
                    // string as the box's Name. Assigning it to the node's NodeId ties that model
                    // node to this view element.
                    INodeIdentifier tmpNodeIdentifier0 = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage);
                    ((MVCViewElementNodeIdentifier)(tmpNodeIdentifier0)).Name = "nbxComplianceInvestPercentageField";
                    ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeViewFinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentNotice)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.NodeId = tmpNodeIdentifier0;
                }
            }
        }
        
        /// <summary>
        /// Builds the table cell that holds the start-date label and fills the cell with the label.
        /// The label is built through its own initializer if it does not exist yet.
        /// </summary>
        public virtual void InitializeComplianceInvestStartDateLabelCellElement() {
            if ((this._tdComplianceInvestStartDateLabelCell == null)) {
                ContractNoticeViewControllerGenerated localController0 = this;
                // This cell is given null, unlike the box and the label, which are given a dotted
                // view path.
                MVCViewTableCell localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0 = new MVCViewTableCell(null);
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0.Controller = this;
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0.Id = "tdComplianceInvestStartDateLabelCell";
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0.CssClass = "NoWrapText";
                // The cell is attached to _trComplianceInvestPercentageRow, so it shares the row
                // with the percentage field. That row must already be built for the parent link to
                // be set.
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0.ParentElement = this._trComplianceInvestPercentageRow;
                // The cell must be stored in the field before the label initializer runs. That
                // method reads _tdComplianceInvestStartDateLabelCell for the label's
                // ParentElement, so calling it earlier would leave the label without a parent.
                localController0._tdComplianceInvestStartDateLabelCell = localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewTableCell0;
                // A new child collection is created each time the cell is built. Because the null
                // guard above stops a second build, the label is added only once.
                this._tdComplianceInvestStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the label was already built by an earlier direct call, this call does
                // nothing, and the existing label is added. That label's ParentElement is whatever
                // cell field was set when it was first built.
                this.InitializeComplianceInvestStartDateLabelElement();
                this._tdComplianceInvestStartDateLabelCell.ChildElements.Add(this._lblComplianceInvestStartDateLabel);
            }
        }
        
        /// <summary>
        /// Builds the start-date label once, with the same wrapper as its text, title and help
        /// text. If the text is a format wrapper, its argument values are also written into an HTML
        /// data attribute.
        /// </summary>
        public virtual void InitializeComplianceInvestStartDateLabelElement() {
            if ((this._lblComplianceInvestStartDateLabel == null)) {
                // A single wrapper instance backs HelpText, Title and Text, so all three show the
                // same string, and they change together if the wrapper's content changes.
                StringValueWrapper helpText0 = new StringValueWrapper("Warranty Start Date");
                ContractNoticeViewControllerGenerated localController0 = this;
                MVCViewLabel localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0 = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceInvestStartDateLabel");
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.Controller = this;
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.Id = "lblComplianceInvestStartDateLabel";
                // The parent is read from the cell field at this moment, which is why the cell
                // initializer stores the cell before calling this method.
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.ParentElement = this._tdComplianceInvestStartDateLabelCell;
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.HelpText = helpText0;
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.Title = helpText0;
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.Text = helpText0;
                // The label refers to its target by id string only. The date box must use exactly
                // "dtmbComplianceInvestStartDateBox" as its Id for the link to hold.
                localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.AssociatedElementId = "dtmbComplianceInvestStartDateBox";
                localController0._lblComplianceInvestStartDateLabel = localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0;
                // This branch runs only when Text is a StringFormatValueWrapper. It exposes that
                // wrapper's argument values to the page so the sentence can be filled in
                // client-side.
                if ((this._lblComplianceInvestStartDateLabel.Text is StringFormatValueWrapper)) {
                    // Anonymous objects are collected as object, since their type cannot be named
                    // in the generic argument.
                    System.Collections.Generic.List<object> providers0 = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper expr0 = (this._lblComplianceInvestStartDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in expr0.Values) {
                        // Each format value becomes one entry with an empty Key, in the same order
                        // as expr0.Values. A value with no content becomes an empty string rather
                        // than null. For example, values "Q1" and an empty wrapper give two
                        // entries whose Values are "Q1" and "".
                        providers0.Add(new { Key = string.Empty, Value = (v.HasValue ? v.Value : string.Empty) });
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute for use
                    // inside an HTML attribute. Setting the attribute by index overwrites any
                    // earlier data-sentencevalues value on this label.
                    this._lblComplianceInvestStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(providers0);
                }
            }
        }
    }
}
