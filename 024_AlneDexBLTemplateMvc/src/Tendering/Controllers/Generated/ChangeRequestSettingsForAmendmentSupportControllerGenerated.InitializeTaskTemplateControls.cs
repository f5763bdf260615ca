/*
 * Builds part of a view element tree for an amendment's budget settings table: the label and
 * select for the framework agreement pillar, the cells around them, and the expense type row with
 * its first cell. Each initializer builds its element only while the backing field is still null,
 * so repeated calls return early and keep the first instance. It then sets the controller, id and
 * parent and registers the element with AddViewElementInstance under a key. Container initializers
 * assign their own field first, then call each child initializer and add the child's field to
 * their collection. Because a child copies its ParentElement from a field when it is constructed,
 * that field must already be set, or the child gets null as its parent.
 */
using System;
using System.Collections.Generic;
using System.Web.Helpers;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using System.Web;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Archive;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Mvc.Marketplace.Controllers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.DocumentsManager;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		#region initialize Task template controls
		#region initialize _lblFrameworkAgreementPillarsAmendmentLabel element
		public virtual void InitializeFrameworkAgreementPillarsAmendmentLabelElement()
		{
		    if (_lblFrameworkAgreementPillarsAmendmentLabel == null)
            {
				// One wrapper is shared by the help text, title and text, so all three show the
				// same string.
				var textValueWrapper = new StringValueWrapper("Agreement pillars");

				// AssociatedElementId ties this label to the select's id,
				// "selFrameworkAgreementPillarsAmendmentSelect".
				_lblFrameworkAgreementPillarsAmendmentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblFrameworkAgreementPillarsAmendmentLabel")
				{
					Controller = this,
					Id = "lblFrameworkAgreementPillarsAmendmentLabel",
					ParentElement = _trFrameworkAgreementPillarsAmendmentRowTdCell1,
					HelpText = textValueWrapper,
					Title = textValueWrapper,
					Text = textValueWrapper,
					AssociatedElementId = "selFrameworkAgreementPillarsAmendmentSelect"
				};
				// Only when the text wrapper is a StringFormatValueWrapper, each of its values
				// becomes an object with an empty code and the value, or an empty string when it
				// has none. The list is serialized into the data-sentencevalues HTML attribute.
				if (_lblFrameworkAgreementPillarsAmendmentLabel.Text is StringFormatValueWrapper) {
					var values = new List<object>();
					var sentenceValues = _lblFrameworkAgreementPillarsAmendmentLabel.Text as StringFormatValueWrapper;
					
					foreach (var value in sentenceValues.Values) {
						values.Add(new
						{
							code = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					
					_lblFrameworkAgreementPillarsAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
                // The registration key leaves out the "lbl" prefix that the element id carries.
                AddViewElementInstance("FrameworkAgreementPillarsAmendmentLabel", _lblFrameworkAgreementPillarsAmendmentLabel);
            }
		}
		#endregion
		#region initialize _trFrameworkAgreementPillarsAmendmentRowTdCell2 element
		/// <summary>
		/// This middle cell of the pillar row, styled "Field", holds the select.
		/// </summary>
		public virtual void InitializeFrameworkAgreementPillarsAmendmentRowCell2Element()
        {
			if(_trFrameworkAgreementPillarsAmendmentRowTdCell2 == null)
            {
					_trFrameworkAgreementPillarsAmendmentRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this,
						Id = "trFrameworkAgreementPillarsAmendmentRow_tdCell2",
						CssClass = "Field",
						ParentElement = _trFrameworkAgreementPillarsAmendmentRow
					};
					
					_trFrameworkAgreementPillarsAmendmentRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The cell field is already assigned here, so the select takes this cell as
					// its ParentElement.
					InitializeFrameworkAgreementPillarsAmendmentSelectElement();
					_trFrameworkAgreementPillarsAmendmentRowTdCell2.ChildElements.Add(_selFrameworkAgreementPillarsAmendmentSelect);
                AddViewElementInstance("FrameworkAgreementPillarsAmendmentRowCell2", _trFrameworkAgreementPillarsAmendmentRowTdCell2);
            }
		}
		#endregion
		#region initialize _selFrameworkAgreementPillarsAmendmentSelect element
		public virtual void InitializeFrameworkAgreementPillarsAmendmentSelectElement()
        {
            if(_selFrameworkAgreementPillarsAmendmentSelect == null)
            {
                    // An empty wrapper is shared as help text and title, so the select has no
                    // tooltip text of its own.
                    StringValueWrapper helpTextValueWrapper_d0 = new StringValueWrapper("");
					// ValueNode is a lambda and is read on demand, but IsEnabled is computed once,
					// here. It is true only when the pillar code node is enabled and
					// BudgetSettingsEditable is non-null and true. ItemCreator makes one option
					// per entry in FrameworkAgreementPillars, using its Description as the text
					// and its UniqueIdentifier as the value. An option is selected when the
					// amendment's pillar code has a value equal to that item's identifier value.
					// For example, with a code of "P2" and items "P1" and "P2", only the second
					// option is selected.
					_selFrameworkAgreementPillarsAmendmentSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.selFrameworkAgreementPillarsAmendmentSelect")
					{
						Controller = this,
						Id = "selFrameworkAgreementPillarsAmendmentSelect",
						Name = "selFrameworkAgreementPillarsAmendmentSelect",
						ValueNode = () => base.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode,
						IsEnabled = base.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.IsEnabled && base.Model.BudgetSettingsEditable != null && base.Model.BudgetSettingsEditable.Value == true,
						ParentElement = _trFrameworkAgreementPillarsAmendmentRowTdCell2,
						HelpText = helpTextValueWrapper_d0,
						Title = helpTextValueWrapper_d0,
						LoadMSDropdownScript = false,
						DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.BottomAligned,
						ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModel>(
							base.Model.FrameworkAgreementPillars,
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModel>(item =>  
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption
								{
								Text = item.Value.Description,
								Value = item.Value.UniqueIdentifier,
								Selected = (base.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.HasValue && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.Value.Equals(item.Value.UniqueIdentifier.Value))}))
					};
					// The label is taken from its field as it stands, so it is null unless the
					// label initializer ran first.
					_selFrameworkAgreementPillarsAmendmentSelect.AssociatedLabel = _lblFrameworkAgreementPillarsAmendmentLabel;
				// Only when the amendment and its SIIF integration have values, and the pillar
				// code node exists and is enabled, is a node identifier attached to that model
				// node. It carries the select's name, the label text and the label's sentence
				// code, which links the model value back to this control.
				if(base.Model.CurrentAmendment.HasValue && base.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode != null && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.IsEnabled)
				{
					var viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode);
					viewElementNodeIdentifier.Name = "selFrameworkAgreementPillarsAmendmentSelect";
					viewElementNodeIdentifier.Label = new StringValueWrapper("Agreement pillars");
					viewElementNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblFrameworkAgreementPillarsAmendmentLabel");
					base.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.NodeId = viewElementNodeIdentifier;
				}
                    AddViewElementInstance("FrameworkAgreementPillarsAmendmentSelect", _selFrameworkAgreementPillarsAmendmentSelect);
            }
		}
		#endregion
		#region initialize _trFrameworkAgreementPillarsAmendmentRowTdCell3 element
		/// <summary>
		/// The third cell, styled "Validation", has no child elements.
		/// </summary>
		public virtual void InitializeFrameworkAgreementPillarsAmendmentRowCell3Element()
        {
			if(_trFrameworkAgreementPillarsAmendmentRowTdCell3 == null)
            {
					_trFrameworkAgreementPillarsAmendmentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this,
						Id = "trFrameworkAgreementPillarsAmendmentRow_tdCell3",
						CssClass = "Validation",
						ParentElement = _trFrameworkAgreementPillarsAmendmentRow
					};
					
                AddViewElementInstance("FrameworkAgreementPillarsAmendmentRowCell3", _trFrameworkAgreementPillarsAmendmentRowTdCell3);
            }
		}
		#endregion
		#region initialize _trExpenseTypeRow element
		/// <summary>
		/// The expense type row sits in the budget settings table.
		/// </summary>
		public virtual void InitializeExpenseTypeRowElement()
        {
            if(_trExpenseTypeRow == null)
            {
					_trExpenseTypeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
					{
						Controller = this,
						Id = "trExpenseTypeRow",
						IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.IsVisible),
						ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable
					};
					
					// The row field is assigned before the cell initializers run, so each cell's
					// ParentElement is this row. Cells are added in the order 1, 2, 3, which sets
					// their column order.
					_trExpenseTypeRow.Cells = new MVCViewTableCellCollection();
					InitializeExpenseTypeRowCell1Element();
					_trExpenseTypeRow.Cells.Add(_trExpenseTypeRowTdCell1);
					InitializeExpenseTypeRowCell2Element();
					_trExpenseTypeRow.Cells.Add(_trExpenseTypeRowTdCell2);
					InitializeExpenseTypeRowCell3Element();
					_trExpenseTypeRow.Cells.Add(_trExpenseTypeRowTdCell3);
					
					
                AddViewElementInstance("ExpenseTypeRow", _trExpenseTypeRow);
            }
		}
		#endregion
		#region initialize _trExpenseTypeRowTdCell1 element
		/// <summary>
		/// The first cell, styled "Label", holds the expense type label.
		/// </summary>
		public virtual void InitializeExpenseTypeRowCell1Element()
        {
			if(_trExpenseTypeRowTdCell1 == null)
            {
					_trExpenseTypeRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this,
						Id = "trExpenseTypeRow_tdCell1",
						CssClass = "Label",
						ParentElement = _trExpenseTypeRow
					};
					
					// The collection exists before the label is added. As at the pillar select,
					// the cell field is already set, so the label can take it as its parent.
					_trExpenseTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeExpenseTypeLabelElement();
					_trExpenseTypeRowTdCell1.ChildElements.Add(_lblExpenseTypeLabel);
                AddViewElementInstance("ExpenseTypeRowCell1", _trExpenseTypeRowTdCell1);
            }
		}
		#endregion
        #endregion
    }
}
