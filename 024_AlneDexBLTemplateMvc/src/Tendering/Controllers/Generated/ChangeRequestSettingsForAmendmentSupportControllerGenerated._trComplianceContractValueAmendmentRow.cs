/*
 * Builds, on first request, the elements of one table row for the amendment's compliance contract
 * end date: a label cell, a field cell holding a date-time box, and an empty "Validation" cell.
 * Each initializer creates its element only while the backing field is null, sets the row field as
 * its parent and registers it through AddViewElementInstance. The two cell initializers build
 * their child elements, so calling the label cell first gives both the label and the date box
 * their parents and lets the box link to the label. The box reads the current amendment's
 * financial settings from the model for its value, visibility and enabled state.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Patterns;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
		public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated:AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>   {
	/// <summary>
	/// Each cell below takes this row as ParentElement at the moment it is built, so the row should
	/// be assigned before any cell initializer runs or the cell keeps a null parent.
	/// </summary>
	protected MVCViewTableRow _trComplianceContractValueAmendmentRow;
        protected MVCViewTableCell _tdComplianceContractEndDateAmendmentLabelCell;
protected MVCViewLabel _lblComplianceContractEndDateAmendmentLabel;
        protected MVCViewTableCell _tdComplianceContractEndDateAmendmentFieldCell;
protected MVCViewDateTimeBox _dtmbComplianceContractEndDateAmendmentBox;
        protected MVCViewTableCell _trComplianceContractValueAmendmentRowTdCell3;
public virtual void InitializeComplianceContractEndDateAmendmentLabelCellElement()
			{
				if ((_tdComplianceContractEndDateAmendmentLabelCell==null))
					{
					_tdComplianceContractEndDateAmendmentLabelCell = new MVCViewTableCell() {
						            	Controller = this,
 Id = "tdComplianceContractEndDateAmendmentLabelCell",CssClass = "NoWrapText" ,
							ParentElement = _trComplianceContractValueAmendmentRow
				
						}; 
					// The child collection is created before the label is built and added; the
					// cell is constructed first so that the label's ParentElement can point to it.
					_tdComplianceContractEndDateAmendmentLabelCell.ChildElements=new MVCViewElementCollection<MVCViewElement>();
					// If the label initializer ran on its own earlier, the label would already
					// exist with a null parent and would not be rebuilt here.
					this.InitializeComplianceContractEndDateAmendmentLabelElement();
					_tdComplianceContractEndDateAmendmentLabelCell.ChildElements.Add(_lblComplianceContractEndDateAmendmentLabel);	
					AddViewElementInstance("ComplianceContractEndDateAmendmentLabelCell", _tdComplianceContractEndDateAmendmentLabelCell);
					}
			}
public virtual void InitializeComplianceContractEndDateAmendmentLabelElement()
				{
					if ((_lblComplianceContractEndDateAmendmentLabel==null))
					    {
						
// The same wrapper instance serves as the label's help text, title and text.
var tmp_3 = new StringValueWrapper("Warranty End Date");
												StringValueWrapper sentence=tmp_3;
						_lblComplianceContractEndDateAmendmentLabel=new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceContractEndDateAmendmentLabel"){
						Controller = this, Id = "lblComplianceContractEndDateAmendmentLabel",ParentElement = _tdComplianceContractEndDateAmendmentLabelCell,HelpText = sentence,
						Title = sentence,Text = sentence,
						AssociatedElementId = "dtmbComplianceContractEndDateAmendmentBox"
						};


						// This runs only when the text is a format wrapper. Each format value
						// becomes an object with an empty code and its text, or an empty string
						// when it has no value, and the list is serialized into the
						// data-sentencevalues HTML attribute.
						if(_lblComplianceContractEndDateAmendmentLabel.Text is StringFormatValueWrapper){
							var sentenceValues = new List<object>();
							StringFormatValueWrapper formatWrapper = ((StringFormatValueWrapper)_lblComplianceContractEndDateAmendmentLabel.Text);
							foreach(var value in formatWrapper.Values){
								sentenceValues.Add(new { code="", text=value.HasValue?value.Value:string.Empty});
							}
							_lblComplianceContractEndDateAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}

						
						AddViewElementInstance("ComplianceContractEndDateAmendmentLabel", _lblComplianceContractEndDateAmendmentLabel);
						}

				}
/// <summary>
/// Follows the same pattern as the label cell, but holds the date-time box instead of the label.
/// </summary>
public virtual void InitializeComplianceContractEndDateAmendmentFieldCellElement()
			{
				if ((_tdComplianceContractEndDateAmendmentFieldCell==null))
					{
					_tdComplianceContractEndDateAmendmentFieldCell = new MVCViewTableCell() {
						            	Controller = this,
 Id = "tdComplianceContractEndDateAmendmentFieldCell",CssClass = "NoWrapText" ,
							ParentElement = _trComplianceContractValueAmendmentRow
				
						}; 
					_tdComplianceContractEndDateAmendmentFieldCell.ChildElements=new MVCViewElementCollection<MVCViewElement>();
					this.InitializeComplianceContractEndDateAmendmentBoxElement();
					_tdComplianceContractEndDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceContractEndDateAmendmentBox);	
					AddViewElementInstance("ComplianceContractEndDateAmendmentFieldCell", _tdComplianceContractEndDateAmendmentFieldCell);
					}
			}
public virtual void InitializeComplianceContractEndDateAmendmentBoxElement()
				{
if ((_dtmbComplianceContractEndDateAmendmentBox==null))
					{	
						
// The empty wrapper is used for both the box's help text and its title.
var tmp_4 = new StringValueWrapper("");
						StringValueWrapper helpText=tmp_4;
						// IsVisible is a delegate that re-reads the ComplianceContract flag each
						// time it is asked. IsEnabled and Value are read only once, at
						// construction. For example, with ComplianceContract true,
						// FinancialSettingsEditable true and AdvancedContractManagementExpired
						// false, the box is enabled. If the expired flag is null or true, it stays
						// disabled.
						_dtmbComplianceContractEndDateAmendmentBox  = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceContractEndDateAmendmentBox"){
						Controller = this, Id = "dtmbComplianceContractEndDateAmendmentBox",  Name = "dtmbComplianceContractEndDateAmendmentBox",
						ValueNode = new global::System.Func<INode>(() => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractEndDate),IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.Value == true),
						IsEnabled = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.Value == true && this.Model.FinancialSettingsEditable != null && this.Model.FinancialSettingsEditable.Value!=null && this.Model.FinancialSettingsEditable.Value.Value==true && this.Model.AdvancedContractManagementExpired.Value!=null && this.Model.AdvancedContractManagementExpired.Value.Value==false,
						ParentElement = _tdComplianceContractEndDateAmendmentFieldCell,HelpText = helpText,
						Title = helpText,
						Value = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractEndDate,
						TimeZoneCode = this.Model.CurrentAmendment.Value.TimeZoneCode
						};
						// This link is null unless the label was built first, which happens when
						// the label cell initializer runs before this one.
						_dtmbComplianceContractEndDateAmendmentBox.AssociatedLabel = _lblComplianceContractEndDateAmendmentLabel;
						// The result of ValidateWorkingHours for this box and its model path key
						// is taken once and stored as a fixed boolean wrapper.
						_dtmbComplianceContractEndDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceContractEndDateAmendmentBox,"Model_CurrentAmendment_FinancialSettings_ComplianceContractEndDate"));

						// A node identifier is attached only when the amendment, its financial
						// settings and the end date node all exist and the node is enabled.
						// Otherwise the node keeps whatever NodeId it had.
						if(this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractEndDate != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractEndDate.IsEnabled){
							var nodeIdDtmbComplianceContractEndDateAmendmentBox = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractEndDate);
							// The "_txt" suffix sets this name apart from the box's own Name.
							nodeIdDtmbComplianceContractEndDateAmendmentBox.Name  = "dtmbComplianceContractEndDateAmendmentBox_txt";
							// The label text and sentence code match those of the label element,
							// so both describe the field the same way.
							nodeIdDtmbComplianceContractEndDateAmendmentBox.Label = new StringValueWrapper("Warranty End Date");
							nodeIdDtmbComplianceContractEndDateAmendmentBox.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceContractEndDateAmendmentLabel");
							this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractEndDate.NodeId = nodeIdDtmbComplianceContractEndDateAmendmentBox;
						}

						AddViewElementInstance("ComplianceContractEndDateAmendmentBox", _dtmbComplianceContractEndDateAmendmentBox);
						}
				}
		/// <summary>
		/// Creates a cell with the "Validation" CSS class and no child elements. Unlike the other
		/// two cells, it does not get a ChildElements collection here.
		/// </summary>
		public virtual void InitializeComplianceContractValueAmendmentRowCell3Element()
				{
					
					
					if ((_trComplianceContractValueAmendmentRowTdCell3==null))
					    {
							_trComplianceContractValueAmendmentRowTdCell3 = new MVCViewTableCell() {
						            	Controller = this,
 Id = "trComplianceContractValueAmendmentRow_tdCell3",CssClass = "Validation" ,
							ParentElement = _trComplianceContractValueAmendmentRow
				
						}; 
						
						
					AddViewElementInstance("ComplianceContractValueAmendmentRowCell3", _trComplianceContractValueAmendmentRowTdCell3);
						}	
									
				}
				
	}
}
