/*
 * Builds, on first use, the "Visits to the place of works" part of the amendment settings form as
 * a tree of view elements: a fieldset holding a table whose first row is built here as a label
 * cell, a yes/no radio-button cell and a validation cell. Each Initialize method creates its
 * element only while its backing field is null, links it to its parent, runs its children's
 * initializers before adding them, and registers the element by name through
 * AddViewElementInstance. Visibility and enablement are delegates over Model, so they are
 * evaluated against the current amendment whenever they are read. Clicking the radio group posts
 * back over Ajax to AllowVisitsToThePlaceOfWorkChanged.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	using AlneDex.BusinessItemLibrary.MVC;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Services.Clients;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.HTML;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;

	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Marketplace = AlneDex.Mvc.Marketplace;



	/// <summary>
    /// Pages URL:
    ///		~/_Layouts/Tendering/Support/Bids/ChangeRequestSettingsForAmendmentSupport.aspx
    ///		~/_Layouts/Tendering/Support/Bids/ChangeRequestSettingsForAmendmentSupport.aspx?ChangeRequestSettingsForAmendmentLinkIdentifier=[ChangeRequestSettingsForAmendmentLinkId]
    ///	</summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase <ProcedureEditModel>
	{
		#region Overriden Controller Methods

public virtual void InitializeVisitsElement()
{
	// The null check makes repeat calls reuse the existing fieldset, so its children are not
	// rebuilt and it is not registered a second time.
	if(_fdsVisits == null)
	{
		StringValueWrapper lblresourceString11 = new StringValueWrapper("Visits to the place of works");
		





		
    	_fdsVisits = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsVisits")
		{
			Controller = this,
			Id = "fdsVisits",
			IsVisible = new DelegateValueWrapper<bool?>(delegate
			{
				// Read on each evaluation rather than at construction. The fieldset is hidden for
				// publicity amendments even when the node itself is visible, which is the same
				// condition the radio group uses.
				return Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.IsVisible && !Model.IsPublicityAmendment.Value.Value;
			}),
			ParentElement = _divRequestSettingsWrapper,
			SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsVisits",
			
		};
		_fdsVisits.Legend = new StringValueWrapper("Visits to the place of works");
		
		_fdsVisits.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The child initializer has to run before the Add, or the table field would still be null
		// and a null entry would go into the collection.
		InitializeVisitsVisitsTableElement();
		_fdsVisits.ChildElements.Add(_fdsVisitsTblVisitsTable);
		
		
	    AddViewElementInstance("Visits", _fdsVisits);
	}
}
public virtual void InitializeVisitsVisitsTableElement()
{
	if(_fdsVisitsTblVisitsTable == null)
	{
		


		
		
		
    	_fdsVisitsTblVisitsTable = new MVCViewTable(null)
		{
			Controller = this,
			Id = "fdsVisits_tblVisitsTable",
			CssClass = "Form",
			ParentElement = _fdsVisits,
			
		};
		
		// Rows are added in this fixed order: the allow-visits row, then the due-date row, then
		// the additional-information row.
		_fdsVisitsTblVisitsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeAllowVisitsToThePlaceOfWorkRowElement();
		_fdsVisitsTblVisitsTable.ChildElements.Add(_trAllowVisitsToThePlaceOfWorkRow);
		InitializeDueDateForVisitsRowElement();
		_fdsVisitsTblVisitsTable.ChildElements.Add(_trDueDateForVisitsRow);
		InitializeAdditionalInformationRowElement();
		_fdsVisitsTblVisitsTable.ChildElements.Add(_trAdditionalInformationRow);
		
		
	    AddViewElementInstance("VisitsVisitsTable", _fdsVisitsTblVisitsTable);
	}
}
public virtual void InitializeAllowVisitsToThePlaceOfWorkRowElement()
{
	if(_trAllowVisitsToThePlaceOfWorkRow == null)
	{
		
    	// The row's parent is the visits table field, so the table initializer must have assigned
    	// that field first; it does so before it calls this method.
    	_trAllowVisitsToThePlaceOfWorkRow = new MVCViewTableRow(null)
		{
			Controller = this,
			Id = "trAllowVisitsToThePlaceOfWorkRow",
			ParentElement = _fdsVisitsTblVisitsTable,
			
		};
		
		// Cells go in this order: label, then field, then validation.
		_trAllowVisitsToThePlaceOfWorkRow.Cells = new MVCViewTableCellCollection();
		InitializeAllowVisitsToThePlaceOfWorkLabelCellElement();
		_trAllowVisitsToThePlaceOfWorkRow.Cells.Add(_tdAllowVisitsToThePlaceOfWorkLabelCell);
		InitializeAllowVisitsToThePlaceOfWorkFieldCellElement();
		_trAllowVisitsToThePlaceOfWorkRow.Cells.Add(_tdAllowVisitsToThePlaceOfWorkFieldCell);
		InitializeAllowVisitsToThePlaceOfWorkRowCell3Element();
		_trAllowVisitsToThePlaceOfWorkRow.Cells.Add(_trAllowVisitsToThePlaceOfWorkRowTdCell3);
		
		
	    AddViewElementInstance("AllowVisitsToThePlaceOfWorkRow", _trAllowVisitsToThePlaceOfWorkRow);
	}
}
public virtual void InitializeAllowVisitsToThePlaceOfWorkLabelCellElement()
{
	if(_tdAllowVisitsToThePlaceOfWorkLabelCell == null)
	{
		
    	_tdAllowVisitsToThePlaceOfWorkLabelCell = new MVCViewTableCell(null)
		{
			Controller = this,
			Id = "tdAllowVisitsToThePlaceOfWorkLabelCell",
			CssClass = "Label",
			ParentElement = _trAllowVisitsToThePlaceOfWorkRow,
			
		};
		
		_tdAllowVisitsToThePlaceOfWorkLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeAllowVisitsToThePlaceOfWorkLabelElement();
		_tdAllowVisitsToThePlaceOfWorkLabelCell.ChildElements.Add(_lblAllowVisitsToThePlaceOfWorkLabel);
		
		
	    AddViewElementInstance("AllowVisitsToThePlaceOfWorkLabelCell", _tdAllowVisitsToThePlaceOfWorkLabelCell);
	}
}
public virtual void InitializeAllowVisitsToThePlaceOfWorkLabelElement()
{
	if(_lblAllowVisitsToThePlaceOfWorkLabel == null)
	{
		// The same wrapper serves as the label's help text, title and visible text.
		StringValueWrapper lblResourceString7 = new StringValueWrapper("Allow visits to the place of works?");
		





		
    	// AssociatedElementId must match the radio group's Id string, or the label will not point
    	// at the field.
    	_lblAllowVisitsToThePlaceOfWorkLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAllowVisitsToThePlaceOfWorkLabel")
		{
			Controller = this,
			Id = "lblAllowVisitsToThePlaceOfWorkLabel",
			ParentElement = _tdAllowVisitsToThePlaceOfWorkLabelCell,
			HelpText = lblResourceString7,
			Title = lblResourceString7,
			Text = lblResourceString7,
			AssociatedElementId = "rdbgAllowVisitsToThePlaceOfWorkField",
			
		};
		
		// Runs only when the label text is a format wrapper. Each format parameter becomes an
		// object with an empty Label and the parameter's value, or an empty string when it has
		// none. The list is then serialized into the data-sentencevalues HTML attribute.
		if(_lblAllowVisitsToThePlaceOfWorkLabel.Text is StringFormatValueWrapper)
		{
			List<object> sentenceValues = new List<object>();
			StringFormatValueWrapper lblResourceString9 = _lblAllowVisitsToThePlaceOfWorkLabel.Text as StringFormatValueWrapper;
			foreach(var parameter in lblResourceString9.Values)
			{
				sentenceValues.Add(new
				{
					Label = string.Empty,

					Value = parameter.HasValue ? parameter.Value : string.Empty
				});
			}
			_lblAllowVisitsToThePlaceOfWorkLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		}
		
	    AddViewElementInstance("AllowVisitsToThePlaceOfWorkLabel", _lblAllowVisitsToThePlaceOfWorkLabel);
	}
}
public virtual void InitializeAllowVisitsToThePlaceOfWorkFieldCellElement()
{
	if(_tdAllowVisitsToThePlaceOfWorkFieldCell == null)
	{
		
    	_tdAllowVisitsToThePlaceOfWorkFieldCell = new MVCViewTableCell(null)
		{
			Controller = this,
			Id = "tdAllowVisitsToThePlaceOfWorkFieldCell",
			CssClass = "Field",
			ParentElement = _trAllowVisitsToThePlaceOfWorkRow,
			
		};
		
		_tdAllowVisitsToThePlaceOfWorkFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeAllowVisitsToThePlaceOfWorkFieldElement();
		_tdAllowVisitsToThePlaceOfWorkFieldCell.ChildElements.Add(_rdbgAllowVisitsToThePlaceOfWorkField);
		
		
	    AddViewElementInstance("AllowVisitsToThePlaceOfWorkFieldCell", _tdAllowVisitsToThePlaceOfWorkFieldCell);
	}
}
public virtual void InitializeAllowVisitsToThePlaceOfWorkFieldElement()
{
	if(_rdbgAllowVisitsToThePlaceOfWorkField == null)
	{
		StringValueWrapper lblResourceString7 = new StringValueWrapper("");
		
		_rdbgAllowVisitsToThePlaceOfWorkField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAllowVisitsToThePlaceOfWorkFieldFalseText")
		{
			Controller = this,
			Id = "rdbgAllowVisitsToThePlaceOfWorkField",
			Name = "rdbgAllowVisitsToThePlaceOfWorkField",
			IsEnabled = new DelegateValueWrapper<bool>(delegate
			{
				// Publicity amendments show the field as disabled. The visibility delegate below
				// hides it for them anyway.
				return !Model.IsPublicityAmendment.Value.Value;
			}),
			IsVisible = new DelegateValueWrapper<bool?>(delegate
			{
				return Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.IsVisible && !Model.IsPublicityAmendment.Value.Value;
			}),
			ValueNode = delegate
			{
				return Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork;
			},
			ParentElement = _tdAllowVisitsToThePlaceOfWorkFieldCell,
			HelpText = lblResourceString7,
			Title = lblResourceString7,
		};
		// Points back to the label through its field. When the row initializer is called, the
		// label cell is built before the field cell, so this is set; calling this method on its
		// own first would assign null.
		_rdbgAllowVisitsToThePlaceOfWorkField.AssociatedLabel = _lblAllowVisitsToThePlaceOfWorkLabel;
		// A click submits the form over Ajax, blocks the form while the request runs, and targets
		// the AllowVisitsToThePlaceOfWorkChanged action in this controller's own area and
		// controller.
		_rdbgAllowVisitsToThePlaceOfWorkField.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
				AreaName = AreaName,
				ControllerName = ControllerName,
				BypassFormSubmit = false,
				ActionName = "AllowVisitsToThePlaceOfWorkChanged",
				UseAjax = true,
				BlockForm = true,
			});
		
		// Builds the Yes and No items bound to the allow-visits node, using the sentence codes for
		// the true text and false text. Unlike the delegates above, this reads
		// Model.CurrentAmendment.Value once, when the field is built.
		_rdbgAllowVisitsToThePlaceOfWorkField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowVisitsToThePlaceOfWorkField, Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAllowVisitsToThePlaceOfWorkFieldTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAllowVisitsToThePlaceOfWorkFieldFalseText");
	
		// The node identifier is attached only when an amendment is present, its allow-visits node
		// is not null, and that node is enabled. The identifier carries the field's name, its
		// label and the label's sentence code.
		if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork != null && Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.IsEnabled)
		{
			MVCViewElementNodeIdentifier vhpsAllowVisitsToThePlaceOfWork = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork);
			vhpsAllowVisitsToThePlaceOfWork.Name = "rdbgAllowVisitsToThePlaceOfWorkField";
			vhpsAllowVisitsToThePlaceOfWork.Label = new StringValueWrapper("Allow visits to the place of works?");
			vhpsAllowVisitsToThePlaceOfWork.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAllowVisitsToThePlaceOfWorkLabel");
			Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.NodeId = vhpsAllowVisitsToThePlaceOfWork;
		}
		// Applies the service action configuration looked up under the
		// AllowVisitsToThePlaceOfWorkChanged key to the radio group.
		GetServiceActionConfiguration(new List<string>() { "ChangeRequestSettingsForAmendmentSupport.AllowVisitsToThePlaceOfWorkChanged" }, _rdbgAllowVisitsToThePlaceOfWorkField);
		
		
	    AddViewElementInstance("AllowVisitsToThePlaceOfWorkField", _rdbgAllowVisitsToThePlaceOfWorkField);
	}
}
public virtual void InitializeAllowVisitsToThePlaceOfWorkRowCell3Element()
{
	if(_trAllowVisitsToThePlaceOfWorkRowTdCell3 == null)
	{
		
    	// This validation cell gets no child elements here. The "Validation" CSS class is its only
    	// distinguishing setting.
    	_trAllowVisitsToThePlaceOfWorkRowTdCell3 = new MVCViewTableCell(null)
		{
			Controller = this,
			Id = "trAllowVisitsToThePlaceOfWorkRow_tdCell3",
			CssClass = "Validation",
			ParentElement = _trAllowVisitsToThePlaceOfWorkRow,
			
		};
		
		
	    AddViewElementInstance("AllowVisitsToThePlaceOfWorkRowCell3", _trAllowVisitsToThePlaceOfWorkRowTdCell3);
	}
}


		#endregion

    }
}
