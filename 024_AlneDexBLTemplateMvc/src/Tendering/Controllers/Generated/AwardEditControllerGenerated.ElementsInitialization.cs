/*
 * Builds part of the AwardEdit screen's view-element tree for the budget settings table: the
 * budget-origin select, the third cell of the budget-origin row, and the
 * company-registered-in-SIIF row with its first two cells and label. Each Initialize method is
 * lazy and idempotent: it builds an element only while its backing field is null, sets Controller,
 * Id and parent, stores it in the field, and registers it under a string key with
 * AddViewElementInstance. Container methods assign their own field before calling child
 * initializers, so each child's ParentElement reads the container that was just built. They then
 * add each child field to their Cells or ChildElements collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Profile;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class responsible for serving the 'AwardEdit' screen.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        #region Elements initialization
        
        /// <summary>
        /// Method for initializing the BudgetOriginSelectElement element and filling it with its initial values. <br/>
        /// The element is initialized with this method only if it wasn't initialized before.
        /// </summary>
        public virtual void InitializeBudgetOriginSelectElement()
        {
            // The null check on the backing field makes repeated calls return early, so the
            // element and its registration are created at most once per controller instance.
            if (this._selBudgetOriginSelect == null)
            {
                #region Explicit variable declarations
                
                // One empty wrapper is shared by HelpText and Title below, so both show the same
                // text and a change through one shows in the other.
                StringValueWrapper selBudgetOriginSelectHelpTextValueWrapper = new StringValueWrapper("");
                // Starts as null so the ?? inside the ItemCreator expression below builds the
                // option creator on first use and keeps it in this local.
                MVCViewOptionCreator<BudgetOriginEnumValueNode> selBudgetOriginSelect_vc_ItemCreator = null;
                
                #endregion
                
                // The string passed to the constructor is the element's translation key; Id and
                // Name below are the bare names used in the rendered markup.
                MVCViewSelect selBudgetOriginSelectElement = new MVCViewSelect("BusinessLine.Tendering.AwardEdit.selBudgetOriginSelect");
                selBudgetOriginSelectElement.Controller = this;
                selBudgetOriginSelectElement.Id = @"selBudgetOriginSelect";
                selBudgetOriginSelectElement.Name = @"selBudgetOriginSelect";
                // ValueNode is a delegate, so the budget-origin node is looked up from the model
                // each time it is read, not captured now.
                selBudgetOriginSelectElement.ValueNode = () => Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin;
                // Unlike ValueNode, IsEnabled is computed once here. For example, an Approval
                // award in an edit perspective, in a state other than the four canceled or
                // suspended ones, with two awarded suppliers, gives true. The same award viewed in
                // ViewAward, or one with no awarded suppliers, gives false.
                selBudgetOriginSelectElement.IsEnabled = (Model.CurrentPerspective != AwardEditPerspectiveEnum.ViewAward) && (Model.CurrentAward.Value.BaseState.Value != AwardStateDataContract.Canceled) && (Model.CurrentAward.Value.BaseState.Value != AwardStateDataContract.DegradedCanceled) && (Model.CurrentAward.Value.BaseState.Value != AwardStateDataContract.ClosedCanceled) && (Model.CurrentAward.Value.BaseState.Value != AwardStateDataContract.ClosedSuspended) && (Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.Approval) && (Model.CurrentAwardedSuppliers.Value.Count() > 0);
                // Sets the parent from whatever _trBudgetOriginRowTdCell2 holds at this moment, so
                // that cell must already be initialized for the select to have a parent.
                selBudgetOriginSelectElement.ParentElement = _trBudgetOriginRowTdCell2;
                selBudgetOriginSelectElement.HelpText = selBudgetOriginSelectHelpTextValueWrapper;
                selBudgetOriginSelectElement.Title = selBudgetOriginSelectHelpTextValueWrapper;
                selBudgetOriginSelectElement.LoadMSDropdownScript = false;
                selBudgetOriginSelectElement.DropDownOrientation = MVCViewEnumDropDownOrientation.TopDown;
                // Options come from Model.SIIFBudgetOrigins, one per node. Each option's
                // translation key is the enum prefix plus the member name, its Text is the member
                // name, and its Value is the underlying integer, so a member whose integer is 2
                // posts "2". An option is Selected only when the award's BudgetOrigin has a value
                // equal to that item's value.
                selBudgetOriginSelectElement.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BudgetOriginEnumValueNode, BudgetOriginEnumDataContract?>(Model.SIIFBudgetOrigins, selBudgetOriginSelect_vc_ItemCreator ?? (selBudgetOriginSelect_vc_ItemCreator = new MVCViewOptionCreator<BudgetOriginEnumValueNode>((BudgetOriginEnumValueNode itemBudgetOriginSelect) => new MVCViewOption(@"Marketplace.ExternalIntegration.BudgetOriginEnum." + itemBudgetOriginSelect.Value.ToString()){Text = new StringValueWrapper(itemBudgetOriginSelect.Value.ToString()), Value = new StringValueWrapper(((int)itemBudgetOriginSelect.Value.Value).ToString()), Selected = ((Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin.HasValue) && (Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin.Value.Equals(itemBudgetOriginSelect.Value)))})));
                _selBudgetOriginSelect = selBudgetOriginSelectElement;
                // Registers the enum's translation prefix, the same prefix used for each option
                // key above. AddIfNew keeps repeated initializations from adding duplicates.
                IncludedScreenCodes.AddIfNew(@"Marketplace.ExternalIntegration.BudgetOriginEnum");
                // The conditions short-circuit left to right, so each deeper part of the award is
                // read only after the level above it is known to have a value. Only a present and
                // enabled BudgetOrigin node gets an identifier.
                if ((Model.CurrentAward.HasValue) && (Model.CurrentAward.Value.SIIFIntegration.HasValue) && (Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin != null) && (Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin.IsEnabled))
                {
                    // Links the model node to the select by giving the node an identifier named
                    // after the element's Name, so the node can be matched to this element.
                    MVCViewElementNodeIdentifier selBudgetOriginSelectNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin);
                    selBudgetOriginSelectNodeId.Name = @"selBudgetOriginSelect";
                    Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin.NodeId = selBudgetOriginSelectNodeId;
                }
                // The key "BudgetOriginSelect" differs from the element Id
                // "selBudgetOriginSelect"; later lookups by key must use this string.
                AddViewElementInstance(@"BudgetOriginSelect", _selBudgetOriginSelect);
            }
        }
        

        /// <summary>
        /// Method for initializing the BudgetOriginRowCell3Element element and filling it with its initial values. <br/>
        /// The element is initialized with this method only if it wasn't initialized before.
        /// </summary>
        public virtual void InitializeBudgetOriginRowCell3Element()
        {
            // Same lazy guard as the select: the cell is created and registered only on the first
            // call.
            if (this._trBudgetOriginRowTdCell3 == null)
            {
                #region Explicit variable declarations
                
                #endregion
                
                MVCViewTableCell trBudgetOriginRowTdCell3Element = new MVCViewTableCell();
                trBudgetOriginRowTdCell3Element.Controller = this;
                trBudgetOriginRowTdCell3Element.Id = @"trBudgetOriginRow_tdCell3";
                // The "Validation" class marks this as the row's third column, alongside the
                // "Label" and "Field" classes used by the first two cells.
                trBudgetOriginRowTdCell3Element.CssClass = "Validation";
                // Parent comes from the current value of _trBudgetOriginRow, so that row should
                // exist before this is called.
                trBudgetOriginRowTdCell3Element.ParentElement = _trBudgetOriginRow;
                _trBudgetOriginRowTdCell3 = trBudgetOriginRowTdCell3Element;
                AddViewElementInstance("BudgetOriginRowCell3", _trBudgetOriginRowTdCell3);
            }
        }
        

        /// <summary>
        /// Method for initializing the CompanyRegisteredInSIIFRowElement element and filling it with its initial values. <br/>
        /// The element is initialized with this method only if it wasn't initialized before.
        /// </summary>
        public virtual void InitializeCompanyRegisteredInSIIFRowElement()
        {
            if (this._trCompanyRegisteredInSIIFRow == null)
            {
                #region Explicit variable declarations
                
                #endregion
                
                // The row is built with a null constructor argument, and its cells are attached
                // explicitly below.
                MVCViewTableRow trCompanyRegisteredInSIIFRowElement = new MVCViewTableRow(null);
                trCompanyRegisteredInSIIFRowElement.Controller = this;
                trCompanyRegisteredInSIIFRowElement.Id = @"trCompanyRegisteredInSIIFRow";
                // The parent is the budget settings table field as it stands now, so that table
                // should be initialized first.
                trCompanyRegisteredInSIIFRowElement.ParentElement = _fdsBudgetSettingsTblBugetSettingsTable;
                // The field is assigned before any cell initializer runs, because each cell reads
                // _trCompanyRegisteredInSIIFRow as its ParentElement.
                _trCompanyRegisteredInSIIFRow = trCompanyRegisteredInSIIFRowElement;
                // A fresh collection is created here, and this runs only once because of the null
                // guard, so cells are never added twice.
                _trCompanyRegisteredInSIIFRow.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized immediately before it is added, so the added field is
                // non-null when its initializer creates it. The cells are added in order 1, 2, 3,
                // which matches the Label, Field and Validation columns.
                InitializeCompanyRegisteredInSIIFRowCell1Element();
                _trCompanyRegisteredInSIIFRow.Cells.Add(_trCompanyRegisteredInSIIFRowTdCell1);
                InitializeCompanyRegisteredInSIIFRowCell2Element();
                _trCompanyRegisteredInSIIFRow.Cells.Add(_trCompanyRegisteredInSIIFRowTdCell2);
                InitializeCompanyRegisteredInSIIFRowCell3Element();
                _trCompanyRegisteredInSIIFRow.Cells.Add(_trCompanyRegisteredInSIIFRowTdCell3);
                // The row is registered only after all three cells are attached, so whatever is
                // registered is already fully built.
                AddViewElementInstance("CompanyRegisteredInSIIFRow", _trCompanyRegisteredInSIIFRow);
            }
        }
        

        /// <summary>
        /// Method for initializing the CompanyRegisteredInSIIFRowCell1Element element and filling it with its initial values. <br/>
        /// The element is initialized with this method only if it wasn't initialized before.
        /// </summary>
        public virtual void InitializeCompanyRegisteredInSIIFRowCell1Element()
        {
            if (this._trCompanyRegisteredInSIIFRowTdCell1 == null)
            {
                #region Explicit variable declarations
                
                #endregion
                
                MVCViewTableCell trCompanyRegisteredInSIIFRowTdCell1Element = new MVCViewTableCell();
                trCompanyRegisteredInSIIFRowTdCell1Element.Controller = this;
                trCompanyRegisteredInSIIFRowTdCell1Element.Id = @"trCompanyRegisteredInSIIFRow_tdCell1";
                trCompanyRegisteredInSIIFRowTdCell1Element.CssClass = "Label";
                trCompanyRegisteredInSIIFRowTdCell1Element.ParentElement = _trCompanyRegisteredInSIIFRow;
                _trCompanyRegisteredInSIIFRowTdCell1 = trCompanyRegisteredInSIIFRowTdCell1Element;
                // The child collection is created before the label initializer runs, and the label
                // is added right after it, so the cell holds exactly that one label.
                _trCompanyRegisteredInSIIFRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field was assigned just above, so the label's ParentElement resolves to
                // this cell.
                InitializeCompanyRegisteredInSIIFLabelElement();
                _trCompanyRegisteredInSIIFRowTdCell1.ChildElements.Add(_lblCompanyRegisteredInSIIFLabel);
                AddViewElementInstance("CompanyRegisteredInSIIFRowCell1", _trCompanyRegisteredInSIIFRowTdCell1);
            }
        }
        
        
        #region _lblCompanyRegisteredInSIIFLabel
        

        /// <summary>
        /// Method for initializing the CompanyRegisteredInSIIFLabelElement element and filling it with its initial values. <br/>
        /// The element is initialized with this method only if it wasn't initialized before.
        /// </summary>
        public virtual void InitializeCompanyRegisteredInSIIFLabelElement()
        {
            if (this._lblCompanyRegisteredInSIIFLabel == null)
            {
                #region Explicit variable declarations
                
                // This literal serves as the label's visible Text as well as its HelpText and
                // Title, because all three share this single wrapper.
                StringValueWrapper lblCompanyRegisteredInSIIFLabelHelpTextValueWrapper = new StringValueWrapper("Company registered in SIIF?");
                #endregion
                
                // As with the select, the constructor string is the translation key and Id is the
                // markup identifier.
                MVCViewLabel lblCompanyRegisteredInSIIFLabelElement = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblCompanyRegisteredInSIIFLabel");
                lblCompanyRegisteredInSIIFLabelElement.Controller = this;
                lblCompanyRegisteredInSIIFLabelElement.Id = @"lblCompanyRegisteredInSIIFLabel";
                lblCompanyRegisteredInSIIFLabelElement.ParentElement = _trCompanyRegisteredInSIIFRowTdCell1;
                lblCompanyRegisteredInSIIFLabelElement.HelpText = lblCompanyRegisteredInSIIFLabelHelpTextValueWrapper;
                lblCompanyRegisteredInSIIFLabelElement.Title = lblCompanyRegisteredInSIIFLabelHelpTextValueWrapper;
                lblCompanyRegisteredInSIIFLabelElement.Text = lblCompanyRegisteredInSIIFLabelHelpTextValueWrapper;
                _lblCompanyRegisteredInSIIFLabel = lblCompanyRegisteredInSIIFLabelElement;
                // The branch runs only when Text is a StringFormatValueWrapper. It turns the
                // format's argument wrappers into data for the client.
                if (_lblCompanyRegisteredInSIIFLabel.Text is StringFormatValueWrapper)
                {
                    List<object> _lblCompanyRegisteredInSIIFLabel_sf_list = new List<object>();
                    StringFormatValueWrapper _lblCompanyRegisteredInSIIFLabel_sf = _lblCompanyRegisteredInSIIFLabel.Text as StringFormatValueWrapper;
                    // Walks the format's value wrappers in order, so list positions match the
                    // positions of the format arguments.
                    foreach (IValueWrapper<string> _lblCompanyRegisteredInSIIFLabel_sf_wrapper in _lblCompanyRegisteredInSIIFLabel_sf.Values)
                    {
                        // Each argument becomes an entry with an empty Attribute, and its Value
                        // becomes an empty string when the wrapper has no value, so the list never
                        // holds nulls.
                        _lblCompanyRegisteredInSIIFLabel_sf_list.Add(new { Attribute = string.Empty, Value = _lblCompanyRegisteredInSIIFLabel_sf_wrapper.HasValue ? _lblCompanyRegisteredInSIIFLabel_sf_wrapper.Value : string.Empty });
                    }
                    // The list is serialized with JsonHelper for use as an HTML attribute and
                    // stored as data-sentencevalues on the label. Because this runs inside the
                    // null guard, it is set once.
                    _lblCompanyRegisteredInSIIFLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblCompanyRegisteredInSIIFLabel_sf_list);
                }
                // Registration happens after the optional attribute is set, so the registered
                // label already carries it.
                AddViewElementInstance("CompanyRegisteredInSIIFLabel", _lblCompanyRegisteredInSIIFLabel);
            }
        }
        #endregion

        #region _trCompanyRegisteredInSIIFRowTdCell2
        

        /// <summary>
        /// Method for initializing the CompanyRegisteredInSIIFRowCell2Element element and filling it with its initial values. <br/>
        /// The element is initialized with this method only if it wasn't initialized before.
        /// </summary>
        public virtual void InitializeCompanyRegisteredInSIIFRowCell2Element()
        {
            // Lazy guard as in the other cells, so calling this again from the row initializer has
            // no further effect.
            if (this._trCompanyRegisteredInSIIFRowTdCell2 == null)
            {
                #region Explicit variable declarations
                
                #endregion
                
                MVCViewTableCell trCompanyRegisteredInSIIFRowTdCell2Element = new MVCViewTableCell();
                trCompanyRegisteredInSIIFRowTdCell2Element.Controller = this;
                trCompanyRegisteredInSIIFRowTdCell2Element.Id = @"trCompanyRegisteredInSIIFRow_tdCell2";
                // "Field" places this cell in the value column between the "Label" and
                // "Validation" cells of the same row.
                trCompanyRegisteredInSIIFRowTdCell2Element.CssClass = "Field";
                trCompanyRegisteredInSIIFRowTdCell2Element.ParentElement = _trCompanyRegisteredInSIIFRow;
                // Assigned before the value initializer runs, so the child created there can take
                // this cell as its parent.
                _trCompanyRegisteredInSIIFRowTdCell2 = trCompanyRegisteredInSIIFRowTdCell2Element;
                _trCompanyRegisteredInSIIFRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group is initialized before it is added, so the field added to
                // ChildElements is non-null whenever that initializer creates it.
                InitializeCompanyRegisteredInSIIFValueElement();
                _trCompanyRegisteredInSIIFRowTdCell2.ChildElements.Add(_rdbgCompanyRegisteredInSIIFValue);
                AddViewElementInstance("CompanyRegisteredInSIIFRowCell2", _trCompanyRegisteredInSIIFRowTdCell2);
            }
        }
        #endregion
        #endregion
    }
}
