using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.ReferenceData.Mvc.Contracts;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.ReferenceData.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FileManager;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using AlneDex.Services.Marketplace.Contracts;

using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated MVC Controller EvaluationConfigEditControllerGenerated for default view EvaluationConfigEdit
    ///  for Model EvaluationConfigEditModel
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        #region Initialize Rows Elements For EvaluationConfigEdit Panel

        /// <summary>
        /// Initializes the Row Cell1 Table Table Tie Breaking Rules Row1 Cell1 Element
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
            Justification = "Code Generation")]
        public virtual void InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell1Element()
        {
            // Validate the Table Cell Element
            if (this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1 == null)
            {
                // Create an instance of the Table Cell
                this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1 = new MVCViewTableCell();
                (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1).Controller = this;
                (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1).Id = "trRowTieBreakingRules_tdCell1_tblTableTieBreakingRules_trRow1_tdCell1";
                // CssClass of control
                (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1).CssClass = @"Label";

                // Set Parent Element
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1.ParentElement = this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1;

                // Create child elements collection
                this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize Default View Elements
                this.InitializeDefineTieBreakingRulesGenElement();

                // Add Initialized Elements to the Collection
                ((MVCViewCompositeElement<MVCViewElement>)this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1).ChildElements.Add(_lblDefineTieBreakingRulesGen);

                // Add the Initialized Element to the list
                this.AddViewElementInstance("RowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell1", (IMVCViewElement)_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1);

            } // End if - Validation to verify if the element is null
        } // End of 'InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell1Element' method


        /// <summary>
        /// <para>Method used to Initialize the View Element DefineTieBreakingRulesGen</para> 
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
            Justification = "Code Generation")]
        public virtual void InitializeDefineTieBreakingRulesGenElement()
        {
            // The null guard makes this method safe to call more than once. The first call builds
            // the label and registers it, and later calls return at once, so the parent cell never
            // gets it twice.
            if (this._lblDefineTieBreakingRulesGen == null)
            {
                // One wrapper instance serves as help text, title and label text, so all three
                // show the same default text.
                StringValueWrapper defaultText = new StringValueWrapper(@"Define tie breaking rules?");

                // Create an instance of the View Element
                this._lblDefineTieBreakingRulesGen = new MVCViewLabel("BusinessLine.Tendering.EvaluationConfigEdit.lblDefineTieBreakingRulesGen");
                (this._lblDefineTieBreakingRulesGen).Controller = this;
                (this._lblDefineTieBreakingRulesGen).Id = "lblDefineTieBreakingRulesGen";

                // Set  the Parent Element of the control
                (this._lblDefineTieBreakingRulesGen).ParentElement = this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1;

                ((IMVCViewElement)_lblDefineTieBreakingRulesGen).HelpText = defaultText;

                ((IMVCViewElement)_lblDefineTieBreakingRulesGen).Title = defaultText;

                // Text is assigned before the type check below, because that check inspects Text
                // and not the local variable.
                this._lblDefineTieBreakingRulesGen.Text = defaultText;
                // This branch runs only when the assigned text is a StringFormatValueWrapper. For
                // any other wrapper, no data-sentencevalues attribute is written.
                if (this._lblDefineTieBreakingRulesGen.Text is StringFormatValueWrapper)
                {
                    // The entries are anonymous objects, so the JSON property names come from
                    // FormatString and SentenceValue exactly as written.
                    List<Object> instances = new List<Object>();
                    // The cast cannot yield null here, because the enclosing check already
                    // confirmed the type.
                    StringFormatValueWrapper expression = this._lblDefineTieBreakingRulesGen.Text as StringFormatValueWrapper;

                    // Each format value yields one entry, in the same order as expression.Values.
                    // If there are no values, the attribute holds an empty JSON array.
                    foreach (IValueWrapper<String> o in expression.Values)
                    {
                        // A value without HasValue becomes an empty string rather than being
                        // dropped, so each position still lines up with its placeholder. For
                        // example, values "a" and (none) give two entries with SentenceValue "a"
                        // and "".
                        instances.Add(new
                        {
                            FormatString = String.Empty,
                            SentenceValue = o.HasValue ? o.Value : String.Empty
                        });
                    }
                    // The list is serialized with the helper meant for HTML attributes, so the
                    // JSON can sit inside the attribute's quotes. The key is overwritten if it was
                    // already set.
                    this._lblDefineTieBreakingRulesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(instances);
                }

                // Add the Initialized Element to the list
                this.AddViewElementInstance("DefineTieBreakingRulesGen", (IMVCViewElement)_lblDefineTieBreakingRulesGen);

            } // End if - Validation to verify if the element is null
        } // End of 'InitializeDefineTieBreakingRulesGenElement' method

        /// <summary>
        /// Initializes the Row Cell1 Table Table Tie Breaking Rules Row1 Cell2 Element
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
            Justification = "Code Generation")]
        public virtual void InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell2Element()
        {
            // Validate the Table Cell Element
            if (this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2 == null)
            {
                // Create an instance of the Table Cell
                this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2 = new MVCViewTableCell();
                (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2).Controller = this;
                (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2).Id = "trRowTieBreakingRules_tdCell1_tblTableTieBreakingRules_trRow1_tdCell2";
                // CssClass of control
                (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2).CssClass = @"Field";

                // Set Parent Element
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2.ParentElement = this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1;

                // Create child elements collection
                this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize Default View Elements
                this.InitializeDefineTieBreakingRulesP2GenElement();

                // Add Initialized Elements to the Collection
                ((MVCViewCompositeElement<MVCViewElement>)this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2).ChildElements.Add(_rdbgDefineTieBreakingRulesP2Gen);

                // Add the Initialized Element to the list
                this.AddViewElementInstance("RowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell2", (IMVCViewElement)_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2);

            } // End if - Validation to verify if the element is null
        } // End of 'InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell2Element' method


        /// <summary>
        /// <para>Method used to Initialize the View Element DefineTieBreakingRulesP2Gen</para> 
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
            Justification = "Code Generation")]
        public virtual void InitializeDefineTieBreakingRulesP2GenElement()
        {
            // The null guard keeps this idempotent. The enabled state and bindings are computed
            // only on the first call and are not refreshed by later calls.
            if (this._rdbgDefineTieBreakingRulesP2Gen == null)
            {
                // An empty help text is used for both HelpText and Title, so the group shows
                // neither a tooltip nor help text by default.
                ValueWrapper<String> defaultHelpText = new StringValueWrapper(@"");


                // Create an instance of the View Element
                this._rdbgDefineTieBreakingRulesP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.EvaluationConfigEdit.rdbgDefineTieBreakingRulesP2GenFalseText");
                (this._rdbgDefineTieBreakingRulesP2Gen).Controller = this;
                (this._rdbgDefineTieBreakingRulesP2Gen).Id = "rdbgDefineTieBreakingRulesP2Gen";
                // Name is the form field key that the group posts under; it is kept equal to Id.
                // In the IsEnabled expression that follows, && binds tighter than ||. The group is
                // therefore enabled either when there is no current request at all, or when a
                // request exists, its state is neither InEditionAfterPublish nor
                // InEditionAfterClosedForReplies, the perspective is not View, and
                // EvaluationEditable is non-null and true. A null EvaluationEditable counts as not
                // editable.
                this._rdbgDefineTieBreakingRulesP2Gen.Name = "rdbgDefineTieBreakingRulesP2Gen";
                (this._rdbgDefineTieBreakingRulesP2Gen).ValueNode = () => (Model.CurrentEvalItem.Value).DefineTieBreakingRules;
                // Adding declarative code to property IsEnabled 
                this._rdbgDefineTieBreakingRulesP2Gen.IsEnabled = Model.CurrentRequest.HasValue && (Model.CurrentRequest.Value.State.Value != "InEditionAfterPublish")
                                                                        && (Model.CurrentRequest.Value.State.Value != "InEditionAfterClosedForReplies")
                                                                        && Model.CurrentPerspective != AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditPerspectiveEnum.View
                                                                        && (Model.EvaluationEditable != null && Model.EvaluationEditable.Value == true)
                                                                        || !Model.CurrentRequest.HasValue;

                (this._rdbgDefineTieBreakingRulesP2Gen).OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "DefineTieBreakingRulesChanged", UseAjax = true, BlockForm = true });
                // Set Parent Element
                (this._rdbgDefineTieBreakingRulesP2Gen).ParentElement = this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2;

                (this._rdbgDefineTieBreakingRulesP2Gen).HelpText = defaultHelpText;
                (this._rdbgDefineTieBreakingRulesP2Gen).Title = defaultHelpText;             

                // The Boolean creator builds exactly two radio items from the
                // DefineTieBreakingRules node. "Yes" and "No" are the default texts, and the two
                // keys are their translation keys, true first, then false. The row holding the
                // rules grid is shown only when this node holds true.
                _rdbgDefineTieBreakingRulesP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgDefineTieBreakingRulesP2Gen,
                    Model.CurrentEvalItem.Value.DefineTieBreakingRules,
                    new StringValueWrapper("Yes"),
                    new StringValueWrapper("No"),
                    "BusinessLine.Tendering.EvaluationConfigEdit.rdbgDefineTieBreakingRulesP2GenTrueText",
                    "BusinessLine.Tendering.EvaluationConfigEdit.rdbgDefineTieBreakingRulesP2GenFalseText");

                // The node id is attached only when the current evaluation item exists, its
                // DefineTieBreakingRules node is not null and that node is enabled. Otherwise the
                // node keeps whatever id it already had, and the radio group still renders.
                if (Model.CurrentEvalItem.HasValue
                    && Model.CurrentEvalItem.Value.DefineTieBreakingRules != null
                    && Model.CurrentEvalItem.Value.DefineTieBreakingRules.IsEnabled)
                {
                    // The identifier wraps the same DefineTieBreakingRules node that ValueNode and
                    // the item creator read, so the id and the bound value refer to one node.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentEvalItem.Value.DefineTieBreakingRules);
                    // The identifier name must equal the radio group's Name, so a posted value
                    // under that key can be matched back to this node. Renaming one without the
                    // other breaks that link.
                    identifier.Name = this._rdbgDefineTieBreakingRulesP2Gen.Name;
                    // This assignment mutates the model node itself, so the id is visible to
                    // anything else that reads this node later in the request.
                    Model.CurrentEvalItem.Value.DefineTieBreakingRules.NodeId = identifier;
                }

                // Service action configuration is looked up under the one action key
                // EvaluationConfigEdit.DefineTieBreakingRulesChanged. This key matches the
                // postback action wired to OnClick, so a rename has to change both.
                this.GetServiceActionConfiguration(new string[1] { "EvaluationConfigEdit.DefineTieBreakingRulesChanged" }, _rdbgDefineTieBreakingRulesP2Gen);

                // Add the Initialized Element to the list
                this.AddViewElementInstance("DefineTieBreakingRulesP2Gen", (IMVCViewElement)_rdbgDefineTieBreakingRulesP2Gen);

            } // End if - Validation to verify if the element is null
        } // End of 'InitializeDefineTieBreakingRulesP2GenElement' method

        /// <summary>
        /// Initializes the Row Cell1 Table Table Tie Breaking Rules Row1 Cell3 Element
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
            Justification = "Code Generation")]
        public virtual void InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell3Element()
        {
            // Validate the Table Cell Element
            if (this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell3 == null)
            {
                // Create an instance of the Table Cell
                this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell3 = new MVCViewTableCell();
                (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell3).Controller = this;
                (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell3).Id = "trRowTieBreakingRules_tdCell1_tblTableTieBreakingRules_trRow1_tdCell3";
                // CssClass of control
                (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell3).CssClass = @"Validation";

                // Set Parent Element
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell3.ParentElement = this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1;

                // Add the Initialized Element to the list
                this.AddViewElementInstance("RowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell3", (IMVCViewElement)_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell3);

            } // End if - Validation to verify if the element is null
        } // End of 'InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell3Element' method

        /// <summary>
        /// Initializes the Row Row Tie Breaking Rules Grid Element
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
            Justification = "Code Generation")]
        public virtual void InitializeRowRowTieBreakingRulesGridElement()
        {
            // Validate the Table Row Element
            if (this._trRowRowTieBreakingRulesGrid == null)
            {


                // Create an instance of the Table Row
                this._trRowRowTieBreakingRulesGrid = new MVCViewTableRow();
                (_trRowRowTieBreakingRulesGrid).Controller = this;
                (_trRowRowTieBreakingRulesGrid).Id = "trRowRowTieBreakingRulesGrid";
                // Adding declarative code to property IsVisible 
                _trRowRowTieBreakingRulesGrid.IsVisible = new DelegateValueWrapper<Boolean?>(() => (Model.CurrentEvalItem.Value).DefineTieBreakingRules.HasValue && (Model.CurrentEvalItem.Value).DefineTieBreakingRules.Value.Value == Boolean.Parse("true"));
                
                #region Create Table Cells

                // Set Parent Element
                _trRowRowTieBreakingRulesGrid.ParentElement = this._trRowTieBreakingRulesTdCell1TblTableTieBreakingRules;

                // The cells collection is created after ParentElement is set and before the cell
                // is initialized. The cell takes this row as its parent and is added to Cells,
                // which must already exist.
                _trRowRowTieBreakingRulesGrid.Cells = new MVCViewTableCellCollection();

                // The cell field is null until this call runs, so the Add that follows depends on
                // this order. Because of its own null guard, calling it again adds nothing new.
                InitializeRowRowTieBreakingRulesGridCell1Element();
                // This row has a single cell. That cell spans the label, field and validation
                // columns used by the row above.
                _trRowRowTieBreakingRulesGrid.Cells.Add(this._trRowRowTieBreakingRulesGridTdCell1);

                #endregion  

                // Add the Initialized Element to the list
                this.AddViewElementInstance("RowRowTieBreakingRulesGrid", (IMVCViewElement)_trRowRowTieBreakingRulesGrid);

            } // End if - Validation to verify if the element is null
        } // End of 'InitializeRowRowTieBreakingRulesGridElement' method

        /// <summary>
        /// Initializes the Row Row Tie Breaking Rules Grid Cell1 Element
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
            Justification = "Code Generation")]
        public virtual void InitializeRowRowTieBreakingRulesGridCell1Element()
        {
            // Validate the Table Cell Element
            if (this._trRowRowTieBreakingRulesGridTdCell1 == null)
            {
                // Create an instance of the Table Cell
                this._trRowRowTieBreakingRulesGridTdCell1 = new MVCViewTableCell();
                (_trRowRowTieBreakingRulesGridTdCell1).Controller = this;
                (_trRowRowTieBreakingRulesGridTdCell1).Id = "trRowRowTieBreakingRulesGrid_tdCell1";
                // Set Parent Element
                _trRowRowTieBreakingRulesGridTdCell1.ParentElement = this._trRowRowTieBreakingRulesGrid;

                // Create child elements collection
                this._trRowRowTieBreakingRulesGridTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize Row Row Tie Breaking Rules Grid Cell1 ColumnSpan
                this._trRowRowTieBreakingRulesGridTdCell1.ColumnSpan = new IntValueWrapper(3);

                // Initialize Default View Elements
                this.InitializeGridRulesElement();

                // Add Initialized Elements to the Collection
                ((MVCViewCompositeElement<MVCViewElement>)this._trRowRowTieBreakingRulesGridTdCell1).ChildElements.Add(_grdGridRules);

                // Initialize Default View Elements
                this.InitializeRowRowTieBreakingRulesGridCell1TieBreakingRulesButtonLineElement();

                // Add Initialized Elements to the Collection
                ((MVCViewCompositeElement<MVCViewElement>)this._trRowRowTieBreakingRulesGridTdCell1).ChildElements.Add(_trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine);

                // The cell spans three columns, matching the Label, Field and Validation cells of
                // the question row. The grid and button line therefore use the full table width.
                _trRowRowTieBreakingRulesGridTdCell1.ColumnSpan = new IntValueWrapper(3);

                // Add the Initialized Element to the list
                this.AddViewElementInstance("RowRowTieBreakingRulesGridCell1", (IMVCViewElement)_trRowRowTieBreakingRulesGridTdCell1);

            } // End if - Validation to verify if the element is null
        } // End of 'InitializeRowRowTieBreakingRulesGridCell1Element' method
        #endregion // End of 'Initialize Rows Elements For EvaluationConfigEdit Panel' section
    } // End EvaluationConfigEditControllerGenerated Class

} // End of namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
