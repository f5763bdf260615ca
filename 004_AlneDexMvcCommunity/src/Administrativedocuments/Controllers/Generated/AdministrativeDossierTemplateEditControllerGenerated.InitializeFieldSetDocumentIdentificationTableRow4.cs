/*
 * Builds, on first use, the view-element tree for rows 4 and 5 of the document identification
 * table in the dossier template edit form. Each Initialize method creates its element only while
 * its backing field is null, sets Controller and ParentElement, then runs its children's
 * initializers and adds them in order, so calling a row initializer builds that whole subtree
 * once. Row 4 pairs a label with a content zone that includes the GetImage action and is shown
 * only while the current template has an image hash. Row 5 spans three columns and nests a table
 * holding an upload button, which opens a popup that calls back to SelectImage, and a red
 * asterisk.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.Collections;
using System.Linq.Expressions;
using FieldSet = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	#region MVC Controller Generated - AdministrativeDossierTemplateEditControllerGenerated
	public abstract partial class AdministrativeDossierTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDossierTemplateEditModel>
	{
		/// <summary>
		/// Builds row 4 with its three cells. ParentElement is read from the table field at
		/// construction, so that table should be initialized before this runs; otherwise the row
		/// gets a null parent.
		/// </summary>
		public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Element()
		{
			if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4 == null)
			{
				// IsVisible wraps a delegate rather than a value, so visibility is worked out from
				// the model's current ImageHash each time it is read, not fixed when the row is
				// built.
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow4",
					IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentAdministrativeDossierTemplate.Value.ImageHash.HasValue),
					ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable
				};
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4.Cells = new MVCViewTableCellCollection();
				// Each child initializer has to run before its Add, because Add reads the field
				// the initializer fills; without the call a null would be added. The cells are
				// added in order 1, 2, 3, and the label cell must come before the image cell,
				// which links back to the label.
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell1Element();
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1);
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell2Element();
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2);
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell3Element();
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell3);
			}
		}
		/// <summary>
		/// Label cell of row 4; its ParentElement is the row field, so the row must already be
		/// assigned, as it is when called from the row initializer.
		/// </summary>
		public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell1Element()
		{
			if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1 == null)
			{
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow4_tdCell1",
					CssClass = "Label",
					ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4
				};
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeImageLabelElement();
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1.ChildElements.Add(_lblImageLabel);
			}
		}
		public virtual void InitializeImageLabelElement()
		{
			if (_lblImageLabel == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same string.
				var value = new StringValueWrapper("Country Flag");
				_lblImageLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.lblImageLabel")
				{
					Controller = this,
					Id = "lblImageLabel",
					ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1,
					HelpText = value,
					Title = value,
					Text = value,
					AssociatedElementId = "ctzImage"
				};
				// The data-sentencevalues attribute is written only when Text is a
				// StringFormatValueWrapper. Each format value becomes an entry with an empty key,
				// and a value whose HasValue is false becomes an empty string, so a wrapper with
				// values "A" and an unset one yields two entries: value "A" and value "".
				if (_lblImageLabel.Text is StringFormatValueWrapper formatWrapper)
				{
					var ls = new List<object>();
					foreach (var valueWrapper in formatWrapper.Values)
					{
						ls.Add(new
						{
							key = string.Empty,
							value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}
					// The list is serialized through the HTML-attribute helper, so the JSON can be
					// placed in the attribute as is.
					_lblImageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ls);
				}
			}
		}
		/// <summary>
		/// Field cell of row 4, holding the image content zone.
		/// </summary>
		public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell2Element()
		{
			if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2 == null)
			{
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow4_tdCell2",
					CssClass = "Field",
					ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4
				};
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeImageElement();
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2.ChildElements.Add(_ctzImage);
			}
		}
		/// <summary>
		/// Builds the content zone that includes the GetImage action of this controller's MVC
		/// instance, passing the template's image hash and name plus the user's language and
		/// culture.
		/// </summary>
		public virtual void InitializeImageElement()
		{
			if (_ctzImage == null)
			{
				// The language and culture are read from UserContext once, when the zone is built,
				// and kept as fixed string wrappers.
				_ctzImage = new MVCViewContentZone(null)
				{
					Controller = this,
					Id = "ctzImage",
					ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2,
					Mode = ContentZoneModeEnum.Include,
					MVCInstance = "Community.Administrativedocuments.AdministrativeDossierTemplateEdit",
					ActionName = "GetImage",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "imageHash",
						Value = base.Model.CurrentAdministrativeDossierTemplate.Value.ImageHash
					}, new MVCViewArgument()
					{
						Name = "imageName",
						Value = base.Model.CurrentAdministrativeDossierTemplate.Value.Name
					}, new MVCViewArgument()
					{
						Name = "currentLanguage",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
					}, new MVCViewArgument()
					{
						Name = "currentCulture",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
					})
				};
				// Links the zone to the label built in cell 1, which is why cell 1 is initialized
				// before cell 2; if this ran first, AssociatedLabel would be set to null.
				_ctzImage.AssociatedLabel = _lblImageLabel;
#region Service Handlers
				// Hands the action key "AdministrativeDossierTemplateEdit.GetImage" and the zone
				// to the base class, which sets up the service action for this element.
				base.GetServiceActionConfiguration(new List<string>()
				{
					"AdministrativeDossierTemplateEdit.GetImage"
				}, _ctzImage);
#endregion
			}
		}
		/// <summary>
		/// Validation cell of row 4; unlike the other two cells it gets no ChildElements collection
		/// and no children.
		/// </summary>
		public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell3Element()
		{
			if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell3 == null)
			{
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow4_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4
				};
			}
		}
		/// <summary>
		/// Builds row 5. It sets no IsVisible, so it keeps the element's default visibility rather
		/// than following ImageHash like row 4.
		/// </summary>
		public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow5Element()
		{
			if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5 == null)
			{
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow5",
					ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable
				};
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5.Cells = new MVCViewTableCellCollection();
				this.InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow5Cell1Element();
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5TdCell1);
			}
		}
		/// <summary>
		/// Single cell of row 5, spanning three columns so it covers the width of the three-cell
		/// rows above. ColumnSpan is assigned both in the initializer and after the child is added,
		/// each time with 3.
		/// </summary>
		public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow5Cell1Element()
		{
			if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5TdCell1 == null)
			{
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow5_tdCell1",
					ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5,
					ColumnSpan = new IntValueWrapper(3)
				};
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDiv1Element();
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5TdCell1.ChildElements.Add(_divDiv1);
				_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		/// <summary>
		/// Div wrapper inside the row 5 cell; it holds the nested image table.
		/// </summary>
		public virtual void InitializeDiv1Element()
		{
			if (_divDiv1 == null)
			{
				_divDiv1 = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divDiv1",
					ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow5TdCell1
				};
				_divDiv1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeImageTableElement();
				_divDiv1.ChildElements.Add(_tblImageTable);
			}
		}
		/// <summary>
		/// Nested table with the "Form" class; its rows go into ChildElements rather than a Cells
		/// collection.
		/// </summary>
		public virtual void InitializeImageTableElement()
		{
			if (_tblImageTable == null)
			{
				_tblImageTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblImageTable",
					CssClass = "Form",
					ParentElement = _divDiv1
				};
				_tblImageTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRow1Element();
				_tblImageTable.ChildElements.Add(_trRow1);
			}
		}
		/// <summary>
		/// Single row of the nested table, holding the button cell and a validation cell, added in
		/// that order.
		/// </summary>
		public virtual void InitializeRow1Element()
		{
			if (_trRow1 == null)
			{
				_trRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trRow1",
					ParentElement = _tblImageTable
				};
				_trRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeCell1Element();
				_trRow1.Cells.Add(_tdCell1);
				this.InitializeRow1Cell2Element();
				_trRow1.Cells.Add(_trRow1TdCell2);
			}
		}
		/// <summary>
		/// Label-styled cell holding the upload button followed by the asterisk literal; the order
		/// of the two Add calls is the order they are rendered.
		/// </summary>
		public virtual void InitializeCell1Element()
		{
			if (_tdCell1 == null)
			{
				_tdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCell1",
					CssClass = "Label",
					ParentElement = _trRow1
				};
				_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeButtonAddImageElement();
				_tdCell1.ChildElements.Add(_btnButtonAddImage);
				this.InitializeCell1Literal1Element();
				_tdCell1.ChildElements.Add(_tdCell1LitLiteral1);
			}
		}
		/// <summary>
		/// Builds the upload button; its caption wrapper is shared by HelpText, Title and Text, and
		/// its sentence-values handling works like the label's.
		/// </summary>
		public virtual void InitializeButtonAddImageElement()
		{
			if (_btnButtonAddImage == null)
			{
				var value = new StringValueWrapper("Upload Country Flag");
				_btnButtonAddImage = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateEdit.btnButtonAddImage")
				{
					Controller = this,
					Id = "btnButtonAddImage",
					ParentElement = _tdCell1,
					HelpText = value,
					Title = value,
					Text = value
				};
				if (_btnButtonAddImage.Text is StringFormatValueWrapper formatWrapper)
				{
					var ls = new List<object>();
					foreach (var valueWrapper in formatWrapper.Values)
					{
						ls.Add(new
						{
							key = string.Empty,
							value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}
					_btnButtonAddImage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ls);
				}
				// Clicking opens a resizable, scrollable 750 by 550 popup on the SingleInclude
				// action of DocumentAlternateUpload in the Documents area, with storageType set to
				// "Public".
				_btnButtonAddImage.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
				{
					AreaName = "Documents",
					ControllerName = "DocumentAlternateUpload",
					ActionName = "SingleInclude",
					PopupWidth = 750,
					PopupHeight = 550,
					ShowScrollBars = true,
					PopupResizable = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "storageType",
						Value = new StringValueWrapper("Public")
					}),
					CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "AdministrativeDossierTemplateEdit", "SelectImage", false)
				});
#region Service Handlers
				// Registers the service action "DocumentAlternateUpload.SingleInclude" for the
				// button through the base class, matching the popup target above.
				base.GetServiceActionConfiguration(new List<string>()
				{
					"DocumentAlternateUpload.SingleInclude"
				}, _btnButtonAddImage);
#endregion
			}
		}
		/// <summary>
		/// Literal that renders a red asterisk beside the upload button; its Text is a markup
		/// string.
		/// </summary>
		public virtual void InitializeCell1Literal1Element()
		{
			if (_tdCell1LitLiteral1 == null)
			{
				_tdCell1LitLiteral1 = new MVCViewLiteral(null)
				{
					Controller = this,
					Id = "tdCell1_litLiteral1",
					ParentElement = _tdCell1,
					Text = new StringValueWrapper("<font style=\"color:red\">*</font>")
				};
				// Same sentence-values step as the label and button; it writes the attribute only
				// if Text is a StringFormatValueWrapper.
				if (_tdCell1LitLiteral1.Text is StringFormatValueWrapper formatWrapper)
				{
					var ls = new List<object>();
					foreach (var valueWrapper in formatWrapper.Values)
					{
						ls.Add(new
						{
							key = string.Empty,
							value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}
					_tdCell1LitLiteral1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ls);
				}
			}
		}
		/// <summary>
		/// Empty validation cell ending the nested row; like row 4's validation cell it gets no
		/// children.
		/// </summary>
		public virtual void InitializeRow1Cell2Element()
		{
			if (_trRow1TdCell2 == null)
			{
				_trRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRow1_tdCell2",
					CssClass = "Validation",
					ParentElement = _trRow1
				};
			}
		}
	}
	#endregion
}
