/*
 * Builds the agreement pillars row of the procedure edit view on demand: a table row in the budget
 * settings table whose first cell holds a label and whose second cell holds a dropdown bound to
 * the request's agreement pillar code. Each initializer creates its element only while its field
 * is null, sets its controller, id and parent, stores it in a protected field and registers it by
 * name with AddViewElementInstance. The row initializer calls the cell initializers in order, and
 * each cell initializer calls the initializer of its child. Because cell 1 is built before cell 2,
 * the label exists by the time the select links to it as its associated label.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Http;
    using Fenlalio.CommonLibrary.MvcLib.Net;
    using Fenlalio.CommonLibrary.MvcLib.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		
		/// <summary>
		/// Stays null until InitializeFrameworkAgreementPillarsRowElement runs; every initializer
		/// here uses a null field as its "not built yet" signal.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trFrameworkAgreementPillarsRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFrameworkAgreementPillarsRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFrameworkAgreementPillarsLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFrameworkAgreementPillarsRowTdCell2;
		/// <summary>
		/// Holds the dropdown; its options come from Model.FrameworkAgreementPillars and its value
		/// node is the request's agreement pillar code.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selFrameworkAgreementPillarsSelect;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trFrameworkAgreementPillarsRowTdCell3;
        
        /// <summary>
        /// Creates the row, builds its three cells in the order 1, 2, 3 into a new cell collection,
        /// and registers the row under "FrameworkAgreementPillarsRow".
        /// </summary>
        public virtual void InitializeFrameworkAgreementPillarsRowElement()
        {
            // A second call does nothing, and if a derived class has already assigned the field,
            // no new row is built.
            if ((_trFrameworkAgreementPillarsRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                viewElement.Controller = this;
                viewElement.Id = "trFrameworkAgreementPillarsRow";
                // The delegate runs each time visibility is read, not once at build time. The row
                // shows only when the pillar code node is visible and the agreement point code has
                // a value other than "Undefined". For example, a visible pillar node with point
                // code "Undefined" still hides the row.
                viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.IsVisible && Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.HasValue && !object.Equals(Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.Value, "Undefined"));
                // The table field is read at this moment, so the row's parent is whatever that
                // field holds when this method runs.
                viewElement.ParentElement = this._fdsBudgetSettingsTblBugetSettingsTable;
                // The field is assigned before the cell initializers run because each cell reads
                // _trFrameworkAgreementPillarsRow as its ParentElement.
                this._trFrameworkAgreementPillarsRow = viewElement;
                _trFrameworkAgreementPillarsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // If the cell field is already set, the initializer skips creation and the
                // existing cell is added to the row.
                this.InitializeFrameworkAgreementPillarsRowCell1Element();
                this._trFrameworkAgreementPillarsRow.Cells.Add(_trFrameworkAgreementPillarsRowTdCell1);
                this.InitializeFrameworkAgreementPillarsRowCell2Element();
                this._trFrameworkAgreementPillarsRow.Cells.Add(_trFrameworkAgreementPillarsRowTdCell2);
                this.InitializeFrameworkAgreementPillarsRowCell3Element();
                this._trFrameworkAgreementPillarsRow.Cells.Add(_trFrameworkAgreementPillarsRowTdCell3);
                
                AddViewElementInstance("FrameworkAgreementPillarsRow", _trFrameworkAgreementPillarsRow);
            }
        }
        
        /// <summary>
        /// Builds the first cell with CSS class "Label" and places the label inside it.
        /// </summary>
        public virtual void InitializeFrameworkAgreementPillarsRowCell1Element()
        {
            if ((_trFrameworkAgreementPillarsRowTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "trFrameworkAgreementPillarsRow_tdCell1";
                viewElement.CssClass = "Label";
                // The row field must already be set here, which the row initializer ensures by
                // assigning it before calling this method.
                viewElement.ParentElement = this._trFrameworkAgreementPillarsRow;
                this._trFrameworkAgreementPillarsRowTdCell1 = viewElement;
                _trFrameworkAgreementPillarsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFrameworkAgreementPillarsLabelElement();
                this._trFrameworkAgreementPillarsRowTdCell1.ChildElements.Add(_lblFrameworkAgreementPillarsLabel);
                
                AddViewElementInstance("FrameworkAgreementPillarsRowCell1", _trFrameworkAgreementPillarsRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the label with a fixed text and the sentence code passed to its constructor,
        /// then registers it as "FrameworkAgreementPillarsLabel".
        /// </summary>
        public virtual void InitializeFrameworkAgreementPillarsLabelElement()
        {
            if ((_lblFrameworkAgreementPillarsLabel == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper formatValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Agreement pillars");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblFrameworkAgreementPillarsLabel");
                viewElement.Controller = this;
                viewElement.Id = "lblFrameworkAgreementPillarsLabel";
                viewElement.ParentElement = this._trFrameworkAgreementPillarsRowTdCell1;
				viewElement.HelpText = formatValue;
				viewElement.Title = formatValue;
                viewElement.Text = formatValue;
                // Matches the Id given to the select, so the label is tied to that dropdown.
                viewElement.AssociatedElementId = "selFrameworkAgreementPillarsSelect";
                this._lblFrameworkAgreementPillarsLabel = viewElement;
                // The sentence values attribute is written only when the label's Text is a
                // StringFormatValueWrapper, not for other wrapper types.
                if (((object)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this._lblFrameworkAgreementPillarsLabel)).Text) is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormat = ((object)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(this._lblFrameworkAgreementPillarsLabel)).Text)) as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueElement in sentenceFormat.Values)
                    {
                        // Each format value becomes an entry with an empty Key, and a value
                        // without HasValue becomes an empty string, so the list keeps one entry
                        // per format value in the same order.
                        sentenceValues.Add(new { Key = string.Empty, Value = (((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(valueElement)).HasValue ? valueElement.Value : string.Empty) });
                    }
                    
                    // The list is serialized with JsonHelper for use as an HTML attribute and
                    // stored under "data-sentencevalues".
                    this._lblFrameworkAgreementPillarsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                
                AddViewElementInstance("FrameworkAgreementPillarsLabel", _lblFrameworkAgreementPillarsLabel);
            }
        }
        
        /// <summary>
        /// Builds the second cell with CSS class "Field" and places the select inside it.
        /// </summary>
        public virtual void InitializeFrameworkAgreementPillarsRowCell2Element()
        {
            if ((_trFrameworkAgreementPillarsRowTdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "trFrameworkAgreementPillarsRow_tdCell2";
                viewElement.CssClass = "Field";
                viewElement.ParentElement = this._trFrameworkAgreementPillarsRow;
                this._trFrameworkAgreementPillarsRowTdCell2 = viewElement;
                _trFrameworkAgreementPillarsRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFrameworkAgreementPillarsSelectElement();
                this._trFrameworkAgreementPillarsRowTdCell2.ChildElements.Add(_selFrameworkAgreementPillarsSelect);
                
                AddViewElementInstance("FrameworkAgreementPillarsRowCell2", _trFrameworkAgreementPillarsRowTdCell2);
            }
        }
        
        /// <summary>
        /// Creates the dropdown, binds it to the pillar code node, sets up how options are
        /// produced, links the label and, when the node allows it, gives the node an identifier.
        /// </summary>
        public virtual void InitializeFrameworkAgreementPillarsSelectElement()
        {
            if ((_selFrameworkAgreementPillarsSelect == null))
            {
				// An empty wrapper serves as both HelpText and Title of the select.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper formatValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selFrameworkAgreementPillarsSelect");
                viewElement.Controller = this;
                viewElement.Id = "selFrameworkAgreementPillarsSelect";
                viewElement.Name = "selFrameworkAgreementPillarsSelect";
                // The lambda reads the node each time ValueNode is invoked, so it follows the
                // current model.
                viewElement.ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode;
                // Unlike the row's visibility, this is computed once at build time. It is true
                // only when the node is enabled and BudgetSettingsEditable exists and holds true.
                // For example, an enabled node with a BudgetSettingsEditable that has no value
                // gives false.
                viewElement.IsEnabled = (Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.IsEnabled && Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue) ? Model.BudgetSettingsEditable.Value.Value : false;
                viewElement.ParentElement = this._trFrameworkAgreementPillarsRowTdCell2;
				viewElement.HelpText = formatValue;
				viewElement.Title = formatValue;
                viewElement.LoadMSDropdownScript = false;
                viewElement.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down;
                // Each pillar item becomes an option showing its Description, with
                // UniqueIdentifier as its value. An option is selected when the pillar code has a
                // value equal to that item's UniqueIdentifier.Value, so at most the matching item
                // or items are preselected.
                viewElement.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModel>(Model.FrameworkAgreementPillars, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModel>((item) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) { Text = item.Value.Description, Value = item.Value.UniqueIdentifier, Selected = Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.Value.Equals(item.Value.UniqueIdentifier.Value) }));
                this._selFrameworkAgreementPillarsSelect = viewElement;
                // This takes whatever the label field holds now; it is set here because cell 1,
                // with its label, is initialized before cell 2.
                _selFrameworkAgreementPillarsSelect.AssociatedLabel = _lblFrameworkAgreementPillarsLabel;
                // The identifier is attached only when the request and its SIIF integration have
                // values and the pillar code node exists and is enabled; otherwise the node keeps
                // its existing NodeId.
                if ((Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode, null) && Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode);
                    // The name, label text and sentence code repeat those of the select and label,
                    // so the node identifier refers to the same field the user sees.
                    nodeId.Name = "selFrameworkAgreementPillarsSelect";
                    nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Agreement pillars");
                    nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblFrameworkAgreementPillarsLabel");
                    Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.NodeId = nodeId;
                }
                
                // Registered as "FrameworkAgreementPillarsSelect" after the node identifier step,
                // so the registration happens whether or not the node received an identifier.
                AddViewElementInstance("FrameworkAgreementPillarsSelect", _selFrameworkAgreementPillarsSelect);
            }
        }
    }
}
