/*
 * Builds, on demand, the view elements of the external integration table on the procedure edit
 * page. The first row asks whether to integrate, with label, radio-button field and validation
 * cells, and the second row asks about national integration and shows only when the first answer
 * is yes. Each Initialize method creates its element once, guarded by a null check on its field,
 * then initializes and attaches its children and registers the element under a string key with
 * AddViewElementInstance. Parents are stored in their fields before children are initialized,
 * because each child copies the parent field into ParentElement when it is constructed. The radio
 * group binds to the request model's Integrate node and posts each change to the
 * OnIntegrateChanged action by AJAX.
 */
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Services.Contracts.Reference;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Criterias;
using AlneDex.Mvc.Community.Constants;
using AlneDex.Mvc.Marketplace.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

/// <summary>
/// The namespace of controllers.
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that defines the controller for edit procedure page.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
    
        /// <summary>
        /// fdsExternalIntegrationRegionTblIntegrationsTable element instance.
        /// </summary>
        protected MVCViewTable _fdsExternalIntegrationRegionTblIntegrationsTable;
    
        /// <summary>
        /// trIntegrateRow element instance.
        /// </summary>
        protected MVCViewTableRow _trIntegrateRow;
    
        /// <summary>
        /// trIntegrateRow_tdCell1 element instance.
        /// </summary>
        protected MVCViewTableCell _trIntegrateRowTdCell1;
    
        /// <summary>
        /// lblIntegrate element instance.
        /// </summary>
        protected MVCViewLabel _lblIntegrate;
    
        /// <summary>
        /// trIntegrateRow_tdCell2 element instance.
        /// </summary>
        protected MVCViewTableCell _trIntegrateRowTdCell2;
    
        /// <summary>
        /// trIntegrateRow_tdCell3 element instance.
        /// </summary>
        protected MVCViewTableCell _trIntegrateRowTdCell3;
    
        /// <summary>
        /// trIntegrateNationalRow element instance.
        /// </summary>
        protected MVCViewTableRow _trIntegrateNationalRow;
    
        /// <summary>
        /// trIntegrateNationalRow_tdCell1 element instance.
        /// </summary>
        protected MVCViewTableCell _trIntegrateNationalRowTdCell1;
    
        /// <summary>
        /// lblIntegrateNational element instance.
        /// </summary>
        protected MVCViewLabel _lblIntegrateNational;
    
        /// <summary>
        /// trIntegrateNationalRow_tdCell2 element instance.
        /// </summary>
        protected MVCViewTableCell _trIntegrateNationalRowTdCell2;
    
        /// <summary>
        /// trIntegrateNationalRow_tdCell3 element instance.
        /// </summary>
        protected MVCViewTableCell _trIntegrateNationalRowTdCell3;
    
        /// <summary>
        /// Initialize trIntegrateRow_tdCell1 element.
        /// </summary>
        public virtual void InitializeIntegrateRowCell1Element()
        {
			// The null check makes the method idempotent, so a second call neither rebuilds the
			// cell nor registers it again, and it can be reached both directly and from a row
			// initializer.
			if(_trIntegrateRowTdCell1 == null)
			{

                // The cell is stored in its field before the label is initialized, because the
                // label's object initializer reads _trIntegrateRowTdCell1 for its ParentElement at
                // construction time; reversing the order would give the label a null parent.
                // ParentElement here is likewise whatever _trIntegrateRow holds at this moment.
                _trIntegrateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
					Id = "trIntegrateRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trIntegrateRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(){},
                };
				// If the label was already built by an earlier direct call, this does nothing and
				// the existing instance is added as the child.
				InitializeIntegrateElement();
				_trIntegrateRowTdCell1.ChildElements.Add(_lblIntegrate);

				// The key registered here is the element's lookup name, distinct from its HTML Id
				// "trIntegrateRow_tdCell1".
				AddViewElementInstance("IntegrateRowCell1", _trIntegrateRowTdCell1);
				}
        }
        
        /// <summary>
        /// Initialize lblIntegrate element.
        /// </summary>
        public virtual void InitializeIntegrateElement()
        {
			// AssociatedElementId links the label by id string to the radio group, so it must stay
			// equal to the Id set in InitializeContractNoticeExtIntegrationRBElement.
			if(_lblIntegrate == null)
			{

                _lblIntegrate = new MVCViewLabel(null)
                {
                    Controller = this,
					Id = "lblIntegrate",
					ParentElement = _trIntegrateRowTdCell1,
                    AssociatedElementId = "rdbgContractNoticeExtIntegrationRB"                    
                };
// The label text is a fixed literal, unlike the radio group's item texts, which also carry
// resource keys.
_lblIntegrate.Text = new StringValueWrapper(@"Publish to PLACE");
// For a format wrapper, each format value becomes an entry with an empty formatPart and a
// propValue holding the value, or an empty string when it has none; values (a, unset) give two
// entries, a and empty.
if (_lblIntegrate.Text is StringFormatValueWrapper)
			{
			var sentenceValues = new List<object>();
			var tmp = _lblIntegrate.Text as StringFormatValueWrapper;
            	foreach (var formatVal in tmp.Values)
				{
					sentenceValues.Add(new {formatPart = string.Empty, propValue = formatVal.HasValue ? formatVal.Value : string.Empty });
            	}
				// The entries are serialized into the data-sentencevalues HTML attribute of the
				// label.
				_lblIntegrate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			};

				// Registration happens only inside the guard, so the label is registered once
				// however many callers initialize it.
				AddViewElementInstance("Integrate", _lblIntegrate);
				}
        }
        
        /// <summary>
        /// Initialize trIntegrateRow_tdCell2 element.
        /// </summary>
        public virtual void InitializeIntegrateRowCell2Element()
        {
			// Same build-once pattern as the label cell, here for the field cell with CssClass
			// "Field".
			if(_trIntegrateRowTdCell2 == null)
			{

                _trIntegrateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
					Id = "trIntegrateRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trIntegrateRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(){},
                };
				// The radio group's ParentElement reads _trIntegrateRowTdCell2, which is already
				// assigned at this point.
				InitializeContractNoticeExtIntegrationRBElement();
				_trIntegrateRowTdCell2.ChildElements.Add(_rdbgContractNoticeExtIntegrationRB);

				AddViewElementInstance("IntegrateRowCell2", _trIntegrateRowTdCell2);
				}
        }
        
        /// <summary>
        /// Initialize rdbgContractNoticeExtIntegrationRB element.
        /// </summary>
        public virtual void InitializeContractNoticeExtIntegrationRBElement()
        {
			// Guarded like the other elements, so the trigger below is added to OnClick only once.
			if(_rdbgContractNoticeExtIntegrationRB == null)
			{
// One empty wrapper instance is shared by HelpText and Title.
var emptyValue = new StringValueWrapper("");

                // The constructor argument is the false-text resource key, the same key passed
                // last to the item creator below; ValueNode is a lambda, so the Integrate node is
                // read when the binding is evaluated rather than now.
                _rdbgContractNoticeExtIntegrationRB = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ProcedureEdit.rdbgContractNoticeExtIntegrationRBFalseText")
                {
                    Controller = this,
					Id = "rdbgContractNoticeExtIntegrationRB",
                    Name = "rdbgContractNoticeExtIntegrationRB",
                    ValueNode = () => base.Model.CurrentRequest.Value.Integrate,
					ParentElement = _trIntegrateRowTdCell2,
					HelpText = emptyValue,
					Title = emptyValue
                };
// Links the group back to its label, matching the label's AssociatedElementId.
_rdbgContractNoticeExtIntegrationRB.AssociatedLabel = _lblIntegrate;
// Each click posts to ProcedureEdit/OnIntegrateChanged in AREA_NAME by AJAX, with the form blocked
// while the request runs.
_rdbgContractNoticeExtIntegrationRB.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"ProcedureEdit",
					ActionName = @"OnIntegrateChanged",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(){
						new MVCViewArgument()
						{
						// This is the name under which the value is posted; the value is the
						// group's current form value, resolved through the Element lambda when the
						// trigger fires and URI-encoded.
						Name = @"integrateArgument",
						Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => _rdbgContractNoticeExtIntegrationRB,
							AddEncodeUri = true
						}
						},
					},
				});
