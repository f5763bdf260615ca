/*
 * Lazily builds rows 7 and 8 of the header table's view-element tree: their cells and the label,
 * content-zone and span elements inside those cells. Each Initialize method creates its element
 * only while the backing field is null. It then sets Controller, Id, CssClass and ParentElement,
 * runs the initializers for its children and adds them, and registers the element by key through
 * AddViewElementInstance. A child reads its parent's field when it sets ParentElement, so the
 * parent field must be assigned before the child initializer runs. Calling a child initializer on
 * its own, before its parent exists, leaves that child's ParentElement null.
 */
#region usings

using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Translations;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using FenlalioMvcEnums=Fenlalio.CommonLibrary.MvcLib.Enums;
using CommonLibraryMvcEnums=Fenlalio.CommonLibrary.MvcLib.Enums;
using CommonLibraryMvcContext=Fenlalio.CommonLibrary.MvcLib.STS.UserContext;
using FenlalioMvcContext=Fenlalio.CommonLibrary.MvcLib.STS.UserContext;
using CommonLibraryContracts=Fenlalio.CommonLibrary.Services.Contracts;
using CommonLibraryMvcContracts=Fenlalio.CommonLibrary.MvcLib.ViewElements;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <remarks>Generated Code</remarks>
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
	{		
        #region Create/Init Methods

		/// <summary>
		/// Builds the label cell of row 7 on the first call only; later calls find the field set
		/// and return at once. Its ParentElement is read from the row 7 field, so that field should
		/// be assigned before this runs.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow7Cell1Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow7TdCell1 == null)
			{
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell1 = new MVCViewTableCell(null);
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell1.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell1.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow7_tdCell1";
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell1.CssClass = "Label";
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell1.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow7;
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                 // The cell field is already assigned at this point, so the label picks it up as
                 // its ParentElement. Running the child initializer before Add ensures
                 // _lblSupplierGen is not null when it goes into ChildElements.
                 InitializeSupplierGenElement();  
                           
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell1.ChildElements.Add(_lblSupplierGen);

				// Registration happens only inside the null check, so each key is registered once
				// per controller instance.
				AddViewElementInstance("HeaderP2GenHeaderTableRow7Cell1", _fdsHeaderP2GenTblHeaderTableTrRow7TdCell1);
			}
		}

		public virtual void InitializeSupplierGenElement()
		{
			if (_lblSupplierGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same value.
				var labelText = new StringValueWrapper("Supplier");
				_lblSupplierGen = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblSupplierGen");
				_lblSupplierGen.Controller = this;
				_lblSupplierGen.Id = "lblSupplierGen";
				_lblSupplierGen.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow7TdCell1;
                _lblSupplierGen.HelpText = labelText;
                _lblSupplierGen.Title = labelText;
                _lblSupplierGen.Text = labelText;
				
				// Text has just been set to a StringValueWrapper, so this branch runs only if that
				// object is also a StringFormatValueWrapper. It adds one entry per format value,
				// for example values ["A", no value] give
				// [{Value:"",SentenceValue:"A"},{Value:"",SentenceValue:""}].
				if (_lblSupplierGen.Text is StringFormatValueWrapper)
				{
					var jsonAttribute = new List<object>();
					var format = _lblSupplierGen.Text as StringFormatValueWrapper;
					foreach (var item in format.Values)
					{
						jsonAttribute.Add(new { Value = "", SentenceValue = item.HasValue ? item.Value : "" });
					}
					// The list is stored as the data-sentencevalues attribute in its
					// HTML-attribute-encoded form.
					_lblSupplierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonAttribute);
				}

				AddViewElementInstance("SupplierGen", _lblSupplierGen);
			}
		}

		/// <summary>
		/// Builds the field cell of row 7, which hosts the company business-card content zone.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow7Cell2Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2 == null)
			{
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2 = new MVCViewTableCell(null);
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow7_tdCell2";
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2.CssClass = "Field";
                // Only the field cells of rows 7 and 8 get an explicit width of 60%.
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2.Width = new System.Web.UI.WebControls.Unit("60%");
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow7;
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                 InitializeHeaderP2GenHeaderTableRow7Cell2BusinessCardElement();  
                           
                // The content zone was built by the call above and reads this cell's field as its
                // parent.
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard);

				AddViewElementInstance("HeaderP2GenHeaderTableRow7Cell2", _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2);
			}
		}

		/// <summary>
		/// Creates a content zone in ActionConfiguration mode that targets the "BusinessCard"
		/// action of the named MVC instance. It is built once and registered under its own key.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow7Cell2BusinessCardElement()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard = new MVCViewContentZone(null);
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard.Controller = this;
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow7_tdCell2_ctzBusinessCard";
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2;
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard.Mode = ContentZoneModeEnum.ActionConfiguration;
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard.ActionName = "BusinessCard";
				// The code and type arguments come from Model and the language and culture from
				// the current user context, all read when the zone is first built. Model and
				// UserContext.CurrentUserContext must be non-null here, or the property reads
				// throw NullReferenceException.
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "code", Value = Model.SupplierCompanyCode }, new MVCViewArgument() { Name = "type", Value = Model.SupplierBusinessCardName }, new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) } });

				// This runs after Arguments is assigned and passes the
				// "CompanyBusinessCard.BusinessCard" key together with the zone itself.
				GetServiceActionConfiguration(new string[] { "CompanyBusinessCard.BusinessCard" }, _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard);

				AddViewElementInstance("HeaderP2GenHeaderTableRow7Cell2BusinessCard", _fdsHeaderP2GenTblHeaderTableTrRow7TdCell2CtzBusinessCard);
			}
		}

		/// <summary>
		/// The validation cell gets no ChildElements collection and no children, so it keeps
		/// whatever the MVCViewTableCell constructor provides.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow7Cell3Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow7TdCell3 == null)
			{
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell3 = new MVCViewTableCell(null);
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell3.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell3.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow7_tdCell3";
                _fdsHeaderP2GenTblHeaderTableTrRow7TdCell3.CssClass = "Validation";
				_fdsHeaderP2GenTblHeaderTableTrRow7TdCell3.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow7;

				AddViewElementInstance("HeaderP2GenHeaderTableRow7Cell3", _fdsHeaderP2GenTblHeaderTableTrRow7TdCell3);
			}
		}

		/// <summary>
		/// Row 8 has only a label cell and a field cell, with no validation cell like row 7's.
		/// Cells appear in the order they are added.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow8Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow8 == null)
			{
                _fdsHeaderP2GenTblHeaderTableTrRow8 = new MVCViewTableRow(null);
                _fdsHeaderP2GenTblHeaderTableTrRow8.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow8.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow8";
				_fdsHeaderP2GenTblHeaderTableTrRow8.ParentElement = _fdsHeaderP2GenTblHeaderTable;
                // The collection must exist before the Add calls below, which would otherwise fail
                // on a null Cells.
                _fdsHeaderP2GenTblHeaderTableTrRow8.Cells = new MVCViewTableCellCollection();

                 // The row field is already assigned, so the cell initializer can read it as
                 // ParentElement.
                 InitializeHeaderP2GenHeaderTableRow8Cell1Element();  
                           
                _fdsHeaderP2GenTblHeaderTableTrRow8.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow8TdCell1);
            
                 InitializeHeaderP2GenHeaderTableRow8Cell2Element();  
                           
                _fdsHeaderP2GenTblHeaderTableTrRow8.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow8TdCell2);

				AddViewElementInstance("HeaderP2GenHeaderTableRow8", _fdsHeaderP2GenTblHeaderTableTrRow8);
			}
		}

		/// <summary>
		/// Builds the label cell of row 8 the same way as row 7's label cell, holding the
		/// "Responsible" label.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow8Cell1Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow8TdCell1 == null)
			{
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell1 = new MVCViewTableCell(null);
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell1.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell1.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow8_tdCell1";
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell1.CssClass = "Label";
				_fdsHeaderP2GenTblHeaderTableTrRow8TdCell1.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow8;
				_fdsHeaderP2GenTblHeaderTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                 InitializeResponsibleSupplierGenElement();  
                           
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell1.ChildElements.Add(_lblResponsibleSupplierGen);

				AddViewElementInstance("HeaderP2GenHeaderTableRow8Cell1", _fdsHeaderP2GenTblHeaderTableTrRow8TdCell1);
			}
		}

		/// <summary>
		/// Follows the same pattern as InitializeSupplierGenElement, with the literal "Responsible"
		/// as the shared text, help text and title.
		/// </summary>
		public virtual void InitializeResponsibleSupplierGenElement()
		{
			if (_lblResponsibleSupplierGen == null)
			{
				var labelText = new StringValueWrapper("Responsible");
				_lblResponsibleSupplierGen = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblResponsibleSupplierGen");
				_lblResponsibleSupplierGen.Controller = this;
				_lblResponsibleSupplierGen.Id = "lblResponsibleSupplierGen";
				_lblResponsibleSupplierGen.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow8TdCell1;
                _lblResponsibleSupplierGen.HelpText = labelText;
                _lblResponsibleSupplierGen.Title = labelText;
                _lblResponsibleSupplierGen.Text = labelText;
				
				// As with the supplier label, this branch runs only if the assigned wrapper is a
				// StringFormatValueWrapper.
				if (_lblResponsibleSupplierGen.Text is StringFormatValueWrapper)
				{
					var jsonAttribute = new List<object>();
					var format = _lblResponsibleSupplierGen.Text as StringFormatValueWrapper;
					foreach (var item in format.Values)
					{
						jsonAttribute.Add(new { Value = "", SentenceValue = item.HasValue ? item.Value : "" });
					}
					_lblResponsibleSupplierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonAttribute);
				}

				AddViewElementInstance("ResponsibleSupplierGen", _lblResponsibleSupplierGen);
			}
		}

		/// <summary>
		/// Builds the field cell of row 8, which holds the responsible-user span.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow8Cell2Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow8TdCell2 == null)
			{
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell2 = new MVCViewTableCell(null);
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell2.Controller = this;
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell2.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow8_tdCell2";
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell2.CssClass = "Field";
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell2.Width = new System.Web.UI.WebControls.Unit("60%");
				_fdsHeaderP2GenTblHeaderTableTrRow8TdCell2.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow8;
				_fdsHeaderP2GenTblHeaderTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                 InitializeResponsibleSupplierSpanElement();  
                           
                _fdsHeaderP2GenTblHeaderTableTrRow8TdCell2.ChildElements.Add(_spnResponsibleSupplierSpan);

				AddViewElementInstance("HeaderP2GenHeaderTableRow8Cell2", _fdsHeaderP2GenTblHeaderTableTrRow8TdCell2);
			}
		}

		/// <summary>
		/// Creates the span that shows the supplier user's name and opens a quick preview on mouse
		/// hover.
		/// </summary>
		public virtual void InitializeResponsibleSupplierSpanElement()
		{
			if (_spnResponsibleSupplierSpan == null)
			{
                _spnResponsibleSupplierSpan = new MVCViewSpan(null);
                _spnResponsibleSupplierSpan.Controller = this;
                _spnResponsibleSupplierSpan.Id = "spnResponsibleSupplierSpan";
                _spnResponsibleSupplierSpan.CssClass = "Pointer";
				_spnResponsibleSupplierSpan.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow8TdCell2;
                // When SupplierUserName has no value, Text is null. The type check below is then
                // false, and no data-sentencevalues attribute is written.
                _spnResponsibleSupplierSpan.Text = Model.SupplierUserName.HasValue ? Model.SupplierUserName : null;
				
				if (_spnResponsibleSupplierSpan.Text is StringFormatValueWrapper)
				{
					var jsonAttribute = new List<object>();
					var format = _spnResponsibleSupplierSpan.Text as StringFormatValueWrapper;
					foreach (var item in format.Values)
					{
						jsonAttribute.Add(new { Value = "", SentenceValue = item.HasValue ? item.Value : "" });
					}
					_spnResponsibleSupplierSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonAttribute);
				}
                // Hovering triggers a quick preview of Index on the PublicUserBusinessCard
                // controller in the Users area of the "Marketplace" application.
                // Model.SupplierUserCode, read at creation time, is passed as the code argument.
                _spnResponsibleSupplierSpan.OnMouseHover.Add(new MVCViewQuickPreviewTrigger() { Controller = this, ApplicationName = "Marketplace", ActionName = "Index", AreaName = "Users", ControllerName = "PublicUserBusinessCard", 
    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "code", Value = Model.SupplierUserCode } }) });

                // The key "PublicUserBusinessCard.Index" matches the trigger's ControllerName and
                // ActionName. It is passed together with the span after the trigger has been
                // attached.
                GetServiceActionConfiguration(new string[] { "PublicUserBusinessCard.Index" }, _spnResponsibleSupplierSpan);

				// The span is registered last, after its text, attributes and hover trigger are
				// set, under the key "ResponsibleSupplierSpan".
				AddViewElementInstance("ResponsibleSupplierSpan", _spnResponsibleSupplierSpan);
			}
		}        
		#endregion
	}
}
