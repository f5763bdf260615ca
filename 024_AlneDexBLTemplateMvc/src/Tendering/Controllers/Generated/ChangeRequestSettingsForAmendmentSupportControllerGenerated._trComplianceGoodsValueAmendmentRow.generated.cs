/*
 * Builds view elements for an amendment's financial-settings table on demand: a date box inside a
 * field cell, a validation cell for one row, and a second table row holding four cells. Each
 * Initialize method creates its element only while its backing field is null. It sets Controller,
 * Id and ParentElement, stores the element in the field and registers it through
 * AddViewElementInstance under a fixed key. Visibility is a delegate read from
 * Model.CurrentAmendment's FinancialSettings each time it is evaluated, while IsEnabled and Value
 * are captured once at creation. Parent fields must be filled before their children are built, or
 * a child's ParentElement stays null.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// ChangeRequestSettingsForAmendmentSupportController partial class
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
	
	
	    /// <summary>
	    /// Null until built; InitializeComplianceGoodsValueAmendmentRowCell3Element reads it as the
	    /// parent of that row's third cell.
	    /// </summary>
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceGoodsValueAmendmentRow = null;
	
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceGoodsEndDateAmendmentLabel = null;
	
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsEndDateAmendmentFieldCell = null;
	
	    /// <summary>
	    /// A null value here is what lets InitializeComplianceGoodsEndDateAmendmentBoxElement build
	    /// the box; once set, later calls do nothing.
	    /// </summary>
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbComplianceGoodsEndDateAmendmentBox = null;
	
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceGoodsValueAmendmentRowTdCell3 = null;
	
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceOtherAmendmentRow = null;
	
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherAmendmentLabelCell = null;
	
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherAmendmentLabelCell2 = null;
	
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherAmendmentFieldCell = null;
	
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceOtherAmendmentRowTdCell3 = null;
	
	    /// <summary>
	    /// InitializeComplianceGoodsEndDateAmendmentBoxElement method
	    /// </summary>
	    public virtual void InitializeComplianceGoodsEndDateAmendmentBoxElement()
	    {
	        // Repeated calls return without work, so the element is created and registered only
	        // once per controller instance.
	        if ((_dtmbComplianceGoodsEndDateAmendmentBox == null))
	        {
	            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
	            ChangeRequestSettingsForAmendmentSupportControllerGenerated currentController = this;
	            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceGoodsEndDateAmendmentBox");
	            element.Controller = this;
	            element.Id = "dtmbComplianceGoodsEndDateAmendmentBox";
	            element.Name = "dtmbComplianceGoodsEndDateAmendmentBox";
	            // ValueNode is a delegate, so it reads the model node when it is invoked, whereas
	            // Value below is copied once at creation.
	            element.ValueNode = () => {
	                    return base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsEndDate;
	                };
	            // A null ComplianceGoodsQuality counts as hidden; only an explicit true shows the
	            // box.
	            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
	                    return ((base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue 
	                                && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true)));
	                });
	            // Evaluated once, here. It is true only if quality is true,
	            // FinancialSettingsEditable is non-null with value true, and
	            // AdvancedContractManagementExpired has the value false. For example, with quality
	            // true, editable true and expired null, the box is disabled.
	            element.IsEnabled = (((base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue 
	                        && ((base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true) 
	                        && (base.Model.FinancialSettingsEditable != null)))
	                        && ((base.Model.FinancialSettingsEditable.Value.HasValue 
	                        && (base.Model.FinancialSettingsEditable.Value.Value == true)) 
	                        && (base.Model.AdvancedContractManagementExpired.Value.HasValue 
	                        && (base.Model.AdvancedContractManagementExpired.Value.Value == false)))));
	            // The field cell has to be initialized beforehand; otherwise the box gets a null
	            // parent.
	            element.ParentElement = _tdComplianceGoodsEndDateAmendmentFieldCell;
	            element.HelpText = emptyString;
	            element.Title = emptyString;
	            element.Value = base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsEndDate;
	            element.TimeZoneCode = base.Model.CurrentAmendment.Value.TimeZoneCode;
	            this._dtmbComplianceGoodsEndDateAmendmentBox = element;
	            // The label field is read at this moment, so a label built later is not attached.
	            _dtmbComplianceGoodsEndDateAmendmentBox.AssociatedLabel = _lblComplianceGoodsEndDateAmendmentLabel;
	            // ValidateWorkingHours runs once with the box and the model path key, and its
	            // result is wrapped as a fixed boolean.
	            _dtmbComplianceGoodsEndDateAmendmentBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceGoodsEndDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceGoodsEndDate"));
	            // The checks short-circuit from the outside in, so the date node's IsEnabled is
	            // read only after the amendment, its settings and the node itself are known to
	            // exist.
	            if ((base.Model.CurrentAmendment.Value.HasValue 
	                        && (base.Model.CurrentAmendment.Value.FinancialSettings.HasValue 
	                        && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsEndDate != null 
	                        && base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsEndDate.IsEnabled))))
	            {
	                // Gives the model node an identifier that ties it to this box. The Name adds a
	                // _txt suffix to the box name, and the label text and sentence code are stored
	                // with it.
	                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsEndDate);
	                nid.Name = "dtmbComplianceGoodsEndDateAmendmentBox_txt";
	                nid.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
	                nid.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceGoodsEndDateAmendmentLabel");
	                base.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsEndDate.NodeId = nid;
	            }
	            // Registered under a key without the element-type prefix used in Id.
	            base.AddViewElementInstance("ComplianceGoodsEndDateAmendmentBox", _dtmbComplianceGoodsEndDateAmendmentBox);
	        }
	    }
	    
	    /// <summary>
	    /// InitializeComplianceGoodsValueAmendmentRowCell3Element method
	    /// </summary>
	    public virtual void InitializeComplianceGoodsValueAmendmentRowCell3Element()
	    {
	        // Same create-once guard as the other initializers.
	        if ((_trComplianceGoodsValueAmendmentRowTdCell3 == null))
	        {
	            ChangeRequestSettingsForAmendmentSupportControllerGenerated currentController = this;
	            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
	            element.Controller = this;
	            element.Id = "trComplianceGoodsValueAmendmentRow_tdCell3";
	            element.CssClass = "Validation";
	            // Parented to the row field as it stands now, so the row should be built before
	            // this cell.
	            element.ParentElement = _trComplianceGoodsValueAmendmentRow;
	            this._trComplianceGoodsValueAmendmentRowTdCell3 = element;
	            base.AddViewElementInstance("ComplianceGoodsValueAmendmentRowCell3", _trComplianceGoodsValueAmendmentRowTdCell3);
	        }
	    }
	    
	    /// <summary>
	    /// InitializeComplianceOtherAmendmentRowElement method
	    /// </summary>
	    public virtual void InitializeComplianceOtherAmendmentRowElement()
	    {
	        if ((_trComplianceOtherAmendmentRow == null))
	        {
	            ChangeRequestSettingsForAmendmentSupportControllerGenerated currentController = this;
	            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
	            element.Controller = this;
	            element.Id = "trComplianceOtherAmendmentRow";
	            // Both Warranties and Compliance must be explicitly true; a null in either hides
	            // the whole row.
	            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
	                    return ((base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue 
	                                && ((base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value == true) 
	                                && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue 
	                                && (base.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value == true)))));
	                });
	            // The table field is read now and must already be initialized for the row to have
	            // a parent.
	            element.ParentElement = _tblFinancialSettingsAmendmentTable;
	            // The row is stored before its cells are built, so any cell initializer that reads
	            // this field finds the row and not null.
	            this._trComplianceOtherAmendmentRow = element;
	            // A new collection is filled in call order, which fixes the columns: two label
	            // cells, then the field cell, then the third cell.
	            _trComplianceOtherAmendmentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
	            this.InitializeComplianceOtherAmendmentLabelCellElement();
	            _trComplianceOtherAmendmentRow.Cells.Add(_tdComplianceOtherAmendmentLabelCell);
	            this.InitializeComplianceOtherAmendmentLabelCell2Element();
	            _trComplianceOtherAmendmentRow.Cells.Add(_tdComplianceOtherAmendmentLabelCell2);
	            this.InitializeComplianceOtherAmendmentFieldCellElement();
	            _trComplianceOtherAmendmentRow.Cells.Add(_tdComplianceOtherAmendmentFieldCell);
	            this.InitializeComplianceOtherAmendmentRowCell3Element();
	            _trComplianceOtherAmendmentRow.Cells.Add(_trComplianceOtherAmendmentRowTdCell3);
	            // Registered only after all four cells are added, so the registered row is
	            // complete.
	            base.AddViewElementInstance("ComplianceOtherAmendmentRow", _trComplianceOtherAmendmentRow);
	        }
	    }
	}
}
#pragma warning restore 1591
