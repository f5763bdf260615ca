/*
 * Builds, once per controller, part of the acquisition form's view-element tree: the
 * procedure-type select and a validation cell in the procedure-type row, then a sub-procedure-type
 * row with a label cell and a field cell. Each Initialize method does nothing if its backing field
 * is already set. Otherwise it creates the element with ParentElement read from a field set
 * earlier, stores it in its field, and registers it under a key with AddViewElementInstance. Row
 * initializers call their cell initializers, and cells call their label or select initializers, so
 * children are built and attached in order. A parent field must be set before its child
 * initializer runs, or the child's ParentElement is assigned null.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Web.Mvc;
using System.Web;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Defaults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{

    public abstract partial class  AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> 
    {
 
		public virtual void InitializeTypeComboElement()
		{
			// The null check makes repeated calls return without building or registering the
			// select again.
			if(_selTypeCombo == null)
			{
				StringValueWrapper emptyTextEmptyTextValue=new StringValueWrapper(""); 
				 AddAcquisitionSupportControllerGenerated controllerInstance = this; 
				// Options come from Model.ProcedureProfileCatalogList, one per catalog item, with
				// Label as text and UniqueName as value. An option is marked selected only when
				// PPCUniqueName has a value equal to the item's UniqueName. For example, with
				// PPCUniqueName "B" and items "A" and "B", only "B" is selected, and with no value
				// nothing is. ValueNode binds the select to PPCUniqueName.
				MVCViewSelect selTypeCombo=new MVCViewSelect("BusinessLine.App.AddAcquisition.selTypeCombo"){Controller=this,Id="selTypeCombo",Name="selTypeCombo",ValueNode=()=>Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName,ParentElement=_trProcedureTypeRowTdCell2,HelpText=emptyTextEmptyTextValue,Title=emptyTextEmptyTextValue,LoadMSDropdownScript=false, DropDownOrientation=MVCViewEnumDropDownOrientation.auto,ItemCreator=new MVCViewOptionValueNodeCollectionCreator<ProcedureProfileCatalogModelValueNode,ProcedureProfileCatalogModel>(Model.ProcedureProfileCatalogList,new MVCViewOptionValueNodeCreator<ProcedureProfileCatalogModelValueNode,ProcedureProfileCatalogModel>((item)=>new MVCViewOption(){Text=item.Value.Label,Value=item.Value.UniqueName,Selected=Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.Value.Equals(item.Value.UniqueName.Value)}))};  controllerInstance._selTypeCombo = selTypeCombo;
// Changing the selection posts to the ChangeProcedureType action over AJAX, submitting the form
// and blocking it while the request runs. The node identifier named "selTypeCombo" is attached to
// PPCUniqueName only when the current plan has a value, and the node is non-null and enabled.
selTypeCombo.OnChange.Add(new MVCViewElementPostBackTrigger() {AreaName=AreaName,ControllerName=ControllerName, BypassFormSubmit=false,ActionName = "ChangeProcedureType",UseAjax=true,BlockForm=true});if(Model.CurrentAnnualPurchasingPlanA.HasValue  && Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName != null && Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.IsEnabled)  { MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName);
// The select is registered under "TypeCombo", without the "sel" prefix of its Id.
identifier.Name = "selTypeCombo"; Model.CurrentAnnualPurchasingPlanA.Value.PPCUniqueName.NodeId = identifier;}GetServiceActionConfiguration(new []{"AddAcquisitionSupport.ChangeProcedureType"},_selTypeCombo); AddViewElementInstance("TypeCombo",_selTypeCombo); 
			}
		}
		public virtual void InitializeProcedureTypeRowCell3Element()
		{
			if(_trProcedureTypeRowTdCell3 == null)
			{
				AddAcquisitionSupportControllerGenerated controllerInstance = this; 
				// This third cell is created with no child elements and only carries the
				// "Validation" CSS class.
				MVCViewTableCell trProcedureTypeRowTdCell3=new MVCViewTableCell(){Controller=this,Id="trProcedureTypeRow_tdCell3",CssClass="Validation",ParentElement=_trProcedureTypeRow}; controllerInstance._trProcedureTypeRowTdCell3 = trProcedureTypeRowTdCell3;
 AddViewElementInstance("ProcedureTypeRowCell3",_trProcedureTypeRowTdCell3); 
			}
		}


		public virtual void InitializeSubProcedureTypeRowElement()
		{
			if(_trSubProcedureTypeRow == null)
			{
				 AddAcquisitionSupportControllerGenerated controllerInstance = this; 
				// IsVisible wraps a delegate, so visibility is worked out each time it is read
				// rather than when the row is built. The row shows only when SubProcedureTypeCode
				// is visible and ShowSubProcedureType is true.
				MVCViewTableRow trSubProcedureTypeRow=new MVCViewTableRow(){Controller=this,Id="trSubProcedureTypeRow",IsVisible=new DelegateValueWrapper<bool?>(()=>Model.CurrentAnnualPurchasingPlanA.Value.SubProcedureTypeCode.IsVisible && Model.ShowSubProcedureType.Value.Value),ParentElement=_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable}; controllerInstance._trSubProcedureTypeRow = trSubProcedureTypeRow;
// The row is stored in _trSubProcedureTypeRow before the cell initializers run, because each cell
// takes that field as its ParentElement. Cells are added in order 1, 2, 3, which gives the label,
// field, validation layout.
_trSubProcedureTypeRow.Cells = new MVCViewTableCellCollection();InitializeSubProcedureTypeRowCell1Element(); _trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell1);InitializeSubProcedureTypeRowCell2Element(); _trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell2);InitializeSubProcedureTypeRowCell3Element(); _trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell3); AddViewElementInstance("SubProcedureTypeRow",_trSubProcedureTypeRow); 
			}
		}
		public virtual void InitializeSubProcedureTypeRowCell1Element()
		{
			if(_trSubProcedureTypeRowTdCell1 == null)
			{
				AddAcquisitionSupportControllerGenerated controllerInstance = this; 
				MVCViewTableCell trSubProcedureTypeRowTdCell1=new MVCViewTableCell(){Controller=this,Id="trSubProcedureTypeRow_tdCell1",CssClass="Label",ParentElement=_trSubProcedureTypeRow}; controllerInstance._trSubProcedureTypeRowTdCell1 = trSubProcedureTypeRowTdCell1;
// The label initializer must run before Add so that _lblSubProcedureTypeLabelGen is set when it is
// put into the cell.
trSubProcedureTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeSubProcedureTypeLabelGenElement(); trSubProcedureTypeRowTdCell1.ChildElements.Add(_lblSubProcedureTypeLabelGen); AddViewElementInstance("SubProcedureTypeRowCell1",_trSubProcedureTypeRowTdCell1); 
			}
		}
		public virtual void InitializeSubProcedureTypeLabelGenElement()
		{
			if(_lblSubProcedureTypeLabelGen == null)
			{		
				StringValueWrapper subProcedureTypeTextValue=new StringValueWrapper("Sub-Procedure Type");
				 AddAcquisitionSupportControllerGenerated controllerInstance = this; 
				// The same wrapper supplies the help text, the title and the visible text.
				MVCViewLabel lblSubProcedureTypeLabelGen=new MVCViewLabel("BusinessLine.App.AddAcquisition.lblSubProcedureTypeLabelGen"){Controller=this,Id="lblSubProcedureTypeLabelGen",ParentElement=_trSubProcedureTypeRowTdCell1,HelpText=subProcedureTypeTextValue,Title=subProcedureTypeTextValue,Text=subProcedureTypeTextValue}; controllerInstance._lblSubProcedureTypeLabelGen = lblSubProcedureTypeLabelGen;
// This step runs only when Text is a StringFormatValueWrapper. Each format value becomes an entry
// with an empty name and the value, or an empty string when it has none. The list is then
// serialized into the data-sentencevalues HTML attribute.
if(_lblSubProcedureTypeLabelGen.Text is StringFormatValueWrapper){var values=new System.Collections.Generic.List<object>();var tmp = _lblSubProcedureTypeLabelGen.Text as StringFormatValueWrapper; foreach(var value in tmp.Values){ values.Add(new {name = string.Empty, value = value.HasValue ? value.Value : string.Empty}); } _lblSubProcedureTypeLabelGen.Attributes["data-sentencevalues"]=values.SerializeToHtmlAttribute();}
 AddViewElementInstance("SubProcedureTypeLabelGen",_lblSubProcedureTypeLabelGen); 
			}
		}
		public virtual void InitializeSubProcedureTypeRowCell2Element()
		{
			if(_trSubProcedureTypeRowTdCell2 == null)
			{
				 AddAcquisitionSupportControllerGenerated controllerInstance = this; 
				MVCViewTableCell trSubProcedureTypeRowTdCell2=new MVCViewTableCell(){Controller=this,Id="trSubProcedureTypeRow_tdCell2",CssClass="Field",ParentElement=_trSubProcedureTypeRow}; controllerInstance._trSubProcedureTypeRowTdCell2 = trSubProcedureTypeRowTdCell2;
// InitializeSubProcedureTypeSelectedElement runs before Add, so _selSubProcedureTypeSelected is
// set when it is placed in this field cell.
trSubProcedureTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeSubProcedureTypeSelectedElement(); trSubProcedureTypeRowTdCell2.ChildElements.Add(_selSubProcedureTypeSelected); AddViewElementInstance("SubProcedureTypeRowCell2",_trSubProcedureTypeRowTdCell2); 
			}
		}

    }

}
