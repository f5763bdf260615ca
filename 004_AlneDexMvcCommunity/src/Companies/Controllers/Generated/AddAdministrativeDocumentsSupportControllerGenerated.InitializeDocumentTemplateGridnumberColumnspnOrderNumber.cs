/*
 * Builds the view elements for one row of the administrative document template grid, plus the
 * bottom row of the form section's main table. The three span and label builders share one
 * sequence. Each creates an element whose Id ends in the row index and binds it to one field of
 * the row. It sets the text only when both the row and the field have a value, and exposes any
 * format values as JSON in data-sentencevalues. When the field is enabled, it names the field's
 * tree node after the element Id. The image builder instead derives visibility from the row's
 * selection and periodicity flags and can attach a popup trigger; the bottom-row builder creates
 * its row only once.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TabControl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.AutoComplete;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Sections;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Provides base functionality for AddAdministrativeDocumentsSupport view controllers 
	/// </summary>
	public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel> 
	{
		/// <summary>Initializes the AdministrativeDocumentTemplateGrid_tdnumberColumn_spnspnOrderNumber (AdministrativeDocumentTemplateGrid_tdnumberColumn_spnspnOrderNumber) MVCElement</summary>
		/// <param name="numberColumnColumn">The parent MVCViewElement</param>
		/// <param name="item">The item</param>
		/// <param name="rowIdxAdministrativeDocumentTemplate">The row index used for uniqueness</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAdministrativeDocumentTemplateGridnumberColumnspnOrderNumberElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement numberColumnColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
		{
			// The Id gets the row index appended to keep it unique across rows; for row 3 it
			// becomes "grdAdministrativeDocumentTemplateGrid_tdnumberColumn_spnspnOrderNumber_3".
			// ValueNode is a lambda, so item.Value.OrderNumber is read each time it is invoked,
			// not here.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
			{
				Controller = this,
				Id = "grdAdministrativeDocumentTemplateGrid_tdnumberColumn_spnspnOrderNumber_" + rowIdxAdministrativeDocumentTemplate.ToString(),
				ValueNode = () => item.Value.OrderNumber,
				ParentElement = numberColumnColumn,
			};
			// The && short-circuits, so OrderNumber is never read from a row without a value; Text
			// stays null when either the row or the order number has no value.
			element.Text = item.Value.HasValue && item.Value.OrderNumber.HasValue ? item.Value.OrderNumber : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
			// Only a StringFormatValueWrapper carries a list of format values; any other text, or
			// null, skips the attribute entirely.
			if(element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null) 
			{
				var l = new List<object>();
				var sfvw = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var x in sfvw.Values)
				{
					// Every format value becomes an entry with an empty Key, and a value without
					// content becomes an empty string; values "A" and a missing one give
					// [{Key:"",Value:"A"},{Key:"",Value:""}].
					l.Add(new { Key = string.Empty, Value = x.HasValue ? x.Value : string.Empty });
				}
				// The list is serialized into an HTML attribute so the rendered span carries its
				// format values alongside its text.
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(l);			
			}
			// This tests OrderNumber for null rather than HasValue, so an enabled field gets a
			// node identifier even when it holds no value.
			if(item.Value.HasValue && item.Value.OrderNumber != null && item.Value.OrderNumber.IsEnabled) 
			{
				// The node name is the same string as the element Id, which ties the field's tree
				// node to this row's span.
				item.Value.OrderNumber.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.OrderNumber)
				{
					Name = "grdAdministrativeDocumentTemplateGrid_tdnumberColumn_spnspnOrderNumber_" + rowIdxAdministrativeDocumentTemplate.ToString()
				};
			}
			return element;
		}

		/// <summary>Initializes the AdministrativeDocumentTemplateP2Gen_spnAdministrativeDocumentTemplateDocumentTemplateName (tdAdministrativeDocumentTemplateP2Gen_spnAdministrativeDocumentTemplateDocumentTemplateName) MVCElement</summary>
		/// <param name="administrativeDocumentTemplateNameColumn">The parent MVCViewElement</param>
		/// <param name="item">The item</param>
		/// <param name="rowIdxAdministrativeDocumentTemplate">The row index used for uniqueness</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAdministrativeDocumentTemplateP2GenAdministrativeDocumentTemplateDocumentTemplateNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement administrativeDocumentTemplateNameColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
		{
			// Same sequence as the order number span, applied to the template name field with its
			// own Id prefix, e.g. "..._DocumentTemplateName_0" for row 0.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
			{
				Controller = this,
				Id = "tdAdministrativeDocumentTemplateP2Gen_spnAdministrativeDocumentTemplateDocumentTemplateName_" + rowIdxAdministrativeDocumentTemplate.ToString(),
				ValueNode = () => item.Value.DocumentTemplateName,
				ParentElement = administrativeDocumentTemplateNameColumn,
			};
			// Text is left null when the row or the template name has no value.
			element.Text = item.Value.HasValue && item.Value.DocumentTemplateName.HasValue ? item.Value.DocumentTemplateName : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
			if(element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null) 
			{
				var l = new List<object>();
				var sfvw = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var x in sfvw.Values)
				{
					l.Add(new { Key = string.Empty, Value = x.HasValue ? x.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(l);			
			}
			// Only an enabled, non-null template name gets a node identifier, named identically to
			// the element Id.
			if(item.Value.HasValue && item.Value.DocumentTemplateName != null && item.Value.DocumentTemplateName.IsEnabled) 
			{
				item.Value.DocumentTemplateName.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DocumentTemplateName)
				{
					Name = "tdAdministrativeDocumentTemplateP2Gen_spnAdministrativeDocumentTemplateDocumentTemplateName_" + rowIdxAdministrativeDocumentTemplate.ToString()
				};
			}
			return element;
		}

		/// <summary>Initializes the DocumentValidationPeriodP2Gen_imgImage (tdDocumentValidationPeriodP2Gen_imgImage) MVCElement</summary>
		/// <param name="documentValidationPeriodColumn">The parent MVCViewElement</param>
		/// <param name="item">The item</param>
		/// <param name="rowIdxAdministrativeDocumentTemplate">The row index used for uniqueness</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeDocumentValidationPeriodP2GenImageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentValidationPeriodColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
		{
			// The image shows only for a selected row whose Periodicity is true and
			// AlreadyDefinedPeriodicity is false; the visibility delegate re-reads these flags
			// each time it is evaluated.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage
			{
				Controller = this,
				Id = "tdDocumentValidationPeriodP2Gen_imgImage_" + rowIdxAdministrativeDocumentTemplate.ToString(),
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.DocumentTemplateSelected.HasValue && item.Value.DocumentTemplateSelected.Value == true && item.Value.Periodicity.Value == true && item.Value.AlreadyDefinedPeriodicity.Value == false ),
				ParentElement = documentValidationPeriodColumn,
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\036.png")),
			};
			// The click trigger is attached only when the model's attestation template list is
			// enabled; otherwise the image has no click action.
			if(base.Model.AdministrativeDocumentAttestationTemplateList.IsEnabled) 
			{
				 // Clicking opens the SelectPeriodForAttestation Update popup in the Tendering
				 // area. The two argument expressions are evaluated here, when the element is
				 // built, and the callback URL points at this controller's HandlePeriodChange
				 // action for the current model key.
				 element.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger
				 	{
					AreaName = @"Tendering",
					ControllerName = @"SelectPeriodForAttestation",
					ActionName = @"Update",
					ShowScrollBars = true,
					PopupResizable = true,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument { Name = "timeMeasurement", Value = item.Value.TimeMeasurement },
						new MVCViewArgument { Name = "requestAttestationId", Value = item.Value.RequestAttestationId },
					}),
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, @"HandlePeriodChange", false),
				});
			 
			}
			// This runs whether or not the trigger was added, passing the
			// "SelectPeriodForAttestation.Update" key together with the element.
			GetServiceActionConfiguration(new [] {"SelectPeriodForAttestation.Update"}, element);
			return element;
		}

		/// <summary>Initializes the DocumentValidationPeriodP2Gen_lblLabelPeriods (tdDocumentValidationPeriodP2Gen_lblLabelPeriods) MVCElement</summary>
		/// <param name="documentValidationPeriodColumn">The parent MVCViewElement</param>
		/// <param name="item">The item</param>
		/// <param name="rowIdxAdministrativeDocumentTemplate">The row index used for uniqueness</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeDocumentValidationPeriodP2GenLabelPeriodsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentValidationPeriodColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
		{
			// The label shows for a selected row whose AlreadyDefinedPeriodicity is true, the
			// opposite case from the image, so the image and label are never visible together for
			// one row.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel
			{
				Controller = this,
				Id = "tdDocumentValidationPeriodP2Gen_lblLabelPeriods_" + rowIdxAdministrativeDocumentTemplate.ToString(),
				ValueNode = () => item.Value.PeriodLabel,
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.DocumentTemplateSelected.HasValue && item.Value.DocumentTemplateSelected.Value == true && item.Value.AlreadyDefinedPeriodicity.Value == true ),
				ParentElement = documentValidationPeriodColumn,
			};
			// Text is left null when the row or its period label has no value.
			element.Text = item.Value.HasValue && item.Value.PeriodLabel.HasValue ? item.Value.PeriodLabel : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
			if(element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null) 
			{
				var l = new List<object>();
				var sfvw = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var x in sfvw.Values)
				{
					l.Add(new { Key = string.Empty, Value = x.HasValue ? x.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(l);			
			}
			// The period label gets a node identifier only when it is non-null and enabled, named
			// after the label's Id.
			if(item.Value.HasValue && item.Value.PeriodLabel != null && item.Value.PeriodLabel.IsEnabled) 
			{
				item.Value.PeriodLabel.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.PeriodLabel)
				{
					Name = "tdDocumentValidationPeriodP2Gen_lblLabelPeriods_" + rowIdxAdministrativeDocumentTemplate.ToString()
				};
			}
			return element;
		}

		/// <summary>Initializes the InitializeFormSectionMainTableRowBottom MVCElement</summary>
		public virtual void InitializeFormSectionMainTableRowBottomElement()
		{
			// The row is created only on the first call; later calls find the field set and change
			// nothing, so the cell is never added twice.
			if (_frmFormSectionTblMainTableTrRowBottom == null) 
			{
				// The parent is whatever _frmFormSectionTblMainTable holds at this moment; it is
				// not re-read later.
				_frmFormSectionTblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
				{
					Controller = this,
					Id = "frmFormSection_tblMainTable_trRowBottom",
					ParentElement = _frmFormSectionTblMainTable,
				};
				// The cell collection must exist before the Add below, which would otherwise have
				// nowhere to put the cell.
				_frmFormSectionTblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeFormSectionMainTableRowBottomCell1Element();
				// The Add reads the cell field after the initializer call, so it adds whatever
				// that call left in _frmFormSectionTblMainTableTrRowBottomTdCell1.
				_frmFormSectionTblMainTableTrRowBottom.Cells.Add(_frmFormSectionTblMainTableTrRowBottomTdCell1);
			}
		}
	}
}