// The boolean creator produces the two items, shown as "Yes" and "No" with the true and false
// resource keys, and receives the current Integrate node.
_rdbgContractNoticeExtIntegrationRB.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgContractNoticeExtIntegrationRB, base.Model.CurrentRequest.Value.Integrate, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgContractNoticeExtIntegrationRBTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgContractNoticeExtIntegrationRBFalseText");
// A node identifier is attached only when a request exists and its Integrate node is non-null and
// enabled; otherwise the node keeps whatever NodeId it had.
if (base.Model.CurrentRequest.HasValue && !object.ReferenceEquals(base.Model.CurrentRequest.Value.Integrate, null) && base.Model.CurrentRequest.Value.Integrate.IsEnabled)
			{
				var node = new MVCViewElementNodeIdentifier(base.Model.CurrentRequest.Value.Integrate);
					node.Name = @"rdbgContractNoticeExtIntegrationRB";
					// The node label repeats the visible label text.
					node.Label = new StringValueWrapper(@"Publish to PLACE");
				base.Model.CurrentRequest.Value.Integrate.NodeId = node;
			};
				// Called with the single action name that the click trigger targets, before the
				// element is registered.
				base.GetServiceActionConfiguration(new string[] { @"ProcedureEdit.OnIntegrateChanged" }, _rdbgContractNoticeExtIntegrationRB);
				AddViewElementInstance("ContractNoticeExtIntegrationRB", _rdbgContractNoticeExtIntegrationRB);
				}
        }
        
        /// <summary>
        /// Initialize trIntegrateRow_tdCell3 element.
        /// </summary>
        public virtual void InitializeIntegrateRowCell3Element()
        {
			// The validation cell gets no ChildElements collection, unlike the label and field
			// cells, and nothing is added to it here.
			if(_trIntegrateRowTdCell3 == null)
			{

                _trIntegrateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
					Id = "trIntegrateRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trIntegrateRow,
                };

				AddViewElementInstance("IntegrateRowCell3", _trIntegrateRowTdCell3);
				}
        }
        
        /// <summary>
        /// Initialize trIntegrateNationalRow element.
        /// </summary>
        public virtual void InitializeIntegrateNationalRowElement()
        {
			// Build-once guard for the national row; it also keeps its three cells from being
			// appended twice.
			if(_trIntegrateNationalRow == null)
			{

                // The row is stored before its cells are built so each cell's ParentElement points
                // to it. IsVisible is a delegate evaluated on each read: true only when
                // IntegrateNational.IsVisible is true and Integrate holds true, so an unset or
                // false Integrate hides the row even if IntegrateNational is visible.
                _trIntegrateNationalRow = new MVCViewTableRow(null)
                {
                    Controller = this,
					Id = "trIntegrateNationalRow",
					IsVisible = new DelegateValueWrapper<bool?>(() =>  base.Model.CurrentRequest.Value.IntegrateNational.IsVisible && base.Model.CurrentRequest.Value.Integrate.HasValue && base.Model.CurrentRequest.Value.Integrate.Value == true),
					ParentElement = _fdsExternalIntegrationRegionTblIntegrationsTable,
                    Cells = new MVCViewTableCellCollection(){},
                };
				// Cells are initialized and appended in column order, so Cells ends up as label,
				// field, validation.
				InitializeIntegrateNationalRowCell1Element();
				_trIntegrateNationalRow.Cells.Add(_trIntegrateNationalRowTdCell1);
				InitializeIntegrateNationalRowCell2Element();
				_trIntegrateNationalRow.Cells.Add(_trIntegrateNationalRowTdCell2);
				InitializeIntegrateNationalRowCell3Element();
				_trIntegrateNationalRow.Cells.Add(_trIntegrateNationalRowTdCell3);

				AddViewElementInstance("IntegrateNationalRow", _trIntegrateNationalRow);
				}
        }
        
        /// <summary>
        /// Initialize trIntegrateNationalRow_tdCell1 element.
        /// </summary>
        public virtual void InitializeIntegrateNationalRowCell1Element()
        {
			// Same pattern as the first row's label cell, with _trIntegrateNationalRow as parent.
			if(_trIntegrateNationalRowTdCell1 == null)
			{

                // Stored before the label is initialized so the label's ParentElement captures
                // this cell.
                _trIntegrateNationalRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
					Id = "trIntegrateNationalRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trIntegrateNationalRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(){},
                };
				// A label already built by a direct call is reused, not rebuilt.
				InitializeIntegrateNationalElement();
				_trIntegrateNationalRowTdCell1.ChildElements.Add(_lblIntegrateNational);

				AddViewElementInstance("IntegrateNationalRowCell1", _trIntegrateNationalRowTdCell1);
				}
        }
        
        /// <summary>
        /// Initialize lblIntegrateNational element.
        /// </summary>
        public virtual void InitializeIntegrateNationalElement()
        {
			// Built once; ParentElement reads _trIntegrateNationalRowTdCell1 at construction,
			// which is null if this runs before the cell initializer.
			if(_lblIntegrateNational == null)
			{

                // AssociatedElementId names the national radio group by id, so it must match that
                // group's Id.
                _lblIntegrateNational = new MVCViewLabel(null)
                {
                    Controller = this,
					Id = "lblIntegrateNational",
					ParentElement = _trIntegrateNationalRowTdCell1,
                    AssociatedElementId = "rdbgContractNoticeExtNationalIntegrationRB"                    
                };
// Fixed literal text, as for the first row's label.
_lblIntegrateNational.Text = new StringValueWrapper(@"Publish in BOE?");
// Same sentence-value handling as the first label: one entry per format value, with empty text for
// values that are unset.
if (_lblIntegrateNational.Text is StringFormatValueWrapper)
			{
			var sentenceValues = new List<object>();
			var tmp = _lblIntegrateNational.Text as StringFormatValueWrapper;
            	foreach (var formatVal in tmp.Values)
				{
					sentenceValues.Add(new {formatPart = string.Empty, propValue = formatVal.HasValue ? formatVal.Value : string.Empty });
            	}
				_lblIntegrateNational.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			};

				// Registered under "IntegrateNational", the last element this partial class
				// builds.
				AddViewElementInstance("IntegrateNational", _lblIntegrateNational);
				}
        }
    }
}
