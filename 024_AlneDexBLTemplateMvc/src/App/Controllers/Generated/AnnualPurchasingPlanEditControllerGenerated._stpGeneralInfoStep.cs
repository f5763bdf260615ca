using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Logging;



using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    ///  Represents the Annual Purchasing Plan Edit MVC Controller Generated Class.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>	
    {			
	    
	    /// <summary>
	    /// Represents the _stp General Info Step.
	    /// </summary>
	    protected MVCViewStep _stpGeneralInfoStep;
	    
	    /// <summary>
	    /// Represents the _fds General Info TblGeneral Info TableTr Row2 .
	    /// </summary>
	    protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow2;
	    
	    /// <summary>
	    /// Represents the _fds General Info TblGeneral Info TableTr Row2 TdCell2 .
	    /// </summary>
	    protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2;
	    
	    /// <summary>
	    /// Represents the _txa Strategic Perspective .
	    /// </summary>
	    protected MVCViewTextArea _txaStrategicPerspective;
	    
	    /// <summary>
	    /// Represents the _fds General Info TblGeneral Info TableTr Row2 TdCell3 .
	    /// </summary>
	    protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3;
	    
	    /// <summary>
	    /// Represents the _fds Contact Info .
	    /// </summary>
	    protected MVCViewFieldSet _fdsContactInfo;
	    
	    /// <summary>
	    /// Represents the _fds Contact Info Tbl Contact Info Table .
	    /// </summary>
	    protected MVCViewTable _fdsContactInfoTblContactInfoTable;
	    
	    /// <summary>
	    /// Represents the _fds Contact Info Tbl Contact Info TableTr Row0 .
	    /// </summary>
	    protected MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow0;
	    
	    /// <summary>
	    /// Represents the _fds Contact Info Tbl Contact Info TableTr Row0 TdCell1 .
	    /// </summary>
	    protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell1;
	    
	    /// <summary>
	    /// Represents the _lbl Contact Name Label.
	    /// </summary>
	    protected MVCViewLabel _lblContactNameLabel;
	    
	    /// <summary>
	    /// Represents the _fds Contact Info Tbl Contact Info TableTr Row0 TdCell2 .
	    /// </summary>
	    protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell2;
	    
	    /// <summary>
	    /// Represents the _txt Contact Name .
	    /// </summary>
	    protected MVCViewTextBox _txtContactName;
	    
	    /// <summary>
	    /// Represents the _fds Contact Info Tbl Contact Info TableTr Row0 TdCell3 .
	    /// </summary>
	    protected MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell3;
	    
	    /// <summary>
	    /// Represents the _fds Contact Info Tbl Contact Info TableTr Row1 .
	    /// </summary>
	    protected MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow1;
	    
	    /// <summary>
	    /// Represents the _fds Contact Info Tbl Contact Info TableTr Row2 .
	    /// </summary>
	    protected MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow2;
	    

	    /// <summary>
        /// Called from the initialize method after the meta model is created.<br />
        /// Used to initialize the ElementInstances dictionary.
        /// </summary>
		public virtual void InitializeStrategicPerspectiveElement()
        {   
            // The null guard makes the method idempotent: the element is built and registered only
            // on the first call, and later calls reuse it without adding the key again.
            if (_txaStrategicPerspective == null)
            {                
                StringValueWrapper _help_text = new StringValueWrapper("");
                // IsEnabled is computed once, when the element is created, so a later change to
                // the property's IsEnabled or to administrator mode has no effect on this text
                // area. Administrator mode always disables it. Value and ValueNode both point at
                // the same StrategicPerspective property.
                _txaStrategicPerspective = new MVCViewTextArea("BusinessLine.App.AnnualPurchasingPlanEdit.txaStrategicPerspective")
                {
                    Controller = this, Id = "txaStrategicPerspective", Name = "txaStrategicPerspective", ValueNode =  () =>
                     { return (Model.CurrentAnnualPurchasingPlan.Value).StrategicPerspective; } , IsEnabled = ((Model.CurrentAnnualPurchasingPlan.Value).StrategicPerspective.IsEnabled && !object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true)), ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2, HelpText = _help_text, Title = _help_text, Value = (Model.CurrentAnnualPurchasingPlan.Value).StrategicPerspective, MaxLength = 4000, Rows = new ShortValueWrapper(4)
                };
                
                // The node id is attached only when a plan is present, its StrategicPerspective is
                // not null, and that property is enabled. A disabled property keeps whatever
                // NodeId it already had.
                if (Model.CurrentAnnualPurchasingPlan.HasValue && !ReferenceEquals((Model.CurrentAnnualPurchasingPlan.Value).StrategicPerspective, null) && ((Model.CurrentAnnualPurchasingPlan.Value).StrategicPerspective).IsEnabled)
                {
                    MVCViewElementNodeIdentifier _node_id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((Model.CurrentAnnualPurchasingPlan.Value).StrategicPerspective);
                    // The node name matches the element Id and Name "txaStrategicPerspective",
                    // which ties the model property to this text area.
                    _node_id.Name = "txaStrategicPerspective";
                    
			        (Model.CurrentAnnualPurchasingPlan.Value).StrategicPerspective.NodeId = _node_id;		                
                }                              
                
                // The registration key "StrategicPerspective" is not the element Id, so any lookup
                // must use this key.
                AddViewElementInstance("StrategicPerspective", _txaStrategicPerspective);                                     
            }
        }
	    

	    /// <summary>
        /// Called from the initialize method after the meta model is created.<br />
        /// Used to initialize the ElementInstances dictionary.
        /// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow2Cell3Element()
        {   
            if (_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3 == null)
            {                
                // ParentElement is read when the cell is created. The row field must be assigned
                // before this runs, or the cell keeps a null parent.
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3 = new MVCViewTableCell { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2_tdCell3" , CssClass = "Validation", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow2};
                AddViewElementInstance("GeneralInfoGeneralInfoTableRow2Cell3", _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3);                                     
            }
        }
	    

	    /// <summary>
        /// Called from the initialize method after the meta model is created.<br />
        /// Used to initialize the ElementInstances dictionary.
        /// </summary>
		public virtual void InitializeContactInfoElement()
        {   
            if (_fdsContactInfo == null)
            {                
                // The help text wrapper is created here but is not passed to the fieldset. The
                // legend gets its own wrapper with the same text.
                StringValueWrapper _help_text = new StringValueWrapper("Contact Info");
                _fdsContactInfo = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEdit.fdsContactInfo")
                {
                    Controller = this, Id = "fdsContactInfo", ParentElement = _stpGeneralInfoStep, SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEdit.fdsContactInfo", Legend = new StringValueWrapper("Contact Info")
                };
                
                // The child collection must exist before the table is initialized and added to it.
                _fdsContactInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // _fdsContactInfo is already assigned at this point, so the table picks it up as
                // its ParentElement. Reversing the order would leave the table without a parent.
                InitializeContactInfoContactInfoTableElement();
                // The table is added after its initializer runs. Adding it before would insert a
                // null entry.
                _fdsContactInfo.ChildElements.Add(_fdsContactInfoTblContactInfoTable);                                
                // The fieldset is registered after its table, so the table's key is already
                // present when "ContactInfo" is added.
                AddViewElementInstance("ContactInfo", _fdsContactInfo);                                     
            }
        }
	    

	    /// <summary>
        /// Called from the initialize method after the meta model is created.<br />
        /// Used to initialize the ElementInstances dictionary.
        /// </summary>
		public virtual void InitializeContactInfoContactInfoTableElement()
        {   
            if (_fdsContactInfoTblContactInfoTable == null)
            {                
                // ParentElement copies the current _fdsContactInfo. When this method runs first on
                // its own, the table's parent is null and stays null, because the guard prevents a
                // rebuild.
                _fdsContactInfoTblContactInfoTable = new MVCViewTable { Controller = this, Id = "fdsContactInfo_tblContactInfoTable" , CssClass = "Form", ParentElement = _fdsContactInfo};
                
                _fdsContactInfoTblContactInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are initialized and added one at a time. The order of the Add calls is the
                // rendered row order: Row0, then Row1, then Row2.
                InitializeContactInfoContactInfoTableRow0Element();
                _fdsContactInfoTblContactInfoTable.ChildElements.Add(_fdsContactInfoTblContactInfoTableTrRow0);
                InitializeContactInfoContactInfoTableRow1Element();
                _fdsContactInfoTblContactInfoTable.ChildElements.Add(_fdsContactInfoTblContactInfoTableTrRow1);
                InitializeContactInfoContactInfoTableRow2Element();
                _fdsContactInfoTblContactInfoTable.ChildElements.Add(_fdsContactInfoTblContactInfoTableTrRow2);                                
                // The table is registered only after all its rows are attached, so the registered
                // instance is complete.
                AddViewElementInstance("ContactInfoContactInfoTable", _fdsContactInfoTblContactInfoTable);                                     
            }
        }
	    

	    /// <summary>
        /// Called from the initialize method after the meta model is created.<br />
        /// Used to initialize the ElementInstances dictionary.
        /// </summary>
		public virtual void InitializeContactInfoContactInfoTableRow0Element()
        {   
            if (_fdsContactInfoTblContactInfoTableTrRow0 == null)
            {                
                // IsVisible is a delegate that is re-read each time it is evaluated, unlike the
                // one-time IsEnabled snapshot on the text area. The whole row shows or hides with
                // ContactName's visibility.
                _fdsContactInfoTblContactInfoTableTrRow0 = new MVCViewTableRow{ Controller = this, Id = "fdsContactInfo_tblContactInfoTable_trRow0", IsVisible =  new DelegateValueWrapper<bool?>(() =>
                 { return (Model.CurrentAnnualPurchasingPlan.Value).ContactName.IsVisible; }), ParentElement = _fdsContactInfoTblContactInfoTable };
                
                // Cells go into a dedicated cell collection rather than ChildElements. It must be
                // created before the cell initializers add to it.
                _fdsContactInfoTblContactInfoTableTrRow0.Cells = new MVCViewTableCellCollection();
                // Cell order is label, then field, then trailing cell. Each cell takes this row as
                // its parent, so the row must already be assigned here.
                InitializeContactInfoContactInfoTableRow0Cell1Element();
                _fdsContactInfoTblContactInfoTableTrRow0.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow0TdCell1);
                InitializeContactInfoContactInfoTableRow0Cell2Element();
                _fdsContactInfoTblContactInfoTableTrRow0.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow0TdCell2);
                InitializeContactInfoContactInfoTableRow0Cell3Element();
                _fdsContactInfoTblContactInfoTableTrRow0.Cells.Add(_fdsContactInfoTblContactInfoTableTrRow0TdCell3);                                
                AddViewElementInstance("ContactInfoContactInfoTableRow0", _fdsContactInfoTblContactInfoTableTrRow0);                                     
            }
        }
	    

	    /// <summary>
        /// Called from the initialize method after the meta model is created.<br />
        /// Used to initialize the ElementInstances dictionary.
        /// </summary>
		public virtual void InitializeContactInfoContactInfoTableRow0Cell1Element()
        {   
            if (_fdsContactInfoTblContactInfoTableTrRow0TdCell1 == null)
            {                
                // The "Label" CSS class marks this as the caption cell of the row.
                _fdsContactInfoTblContactInfoTableTrRow0TdCell1 = new MVCViewTableCell { Controller = this, Id = "fdsContactInfo_tblContactInfoTable_trRow0_tdCell1" , CssClass = "Label", ParentElement = _fdsContactInfoTblContactInfoTableTrRow0};
                
                _fdsContactInfoTblContactInfoTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created after the cell field is set, so it receives this cell as
                // its parent.
                InitializeContactNameLabelElement();
                _fdsContactInfoTblContactInfoTableTrRow0TdCell1.ChildElements.Add(_lblContactNameLabel);                                
                AddViewElementInstance("ContactInfoContactInfoTableRow0Cell1", _fdsContactInfoTblContactInfoTableTrRow0TdCell1);                                     
            }
        }
	    

	    /// <summary>
        /// Called from the initialize method after the meta model is created.<br />
        /// Used to initialize the ElementInstances dictionary.
        /// </summary>
		public virtual void InitializeContactNameLabelElement()
        {   
            if (_lblContactNameLabel == null)
            {                
                // The same wrapper instance backs HelpText, Title and Text. A change made through
                // one of them shows in all three.
                StringValueWrapper _help_text = new StringValueWrapper("Name: ");
                _lblContactNameLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblContactNameLabel")
                {
                    Controller = this, Id = "lblContactNameLabel", ParentElement = _fdsContactInfoTblContactInfoTableTrRow0TdCell1, HelpText = _help_text, Title = _help_text, Text = _help_text
                };
                
                // The sentence-values attribute is written only when Text is a format wrapper. A
                // plain StringValueWrapper skips this block and leaves no data-sentencevalues
                // attribute.
                if (_lblContactNameLabel.Text is StringFormatValueWrapper)
                {
                    var _stringValues = new List<object>();
                    var _stringFormat = _lblContactNameLabel.Text as StringFormatValueWrapper;
                    
                    foreach (var _item in _stringFormat.Values)
                    {
                        // Each format value gives one entry with an empty text and the value as
                        // its sentence_code, in the same order. A value without content gives an
                        // empty code. For example, two values give a two-entry array.
                        _stringValues.Add(new { text = string.Empty, sentence_code = _item.HasValue? _item.Value : string.Empty });
                    }
                    // The list is serialized through JsonHelper for use inside an HTML attribute,
                    // so the client can read the codes from the label.
                    _lblContactNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringValues);
                }                
                AddViewElementInstance("ContactNameLabel", _lblContactNameLabel);                                     
            }
        }
	    

	    /// <summary>
        /// Called from the initialize method after the meta model is created.<br />
        /// Used to initialize the ElementInstances dictionary.
        /// </summary>
		public virtual void InitializeContactInfoContactInfoTableRow0Cell2Element()
        {   
            if (_fdsContactInfoTblContactInfoTableTrRow0TdCell2 == null)
            {                
                // The "Field" CSS class marks this as the input cell, next to the "Label" cell in
                // the same row.
                _fdsContactInfoTblContactInfoTableTrRow0TdCell2 = new MVCViewTableCell { Controller = this, Id = "fdsContactInfo_tblContactInfoTable_trRow0_tdCell2" , CssClass = "Field", ParentElement = _fdsContactInfoTblContactInfoTableTrRow0};
                
                _fdsContactInfoTblContactInfoTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box is initialized before it is added. If its field were still null, a
                // null child would be added.
                InitializeContactNameElement();
                _fdsContactInfoTblContactInfoTableTrRow0TdCell2.ChildElements.Add(_txtContactName);                                
                AddViewElementInstance("ContactInfoContactInfoTableRow0Cell2", _fdsContactInfoTblContactInfoTableTrRow0TdCell2);                                     
            }
        }
	    
    }
}
