/*
 * Lazily builds part of a contract detail view's element tree: a disabled date box for the
 * compliance invest end date, the third cell of the compliance invest value row, and the
 * compliance repayment row with its label cell, checkbox and field cell. Each initializer first
 * checks its backing field for null, so repeated calls build an element only once. The row
 * initializer stores the row before calling the cell initializers, which read that field as their
 * parent; each cell then calls its child's initializer and adds the child. Where the bound model
 * node exists and is enabled, the date box and checkbox attach a node identifier to it.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// ContractDetailViewController Base Class
	/// </summary>
	public  abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
		
		
		
		
		
		
		
		
		
		
		
		
		
		public virtual void InitializeComplianceInvestEndDateBoxElement()
		{
			// The null check makes this idempotent: a second call leaves the existing date box and
			// its settings untouched.
			if ((this._dtmbComplianceInvestEndDateBox == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper cw26;
				// One empty wrapper instance serves as both help text and title.
				cw26 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				ContractDetailViewControllerGenerated thisControllerLocal = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tmpcontrol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceInvestEndDateBox");
				tmpcontrol.Controller = this;
				tmpcontrol.Id = "dtmbComplianceInvestEndDateBox";
				tmpcontrol.Name = "dtmbComplianceInvestEndDateBox";
				// ValueNode re-reads the model path each time the delegate runs, while Value below
				// is assigned from the same path once, at build time.
				tmpcontrol.ValueNode = delegate() {
					return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestEndDate;
				}
				;
				tmpcontrol.IsEnabled = false;
				// The parent is whatever the field cell field holds now; if that cell has not been
				// initialized yet, this stays null.
				tmpcontrol.ParentElement = this._tdComplianceInvestEndDateFieldCell;
				tmpcontrol.HelpText = cw26;
				tmpcontrol.Title = cw26;
				tmpcontrol.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestEndDate;
				tmpcontrol.TimeZoneCode = Model.TimeZoneCode;
				// The field is assigned before the next two lines because ValidateWorkingHours
				// receives this field, not the local.
				this._dtmbComplianceInvestEndDateBox = tmpcontrol;
				// The label is read from its field at this moment, so it is null unless the label
				// was initialized earlier.
				_dtmbComplianceInvestEndDateBox.AssociatedLabel = _lblComplianceInvestEndDateLabel;
				_dtmbComplianceInvestEndDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceInvestEndDateBox, "Model_ContractDetail_FinancialSettings_ComplianceInvestEndDate"));
				
				// A NodeId is set only when ContractDetail and FinancialSettings both have values
				// and the date node is non-null and enabled; in any other case the model node is
				// left without one from this method.
				if (((Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue) 
							&& (!object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestEndDate, null) 
							&& Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestEndDate.IsEnabled)))
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdCl0;
					nodeIdCl0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestEndDate);
					// The identifier name carries a "_txt" suffix, unlike the checkbox identifier
					// below, which reuses the control id unchanged.
					nodeIdCl0.Name = "dtmbComplianceInvestEndDateBox_txt";
					nodeIdCl0.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
					nodeIdCl0.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceInvestEndDateLabel");
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestEndDate.NodeId = nodeIdCl0;
				}
			}
		}
		
		/// <summary>
		/// Builds an empty cell with the Validation class under the compliance invest value row; it
		/// gets no child elements here.
		/// </summary>
		public virtual void InitializeComplianceInvestValueRowCell3Element()
		{
			if ((this._trComplianceInvestValueRowTdCell3 == null))
			{
				this._trComplianceInvestValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trComplianceInvestValueRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trComplianceInvestValueRow,
				};
			}
		}
		
		public virtual void InitializeComplianceRepaymentRowElement()
		{
			if ((this._trComplianceRepaymentRow == null))
			{
				ContractDetailViewControllerGenerated thisControllerLocal = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmpcontrol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				// The row is stored before its cells are built, because the cell initializers set
				// ParentElement from this field; storing it later would leave their parents null.
				this._trComplianceRepaymentRow = tmpcontrol;
				tmpcontrol.Controller = this;
				tmpcontrol.Id = "trComplianceRepaymentRow";
				// Visibility is computed on demand. It is true only when Warranties, Compliance
				// and ComplianceRepayment all have values and are true. For example, Warranties
				// true and Compliance false returns false.
				tmpcontrol.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
					{
						bool? returnValueCop0;
						if (((Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue 
									&& !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.Warranties, null)) 
									&& Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value))
						{
							if (((Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue 
										&& !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.Compliance, null)) 
										&& Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value))
							{
								if (((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.HasValue 
											&& !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment, null)) 
											&& Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value))
								{
									// At this point ComplianceRepayment.Value has just been
									// checked as true, so true is returned.
									returnValueCop0 = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.Value;
									return returnValueCop0;
								}
							}
							// Reached when Warranties is true but Compliance or
							// ComplianceRepayment is unset or false.
							returnValueCop0 = false;
							return returnValueCop0;
						}
						// Reached when Warranties is unset or false; the nested checks are
						// skipped.
						returnValueCop0 = false;
						return returnValueCop0;
					}
				}
				);
				tmpcontrol.ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;
				// Cells are added in order: label cell, field cell, then validation cell. Each
				// initializer runs just before its Add, so the field it adds is already set.
				_trComplianceRepaymentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeComplianceRepaymentLabelCellElement();
				_trComplianceRepaymentRow.Cells.Add(this._tdComplianceRepaymentLabelCell);
				this.InitializeComplianceRepaymentFieldCellElement();
				_trComplianceRepaymentRow.Cells.Add(this._tdComplianceRepaymentFieldCell);
				this.InitializeComplianceRepaymentRowCell3Element();
				_trComplianceRepaymentRow.Cells.Add(this._trComplianceRepaymentRowTdCell3);
			}
		}
		
		public virtual void InitializeComplianceRepaymentLabelCellElement()
		{
			if ((this._tdComplianceRepaymentLabelCell == null))
			{
				// Unlike its name suggests, this cell's child is the repayment checkbox, not a
				// label.
				this._tdComplianceRepaymentLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceRepaymentLabelCell",
					CssClass = "Label",
					ParentElement = this._trComplianceRepaymentRow,
				};
				_tdComplianceRepaymentLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeComplianceRepaymentCBElement();
				_tdComplianceRepaymentLabelCell.ChildElements.Add(this._chkComplianceRepaymentCB);
			}
		}
		
		public virtual void InitializeComplianceRepaymentCBElement()
		{
			if ((this._chkComplianceRepaymentCB == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper cw92;
				cw92 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				ContractDetailViewControllerGenerated thisControllerLocal = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox tmpcontrol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.ContractDetailView.chkComplianceRepaymentCB");
				// The checkbox is stored in its field before being configured, so it is reachable
				// even while its remaining properties are still being set.
				this._chkComplianceRepaymentCB = tmpcontrol;
				tmpcontrol.Controller = this;
				tmpcontrol.Id = "chkComplianceRepaymentCB";
				tmpcontrol.Name = "chkComplianceRepaymentCB";
				tmpcontrol.ValueNode = delegate() {
					return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment;
				}
				;
				// The checkbox is built disabled, like the date box, so both display model values
				// only.
				tmpcontrol.IsEnabled = false;
				tmpcontrol.ParentElement = this._tdComplianceRepaymentLabelCell;
				tmpcontrol.HelpText = cw92;
				tmpcontrol.Title = cw92;
				
				// Same guard as the date box: both optional levels must have values and the
				// repayment node must be non-null and enabled.
				if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment, null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdCl89;
					nodeIdCl89 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment);
					nodeIdCl89.Name = "chkComplianceRepaymentCB";
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.NodeId = nodeIdCl89;
				}
			}
		}
		
		public virtual void InitializeComplianceRepaymentFieldCellElement()
		{
			if ((this._tdComplianceRepaymentFieldCell == null))
			{
				// The field cell spans four columns and holds the repayment label element as its
				// only child.
				this._tdComplianceRepaymentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceRepaymentFieldCell",
					CssClass = "Field",
					ParentElement = this._trComplianceRepaymentRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4),
				};
				_tdComplianceRepaymentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label is built through its own initializer, which runs once here and leaves
				// an existing label as is.
				this.InitializeComplianceRepaymentLabelElement();
				_tdComplianceRepaymentFieldCell.ChildElements.Add(this._lblComplianceRepaymentLabel);
				_tdComplianceRepaymentFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
			}
		}
	}
}
